// Stand-in for Aspose.Pdf.Facades.PdfConverter: renders the pages of a document one after another, as PngDevice does.
using System;
using System.Drawing.Imaging;
using System.IO;
using Aspose.Pdf.Devices;

namespace Aspose.Pdf.Facades
{
    public sealed class PdfConverter : IDisposable
    {
        private readonly Document _document;
        private int _page = 1;

        public PdfConverter(Document document) => _document = document;

        public Resolution Resolution { get; set; } = new Resolution(150);

        public bool HasNextImage() => _page <= _document.Pages.Count;

        public void GetNextImage(Stream outputStream, ImageFormat format) => PngDevice.Render(_document.Pages[_page++], Resolution, outputStream, format);

        public void Dispose()
        {
        }
    }
}
