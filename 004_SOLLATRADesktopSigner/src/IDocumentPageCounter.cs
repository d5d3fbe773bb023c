/*
 * Asynchronously counts pages in a stream; callers pass a CancellationTokenSource, not a token.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace SOLLATRA.Desktop.Signer
{
    public interface IDocumentPageCounter
    {
        Task<int> GetPageCount(Stream stream, CancellationTokenSource cancellationTokenSource);
    }
}
