/*
 * Measures text size for a named font and size, and picks a font size for text in a rectangle.
 */
using System.Drawing;

namespace SOLLATRA.Desktop.Signer
{
    public interface IFontMetrics
    {
        Size MeasureString(string text, string fontName, int fontSize);

        int MeasureFontSize(string text, string fontName, Rectangle shape);
    }
}
