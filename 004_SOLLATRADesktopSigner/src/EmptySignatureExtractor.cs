/*
 * Opens a PDF from the given stream and turns every empty signature field into a Signature record
 * with its size, offsets, page and that page's dimensions. The document is disposed before the
 * list is returned, so the caller gets detached data.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using SBPDF.Async;

namespace SOLLATRA.Desktop.Signer
{
    public class EmptySignatureExtractor : IEmptySignatureExtractor
    {
        public async Task<IEnumerable<ISignature>> GetEmtpySignatures(Stream stream)
        {
            var signatures = new List<ISignature>();
            
            using (var pdfDocument = new SBPDF.TElPDFDocument())
            {
                await pdfDocument.OpenAsync(stream);

                // Indexes run from 0 to EmptySignatureFieldCount - 1, so a PDF without empty
                // fields gives an empty list.
                for (int i = 0; i <= pdfDocument.EmptySignatureFieldCount - 1; i++)
                {
                    var fieldInfo = await pdfDocument.GetEmptySignatureFieldAsync(i);

                    // Top and Left copy the field offsets unchanged, FieldIndex keeps the loop
                    // position, and IsVisible inverts the field's Invisible flag.
                    signatures.Add(new Signature
                    {
                        FieldName = fieldInfo.FieldName,
                        Height = fieldInfo.Height,
                        Width = fieldInfo.Width,
                        IsEmpty = true,
                        Left = fieldInfo.OffsetX,
                        Top = fieldInfo.OffsetY,
                        PageNumber = fieldInfo.Page,
                        SignerName = string.Empty,
                        Location = string.Empty,
                        Reasson = string.Empty,
                        FieldIndex = i,
                        PageHeight = pdfDocument.get_PageInfos(fieldInfo.Page).Height,
                        PageWidth = pdfDocument.get_PageInfos(fieldInfo.Page).Width,
                        IsVisible = !fieldInfo.Invisible
                    });
                }
            }

            return signatures;
        }
    }
}
