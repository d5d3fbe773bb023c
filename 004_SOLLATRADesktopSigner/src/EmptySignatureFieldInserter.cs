/*
 * Adds one empty, printable signature field of a given size to a page and closes the document with
 * true so the field is kept in the same stream.
 */
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using SBPDF.Async;

namespace SOLLATRA.Desktop.Signer
{
    public class EmptySignatureFieldInserter : IEmptySignatureFieldInserter
    {
        public async Task InsertEmptySignatureField(Stream stream, Rectangle shape, int pageId)
        {
            using (var pdfDocument = new SBPDF.TElPDFDocument())
            {
                await pdfDocument.OpenAsync(stream);
                pdfDocument.Adobe8Compatibility = false;
                int index = await pdfDocument.AddSignatureAsync();

                var signature = await pdfDocument.GetSignatureEntryAsync(index);
                signature.Page = pageId;
                signature.EmptyField = true;

                // Automatic position, size and text are turned off so the widget uses the explicit
                // rectangle set below.
                signature.WidgetProps.AutoPos = false;
                signature.WidgetProps.AutoSize = false;
                signature.WidgetProps.AutoText = false;
                signature.WidgetProps.Print = true;
                signature.WidgetProps.HideDefaultText = true;
                signature.WidgetProps.ShowTimestamp = true;
                signature.WidgetProps.ShowOnAllPages = false;
                signature.WidgetProps.BackgroundStyle = SBPDF.TSBPDFWidgetBackgroundStyle.pbsCustom;
                signature.Page = pageId;
                signature.WidgetProps.Width = shape.Width;
                signature.WidgetProps.Height = shape.Height;
                signature.WidgetProps.OffsetX = shape.X;
                // The rectangle is measured from the page top, while the offset counts up from the
                // page bottom: on an 842-high page, Top 100 and Height 50 give OffsetY 842 - 100 -
                // 50 = 692.
                signature.WidgetProps.OffsetY = pdfDocument.get_PageInfos(pageId).Height - shape.Top - shape.Height;

                await pdfDocument.CloseAsync(true);
            }
        }
    }
}
