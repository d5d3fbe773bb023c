/*
 * Removes signatures or empty signature fields from a PDF held in a stream and writes the result
 * back into that same stream. Both methods end by opening the result again and closing it with
 * true.
 */
using System.IO;
using System.Threading.Tasks;
using SBPDF.Async;

namespace SOLLATRA.Desktop.Signer
{
    public class FieldRemover : IFieldRemover
    {
        public async Task RemoveSignature(Stream stream, int fieldIndex)
        {
            using (var pdfDocument = new SBPDF.TElPDFDocument())
            {
                await pdfDocument.OpenAsync(stream);
                int signatureCount = pdfDocument.SignatureCount;

                // A fieldIndex of 0 removes every signature. Any other value counts from one and
                // picks entry fieldIndex - 1.
                if (fieldIndex == 0)
                {
                    for (int i = 0; i <= signatureCount - 1; i++)
                    {
                        // The index is always 0 here because fieldIndex is 0: each removal shifts
                        // the rest down, so with three signatures the loop removes position 0
                        // three times.
                        await pdfDocument.RemoveSignatureAsync(fieldIndex);
                    }

                    await pdfDocument.CloseAsync(true);
                }
                else
                {
                    var signature = await pdfDocument.GetSignatureEntryAsync(fieldIndex - 1);
                    // The signed revision is read while the document is open; then the stream is
                    // emptied so that revision fully replaces the old content.
                    var signedVersion = new MemoryStream();
                    await signature.GetSignedVersionAsync(signedVersion);
                    // Closing with false leaves the stream as it was, so the truncate-and-write
                    // below is the only step that changes it.
                    await pdfDocument.CloseAsync(false); 
                    stream.Position = 0;
                    stream.SetLength(0);
                    signedVersion.WriteTo(stream);
                }
            }

            using (var pdfDocument = new SBPDF.TElPDFDocument())
            {
                await pdfDocument.OpenAsync(stream);
                await pdfDocument.CloseAsync(true);
            }
        }

        public async Task RemoveEmptySignature(Stream stream, int fieldIndex)
        {
            using (var pdfDocument = new SBPDF.TElPDFDocument())
            {
                await pdfDocument.OpenAsync(stream);
                await pdfDocument.RemoveEmptySignatureFieldAsync(fieldIndex);
                await pdfDocument.CloseAsync(true); 
            }

            using (var pdfDocument = new SBPDF.TElPDFDocument())
            {
                await pdfDocument.OpenAsync(stream);
                await pdfDocument.CloseAsync(true);
            }
        }
    }
}
