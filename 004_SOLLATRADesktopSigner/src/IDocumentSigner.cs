/*
 * Asynchronous signing step whose sole input is an ISignatureData bundle.
 */
using System.Threading.Tasks;

namespace SOLLATRA.Desktop.Signer
{
    public interface IDocumentSigner
    {
        Task Sign(ISignatureData signatureData);
    }
}
