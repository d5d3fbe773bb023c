/*
 * Asynchronously removes, by index, either a signature or an empty signature field from a stream.
 */
using System.IO;
using System.Threading.Tasks;

namespace SOLLATRA.Desktop.Signer
{
    public interface IFieldRemover
    {
        Task RemoveSignature(Stream stream, int fieldIndex);

        Task RemoveEmptySignature(Stream stream, int fieldIndex);
    }
}
