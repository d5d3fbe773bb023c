/*
 * Describes how a text signature is drawn: font names, size, colour, text and file name.
 */
using System.Drawing;

namespace SOLLATRA.Desktop.DataTransfer
{
    public interface ITextSignatureProperties
    {
        string FontName { get; set; }
        string FontPostScriptName { get; set; }
        int FontSize { get; set; }
        Color FontColor { get; set; }
        string Text { get; set; }
        string FileName { get; set; }
    }
}
