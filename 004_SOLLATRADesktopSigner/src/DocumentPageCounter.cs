/*
 * Opens the PDF in the stream and returns its page-info count. Cancellation is checked only once,
 * after opening completes, so a cancel during opening only surfaces afterwards.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using SBPDF;
using SBPDF.Async;

namespace SOLLATRA.Desktop.Signer
{
    public class DocumentPageCounter:IDocumentPageCounter
    {
        public async Task<int> GetPageCount(Stream stream, CancellationTokenSource cancellationTokenSource)
        {
            using (TElPDFDocument pdfDocument = new TElPDFDocument())
            {
                await pdfDocument.OpenAsync(stream);

                cancellationTokenSource.Token.ThrowIfCancellationRequested();

                return pdfDocument.PageInfoCount;
            }
        }
    }
}
