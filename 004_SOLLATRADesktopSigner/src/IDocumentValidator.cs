/*
 * Asynchronously validates a stream, returning one ISignatureValidationInformation per integer
 * key.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace SOLLATRA.Desktop.Signer
{
    public interface IDocumentValidator
    {
        Task<IDictionary<int, ISignatureValidationInformation>> Validate(Stream stream);
    }
}
