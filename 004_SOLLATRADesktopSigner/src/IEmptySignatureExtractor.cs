/*
 * Asynchronously reads the empty signature fields of a stream as ISignature values.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace SOLLATRA.Desktop.Signer
{
    public interface IEmptySignatureExtractor
    {
        Task<IEnumerable<ISignature>> GetEmtpySignatures(Stream stream);
    }
}
