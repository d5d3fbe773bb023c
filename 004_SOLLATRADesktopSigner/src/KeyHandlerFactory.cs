/*
 * Builds a PDF public-key signing handler from the signature settings and a certificate store. It
 * sets SHA-256 hashing and enhanced PAdES signing, collects revocation data automatically, and
 * adds an HTTP timestamp client when one is requested.
 */
using SBCustomCertStorage;
using SBHTTPSClient;
using SBHTTPTSPClient;
using SBPAdES;
using SBPDF;
using SBPDFSecurity;

namespace SOLLATRA.Desktop.Signer
{
    public class KeyHandlerFactory : IKeyHandlerFactory
    {
        public TElPDFAdvancedPublicKeySecurityHandler CreateHandler(ISignatureData signatureData,
            TElMemoryCertStorage certificateStorage)
        {
            var handler = new TElPDFAdvancedPublicKeySecurityHandler();
            handler.CertStorage = certificateStorage;
            handler.HashAlgorithm = SBConstants.Unit.SB_ALGORITHM_DGST_SHA256;
            handler.CustomName = "Adobe.PPKMS";
            handler.PAdESSignatureType = TSBPAdESSignatureType.pastEnhanced;
            handler.SignatureType = TSBPDFPublicKeySignatureType.pstPKCS7SHA1;
            handler.ForceCompleteChainValidation = true;
            handler.AutoCollectRevocationInfo = true;
            handler.IgnoreChainValidationErrors = true;
            // Revocation information goes into the Adobe attribute only when long-term validation
            // is enabled.
            handler.IncludeRevocationInfoToAdbeAttribute = signatureData.EnableLongTermValidation;

            // A timestamp client is attached only if timestamps are enabled and a server URL is
            // given. Otherwise the handler has no TSPClient.
            if (signatureData.UseTimestamp && !string.IsNullOrEmpty(signatureData.TimestampServer))
            {
                var httpsClient = new TElHTTPSClient();
                var tspClient = new TElHTTPTSPClient
                {
                    HTTPClient = httpsClient,
                    URL = signatureData.TimestampServer,
                    HashAlgorithm = SBConstants.Unit.SB_ALGORITHM_DGST_SHA256
                };

                handler.TSPClient = tspClient;
            }

            return handler;
        }
    }
}
