// Stand-in for Aspose.Pdf's PageCollection, Page and Rectangle: pages numbered from 1, with the size iTextSharp reads.
using System;

namespace Aspose.Pdf
{
    public sealed class PageCollection
    {
        private readonly Document _document;

        internal PageCollection(Document document) => _document = document;

        public int Count => _document.Reader.NumberOfPages;

        public Page this[int number] =>
            number >= 1 && number <= Count ? new Page(_document, number) : throw new IndexOutOfRangeException("Page " + number + " does not exist.");
    }

    public sealed class Page
    {
        internal readonly Document Document;
        internal readonly int Number;

        internal Page(Document document, int number)
        {
            Document = document;
            Number = number;
        }

        public Rectangle Rect
        {
            get
            {
                var size = Document.Reader.GetPageSizeWithRotation(Number);
                return new Rectangle(size.Left, size.Bottom, size.Right, size.Top);
            }
        }
    }

    public sealed class Rectangle
    {
        /// <summary>
        /// Only the width and height are kept here; Aspose.Pdf's Rectangle also exposes the corner
        /// coordinates LLX, LLY, URX and URY.
        /// </summary>
        public Rectangle(double llx, double lly, double urx, double ury)
        {
            Width = urx - llx;
            Height = ury - lly;
        }

        public double Width { get; }

        public double Height { get; }
    }
}
