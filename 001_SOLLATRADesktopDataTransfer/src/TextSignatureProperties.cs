/*
 * Plain settable implementation of the text signature properties, with no checks on any value.
 */
using System.Drawing;

namespace SOLLATRA.Desktop.DataTransfer
{
    public class TextSignatureProperties : ITextSignatureProperties
    {
        public string FontName { get; set; }
        public string FontPostScriptName { get; set; }
        /// <summary>
        /// Not range-checked, so zero or negative sizes are stored as given.
        /// </summary>
        public int FontSize { get; set; }
        public Color FontColor { get; set; }
        public string Text { get; set; }
        public string FileName { get; set; }
    }
}
