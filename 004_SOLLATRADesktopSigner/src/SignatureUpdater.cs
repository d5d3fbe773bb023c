/*
 * Reopens the PDF in a stream, switches its newest signature's handler to SHA-256 with full chain
 * validation, automatic revocation collection and the caller's certificate storage, then updates
 * that signature and saves the document. Chain validation errors are ignored instead of stopping
 * the update.
 */
using System.IO;
using System.Threading.Tasks;
using SBCustomCertStorage;
using SBHashFunction;
using SBPAdES;
using SBPDF;
using SBPDF.Async;

namespace SOLLATRA.Desktop.Signer
{
    public class SignatureUpdater : ISignatureUpdater
    {
        private const int Sha256HashAlgorithm = SBConstants.Unit.SB_ALGORITHM_DGST_SHA256;

        public async Task UpdateSignature(Stream streamBuffer, TElCustomCertStorage certStorage)
        {
            using (var pdfDocument = new TElPDFDocument())
            {
                await pdfDocument.OpenAsync(streamBuffer);
                // Only the last entry, index SignatureCount minus one, is refreshed; earlier
                // signatures are left as they are.
                using (var resultSignature = await pdfDocument.GetSignatureEntryAsync(pdfDocument.SignatureCount - 1))
                {
                    using (var publicKeyHandler = (TElPDFAdvancedPublicKeySecurityHandler)resultSignature.Handler)
                    {
                        publicKeyHandler.ForceCompleteChainValidation = true;
                        publicKeyHandler.AutoCollectRevocationInfo = true;
                        publicKeyHandler.IgnoreChainValidationErrors = true;
                        publicKeyHandler.IncludeRevocationInfoToAdbeAttribute = true;
                        publicKeyHandler.CertStorage = certStorage;
                        publicKeyHandler.HashAlgorithm = Sha256HashAlgorithm;

                        // Update runs before CloseAsync(true), which saves the updated signature
                        // into the document.
                        resultSignature.Update();
                        await pdfDocument.CloseAsync(true);
                    }
                }
            }
        }
    }
}
