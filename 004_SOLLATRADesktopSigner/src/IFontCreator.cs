/*
 * Creates font subset bytes from text and a font URI, and attaches a TrueType font to signature
 * widget properties.
 */
using System;
using SBPDF;

namespace SOLLATRA.Desktop.Signer
{
    public interface IFontCreator
    {
        byte[] CreateSubSet(string sourceText, Uri fontUri);

        void AddTrueTypeFont(string fontName, string text, TElPDFSignatureWidgetProps widgetProps);
    }
}
