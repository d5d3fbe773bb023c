/*
 * Asynchronously applies a timestamp from the given server URL to a stream.
 */
using System.IO;
using System.Threading.Tasks;

namespace SOLLATRA.Desktop.Signer
{
    public interface IDocumentTimestamper
    {
        Task SetDocumentTimeStamp(Stream streamBuffer, string timestampUrl);
    }
}
