/*
 * Asynchronously reads a width and height for one page id from a stream.
 */
using System.IO;
using System.Threading.Tasks;

namespace SOLLATRA.Desktop.Signer
{
    public interface IDocumentDimensionsReader
    {
        Task<IDocumentDimension> ReadDimension(Stream stream, int pageId);
    }
}
