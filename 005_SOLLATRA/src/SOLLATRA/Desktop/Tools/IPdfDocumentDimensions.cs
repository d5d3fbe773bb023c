/*
 * Contract for reading a width and height, asynchronously, from a document stream.
 */
using System.IO;
using System.Threading.Tasks;

namespace SOLLATRA.Desktop.Tools
{
    public interface IPdfDocumentDimensions
    {
        Task<ISize> GetDimension(Stream documentStream);
    }
}
