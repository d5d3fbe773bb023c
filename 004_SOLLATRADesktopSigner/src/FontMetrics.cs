/*
 * Measures text with GDI+ and searches for the largest whole font size whose measured box fits a
 * rectangle.
 */
using System.Drawing;

namespace SOLLATRA.Desktop.Signer
{
    public class FontMetrics : IFontMetrics
    {
        public Size MeasureString(string text, string fontName, int fontSize)
        {
            // The 1×1 bitmap exists only to obtain a Graphics for measuring, and ToSize truncates
            // the fractional size.
            using (var bitmap = new Bitmap(1, 1))
            {
                using (var graphics = Graphics.FromImage(bitmap))
                using (var fontFamily = new FontFamily(fontName))
                using (var font = new Font(fontFamily, fontSize))
                {
                    var measureString = graphics.MeasureString(text, font);
                    return measureString.ToSize();
                }
            }
        }

        public int MeasureFontSize(string text, string fontName, Rectangle shape)
        {
            // Sizes are tried from 199 downward, up to 199 measurements. The first size that fits
            // is returned, and 1 is returned even when nothing fits.
            for (int i = 199; i >= 1; i--)
            {
                var size = MeasureString(text, fontName, i);

                if (size.Width <= shape.Width && size.Height <= shape.Height)
                {
                    return i;
                }
            }

            return 1;
        }
    }
}
