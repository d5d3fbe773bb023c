using System.IO;
using System.Threading.Tasks;
using SBPDF;
using SBPDF.Async;

namespace SOLLATRA.Desktop.Signer
{
    /// <summary>
    /// Extracts the signed version of a pdf.
    /// </summary>
    public class SignedVersionExtractor : ISignedVersionExtractor
    {
        /// <summary>
        /// Gets the signed version.
        /// </summary>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <param name="stream">The stream.</param>
        public async Task GetSignedVersion(int fieldIndex, Stream stream)
        {
            // The document and its signature objects live only inside this block, so nothing read
            // from them may be kept after it ends.
            using (var pdfDocument = new TElPDFDocument())
            {
                await pdfDocument.OpenAsync(stream);
                // fieldIndex is the position among the document's signatures, matching the
                // FieldIndex set by the signature extractor.
                TElPDFSignature signature = await pdfDocument.GetSignatureEntryAsync(fieldIndex);
                using (MemoryStream outStream = new MemoryStream())
                {
                    // The signed revision is read into memory first and then replaces the stream's
                    // content, which is how the caller gets the extracted bytes.
                    await signature.GetSignedVersionAsync(outStream);
                    stream.Position = 0;
                    stream.SetLength(0);
                    outStream.WriteTo(stream);
                }
            }
        }
    }
}
