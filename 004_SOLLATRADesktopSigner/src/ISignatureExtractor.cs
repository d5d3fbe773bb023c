/*
 * Asynchronously reads the signatures in a stream as ISignature values; SignatureExtractor
 * implements it.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace SOLLATRA.Desktop.Signer
{
    public interface ISignatureExtractor
    {
        Task<IEnumerable<ISignature>> GetSignatures(Stream stream);
    }
}
