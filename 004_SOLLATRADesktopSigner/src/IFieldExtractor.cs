/*
 * Asynchronously lists every field in a stream as ISignature values; callers pass a
 * CancellationTokenSource for cancellation.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace SOLLATRA.Desktop.Signer
{
    public interface IFieldExtractor
    {
        Task<IEnumerable<ISignature>> GetAllFields(Stream stream, CancellationTokenSource cancellationTokenSource);
    }
}
