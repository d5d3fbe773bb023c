// Stand-in for Aspose.Pdf.Devices: Resolution and PngDevice, rendering a page with Docnet.Core's pdfium onto white at
// the resolution asked, so a page of w x h points gives w x h x dpi / 72 pixels.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using Docnet.Core;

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

        /// <summary>
        /// Renders with the pdfium that Docnet.Core ships, called directly: Docnet's own form-field drawing leaves pdfium
        /// a pointer to a managed object that the collector moves, which crashes. Form fields (signature widgets) are
        /// drawn with a form environment of zeroed callbacks.
        /// </summary>
        internal static void Render(Page page, Resolution resolution, Stream imageStream, ImageFormat format)
        {
            lock (Pdfium)
            {
                // Docnet initialises the library, once.
                _ = DocLib.Instance;
                var bytes = page.Document.Bytes;
                var pinned = GCHandle.Alloc(bytes, GCHandleType.Pinned);
                var formInfo = Marshal.AllocHGlobal(FormInfoSize);
                Marshal.Copy(new byte[FormInfoSize], 0, formInfo, FormInfoSize);
                Marshal.WriteInt32(formInfo, 1);
                var document = FPDF_LoadMemDocument(pinned.AddrOfPinnedObject(), bytes.Length, null);
                var form = FPDFDOC_InitFormFillEnvironment(document, formInfo);
                var pdfPage = FPDF_LoadPage(document, page.Number - 1);
                try
                {
                    var width = (int)Math.Round(FPDF_GetPageWidth(pdfPage) * resolution.X / 72);
                    var height = (int)Math.Round(FPDF_GetPageHeight(pdfPage) * resolution.X / 72);
                    using (var bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb))
                    {
                        var data = bitmap.LockBits(new System.Drawing.Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, bitmap.PixelFormat);
                        var target = FPDFBitmap_CreateEx(width, height, 4, data.Scan0, data.Stride);
                        FPDFBitmap_FillRect(target, 0, 0, width, height, 0xFFFFFFFF);
                        FPDF_RenderPageBitmap(target, pdfPage, 0, 0, width, height, 0, Annotations);
                        FPDF_FFLDraw(form, target, pdfPage, 0, 0, width, height, 0, Annotations);
                        FPDFBitmap_Destroy(target);
                        bitmap.UnlockBits(data);
                        bitmap.Save(imageStream, format);
                    }
                }
                finally
                {
                    FPDF_ClosePage(pdfPage);
                    FPDFDOC_ExitFormFillEnvironment(form);
                    FPDF_CloseDocument(document);
                    Marshal.FreeHGlobal(formInfo);
                    pinned.Free();
                }
            }
        }

        private const int Annotations = 1, FormInfoSize = 512;

        [DllImport("pdfium")] private static extern IntPtr FPDF_LoadMemDocument(IntPtr data, int size, string password);
        [DllImport("pdfium")] private static extern IntPtr FPDFDOC_InitFormFillEnvironment(IntPtr document, IntPtr formInfo);
        [DllImport("pdfium")] private static extern IntPtr FPDF_LoadPage(IntPtr document, int index);
        [DllImport("pdfium")] private static extern double FPDF_GetPageWidth(IntPtr page);
        [DllImport("pdfium")] private static extern double FPDF_GetPageHeight(IntPtr page);
        [DllImport("pdfium")] private static extern IntPtr FPDFBitmap_CreateEx(int width, int height, int format, IntPtr buffer, int stride);
        [DllImport("pdfium")] private static extern void FPDFBitmap_FillRect(IntPtr bitmap, int left, int top, int width, int height, uint color);
        [DllImport("pdfium")] private static extern void FPDF_RenderPageBitmap(IntPtr bitmap, IntPtr page, int x, int y, int width, int height, int rotate, int flags);
        [DllImport("pdfium")] private static extern void FPDF_FFLDraw(IntPtr form, IntPtr bitmap, IntPtr page, int x, int y, int width, int height, int rotate, int flags);
        [DllImport("pdfium")] private static extern void FPDFBitmap_Destroy(IntPtr bitmap);
        [DllImport("pdfium")] private static extern void FPDF_ClosePage(IntPtr page);
        [DllImport("pdfium")] private static extern void FPDFDOC_ExitFormFillEnvironment(IntPtr form);
        [DllImport("pdfium")] private static extern void FPDF_CloseDocument(IntPtr document);
    }
}
