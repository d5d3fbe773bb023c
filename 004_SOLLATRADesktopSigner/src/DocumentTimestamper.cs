/*
 * Adds a document timestamp to the PDF in the stream. It opens the document, adds an invisible
 * signature entry and gives it a SHA-256 handler of document-timestamp type, whose TSP client
 * sends its request over HTTPS to the given URL. Saving on close produces the timestamp, so every
 * object involved must still be alive at that point, which is why the close sits innermost.
 */
using System.IO;
using System.Threading.Tasks;
using SBHTTPSClient;
using SBHTTPTSPClient;
using SBPAdES;
using SBPDF;
using SBPDF.Async;
using System.Runtime.CompilerServices;

namespace SOLLATRA.Desktop.Signer
{
    public class DocumentTimestamper : IDocumentTimestamper
    {
        private const int Sha256Algorithm = SBConstants.Unit.SB_ALGORITHM_DGST_SHA256;

        public async Task SetDocumentTimeStamp(Stream streamBuffer, string timestampUrl)
        {
            using (TElPDFDocument pdfDocument = new TElPDFDocument())
            {
                await pdfDocument.OpenAsync(streamBuffer);

                using (var publicKeyTimeStampHandler = new TElPDFAdvancedPublicKeySecurityHandler())
                {
                    // Chain validation and revocation collection are requested, but validation
                    // errors are ignored, so problems in the chain do not stop the timestamp.
                    publicKeyTimeStampHandler.ForceCompleteChainValidation = true;
                    publicKeyTimeStampHandler.AutoCollectRevocationInfo = true;
                    publicKeyTimeStampHandler.IgnoreChainValidationErrors = true;
                    publicKeyTimeStampHandler.IncludeRevocationInfoToAdbeAttribute = true;
                    publicKeyTimeStampHandler.HashAlgorithm = Sha256Algorithm;
                    publicKeyTimeStampHandler.PAdESSignatureType = TSBPAdESSignatureType.pastDocumentTimestamp;
                    publicKeyTimeStampHandler.CustomName = "Adobe.PPKMS";

                    var signatureIndex = await pdfDocument.AddSignatureAsync();

                    using (TElPDFSignature resultSignature = await pdfDocument.GetSignatureEntryAsync(signatureIndex))
                    {
                        resultSignature.Handler = publicKeyTimeStampHandler;
                        resultSignature.Invisible = true;

                        using (var tspHttpClient = new TElHTTPSClient())
                        {
                            using (var tspClient = new TElHTTPTSPClient())              
                            {
                                tspClient.HTTPClient = tspHttpClient;
                                tspClient.URL = timestampUrl;
                                // The TSP request uses the same SHA-256 algorithm as the handler.
                                tspClient.HashAlgorithm = Sha256Algorithm;
                                publicKeyTimeStampHandler.TSPClient = tspClient;

                                // Set just before saving, in UTC.
                                resultSignature.SigningTime = System.DateTime.UtcNow;

                                await pdfDocument.CloseAsync(true);
                            }
                        }
                    }
                }
            }
        }
    }
}
