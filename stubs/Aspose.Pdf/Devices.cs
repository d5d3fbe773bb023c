// Stand-in for Aspose.Pdf.Devices: Resolution and PngDevice, rendering a page with Docnet.Core (pdfium) onto white at
// the resolution asked, so a page of w x h points gives w x h x dpi / 72 pixels.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using Docnet.Core;
using Docnet.Core.Converters;
using Docnet.Core.Models;

namespace Aspose.Pdf.Devices
{
    public sealed class Resolution
    {
        public Resolution(int value) => X = value;

        public int X { get; }
    }

    public sealed class PngDevice
    {
        private readonly Resolution _resolution;

        public PngDevice(Resolution resolution) => _resolution = resolution;

        public void Process(Page page, Stream imageStream) => Render(page, _resolution, imageStream, ImageFormat.Png);

        // pdfium is not thread-safe, and the UI renders thumbnails and a page at the same time.
        private static readonly object Pdfium = new object();

        internal static void Render(Page page, Resolution resolution, Stream imageStream, ImageFormat format)
        {
            lock (Pdfium)
            using (var document = DocLib.Instance.GetDocReader(page.Document.Bytes, new PageDimensions(resolution.X / 72.0)))
            using (var reader = document.GetPageReader(page.Number - 1))
            using (var bitmap = new Bitmap(reader.GetPageWidth(), reader.GetPageHeight(), PixelFormat.Format32bppArgb))
            {
                var pixels = reader.GetImage(new NaiveTransparencyRemover(255, 255, 255), RenderFlags.RenderAnnotations);
                var data = bitmap.LockBits(new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.WriteOnly, bitmap.PixelFormat);
                Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
                bitmap.UnlockBits(data);
                bitmap.Save(imageStream, format);
            }
        }
    }
}
