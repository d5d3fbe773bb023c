/*
 * Asynchronously updates a signature in a stream using certificates from a caller-supplied
 * storage.
 */
using System.IO;
using System.Threading.Tasks;
using SBCustomCertStorage;

namespace SOLLATRA.Desktop.Signer
{
    /// <summary>
    /// Update signature
    /// </summary>
    public interface ISignatureUpdater
    {
        Task UpdateSignature(Stream streamBuffer, TElCustomCertStorage certStorage);
    }
}
