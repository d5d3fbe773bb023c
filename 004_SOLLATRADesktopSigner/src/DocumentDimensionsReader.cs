/*
 * Opens the PDF in the given stream and returns the width and height of the page at pageId, copied
 * straight from the library's page info. Each call opens its own document object, which is
 * disposed once the result is built.
 */
using System.IO;
using System.Threading.Tasks;
using SBPDF;
using SBPDF.Async;
using System.Runtime.CompilerServices;

namespace SOLLATRA.Desktop.Signer
{
    public class DocumentDimensionsReader : IDocumentDimensionsReader
    {
        public async Task<IDocumentDimension> ReadDimension(Stream stream, int pageId)
        {
            using (TElPDFDocument pdfDocument = new TElPDFDocument())
            {
                await pdfDocument.OpenAsync(stream);

                //doc size in point = 1 pt = 1/72 inch
                var pdfInfo = await pdfDocument.GetPageInfoAsync(pageId);
              
                return new DocumentDimension
                {
                    Height = pdfInfo.Height,
                    Width = pdfInfo.Width
                };
               
            }
        }
    }
}
