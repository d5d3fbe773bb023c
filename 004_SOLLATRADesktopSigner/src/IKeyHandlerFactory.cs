using SOLLATRA.Desktop.Tools;
using SBCustomCertStorage;
using SBPAdES;
using SBPDF;

namespace SOLLATRA.Desktop.Signer
{
    /// <summary>
    /// Builds the SecureBlackbox public key handler that performs the actual signing, configured
    /// from the signature data and using the given storage for the certificate chain.
    /// </summary>
    public interface IKeyHandlerFactory
    {
        /// <summary>
        /// Creates the handler.
        /// </summary>
        /// <param name="signatureData">The signature data.</param>
        /// <param name="certificateStorage">The certificate storage.</param>
        TElPDFAdvancedPublicKeySecurityHandler CreateHandler(ISignatureData signatureData, TElMemoryCertStorage certificateStorage);
    }
}
