using SBHTTPCertRetriever;
using SBHTTPCRL;
using SBHTTPOCSPClient;
using SBPAdES;
using SBPDF;
using SBPDFSecurity;
using SBUtils;

namespace SOLLATRA.Desktop.Signer
{
    /// <summary>
    /// Sets up the SecureBlackbox license, PDF modules and HTTP retrievers for CRL, OCSP and
    /// certificates, which revocation collection during signing and updating relies on.
    /// </summary>
    public class SignerInitiator : ISignerInitiator
    {
        /// <summary>
        /// Singleton to ensure initilize will only been excuted once before first time used.
        /// </summary>
        private static bool _initDone = false;

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public void Init()
        {
            // The flag is a plain static bool with no lock, so two threads calling Init at the
            // same time can both run the setup.
            if (!_initDone)
            {
                // The license key is set before any module is initialized, since the library
                // checks it when its components are used.
                SBUtils.__Global.SetLicenseKey("YOUR_LICENSE_KEY");

                SBPDF.__Global.Initialize();
                SBPAdES.__Global.Initialize();
                SBPDFSecurity.__Global.Initialize();
                SBHTTPCRL.__Global.RegisterHTTPCRLRetrieverFactory();
                SBHTTPOCSPClient.__Global.RegisterHTTPOCSPClientFactory();
                SBHTTPCertRetriever.__Global.RegisterHTTPCertificateRetrieverFactory();
            }

            // The flag is set after the block, so an exception during setup leaves it false and
            // the next call retries the whole sequence.
            _initDone = true;
        }
    }
}
