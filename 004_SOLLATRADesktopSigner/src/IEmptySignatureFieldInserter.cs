/*
 * Asynchronously adds an empty signature field with a given rectangle on one page of a stream.
 */
using System.Drawing;
using System.IO;
using System.Threading.Tasks;

namespace SOLLATRA.Desktop.Signer
{
    public interface IEmptySignatureFieldInserter
    {
        Task InsertEmptySignatureField(Stream stream, Rectangle shape, int pageId);
    }
}
