using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SOLLATRA.Desktop.Tools;
using SBPDF.Async;
using SBPDFSecurity;

namespace SOLLATRA.Desktop.Signer
{
    /// <summary>
    /// Extracts signatures from a pdf.
    /// </summary>
    public class SignatureExtractor : ISignatureExtractor
    {
        /// <summary>
        /// SecureBlackbox reports the signature type as a short code; comparing it against 2 is
        /// how a certification signature is told apart from an ordinary one.
        /// </summary>
        private const int CertifyingSignatureType = 2;

        /// <summary>
        /// Extracts the signatures from the stream
        /// </summary>
        /// <param name="stream">The stream containing a pdf with signatures</param>
        /// <returns>An enumerable containing all signatures</returns>
        public async Task<IEnumerable<ISignature>> GetSignatures(Stream stream)
        {
            // The list is filled in document order, so each entry's FieldIndex equals its position
            // in the returned sequence.
            var signatureList = new List<ISignature>();
            using (var doc = new SBPDF.TElPDFDocument())
            {
                // The document is opened over the caller's stream and disposed at the end of the
                // using block, so the stream must stay readable until the task completes.
                await doc.OpenAsync(stream);

                //Get all signature index in document
                for (var i = 0; i < doc.SignatureCount; i++)
                {
                    // Entries are fetched by index from zero to SignatureCount minus one; that
                    // same index is stored as FieldIndex for later lookups such as the signed
                    // version extractor.
                    var signature = await doc.GetSignatureEntryAsync(i);

                    // WidgetProps can be null, for example on a signature without an appearance;
                    // the geometry then stays at zero rather than throwing.
                    var widgetProps = signature.WidgetProps;

                    var height = 0;
                    var width = 0;
                    var top = 0;
                    var left = 0;
                    if (widgetProps != null)
                    {
                        height = widgetProps.Height;
                        width = widgetProps.Width;
                        top = widgetProps.OffsetY;
                        left = widgetProps.OffsetX;
                    }
                    var pageHeight = 0;
                    var pageWidth = 0;
                    // A negative page means the signature is not tied to a page, so page size is
                    // left at zero and get_PageInfos is never called with that index.
                    if (signature.Page >= 0)
                    {
                        pageWidth = doc.get_PageInfos(signature.Page).Width;
                        pageHeight = doc.get_PageInfos(signature.Page).Height;
                    }

                    // IsEmpty is always false here because every entry comes from an existing
                    // signature; empty fields are reported by a separate extractor.
                    var sig = new Signature
                    {
                        FieldName = signature.SignatureName,
                        Height = height,
                        Width = width,
                        IsEmpty = false,
                        Left = left,
                        Top = top,
                        PageNumber = signature.Page,
                        SignerName = signature.AuthorName,
                        Location = signature.Location,
                        Reasson = signature.Reason,
                        FieldIndex = i,
                        PageHeight = pageHeight,
                        PageWidth = pageWidth,
                        IsVisible = !signature.Invisible,
                        Certified = (signature.SignatureType == CertifyingSignatureType)
                    };
                    signatureList.Add(sig);
                }
            }

            return signatureList;
        }
    }
}
