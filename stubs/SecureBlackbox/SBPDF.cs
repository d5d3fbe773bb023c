// Stand-in for SecureBlackbox's SBPDF unit, apart from TElPDFDocument and TElPDFSignature (own files): page and
// field information, and the signature widget with its background image, custom text and fonts, which the
// widget draws on iTextSharp as the signature's appearance. Written from the Signer's (004) calls.
using System.Collections.Generic;
using iTextSharp.text.pdf;
using Image = iTextSharp.text.Image;

namespace SBPDF
{
    public static class __Global
    {
        public static void Initialize() { }
    }

    public enum TSBPDFImageType { pitCustom, pitJPEG }

    public enum TSBPDFWidgetBackgroundStyle { pbsDefault, pbsNoBackground, pbsCustom }

    public class TElPDFFileAttachment { }
    public class TElPDFRequirement { }
    public class TElPDFSecurityHandler { }

    public class TElPDFPageInfo
    {
        public int Width { get; internal set; }
        public int Height { get; internal set; }
    }

    /// <summary>An empty signature field; its place comes from AcroFields.GetFieldPositions (page, llx, lly, urx, ury).</summary>
    public class TElPDFSignatureInfo
    {
        internal TElPDFSignatureInfo(string name, AcroFields fields)
        {
            var position = fields.GetFieldPositions(name);
            if (position == null || position.Length < 5)
                position = new float[] { 1, 0, 0, 0, 0 };
            FieldName = name;
            Page = (int)position[0] - 1;
            OffsetX = (int)position[1];
            OffsetY = (int)position[2];
            Width = (int)(position[3] - position[1]);
            Height = (int)(position[4] - position[2]);
            Invisible = Width == 0 || Height == 0;
        }

        public string FieldName { get; }
        public int Width { get; }
        public int Height { get; }
        public int OffsetX { get; }
        public int OffsetY { get; }
        public int Page { get; }
        public bool Invisible { get; }
    }

    public class TElPDFImage
    {
        private TElPDFImage _mask;

        public bool Interpolate { get; set; }
        public byte[] Data { get; set; }
        public TSBPDFImageType ImageType { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public TElPDFImage MaskImage => _mask ?? (_mask = new TElPDFImage());
    }

    public class TElPDFSignatureWidgetText
    {
        public double FontSizeX { get; set; }
        public double FontSizeY { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public string Text { get; set; }
        public string CustomData { get; set; }
    }

    public class TElPDFSignatureWidgetTextList : List<TElPDFSignatureWidgetText>
    {
        public new int Add(TElPDFSignatureWidgetText Text)
        {
            base.Add(Text);
            return Count - 1;
        }
    }

    public class TElPDFCustomFont
    {
        public string BaseFont { get; set; }
    }

    public class TElPDFCustomFontObject { }

    public class TElPDFSimpleFont : TElPDFCustomFont
    {
        public string FontName { get; set; }
    }

    public class TElPDFCompositeFont : TElPDFCustomFont
    {
        public string Encoding { get; set; }
        public string ResourceName { get; set; }
        public TElPDFCIDFont DescendantFonts { get; set; }
    }

    public class TElPDFCIDFont : TElPDFCustomFont
    {
        /// <summary>
        /// The widths are kept but never written. CreateFont hands only FontFile2 to iTextSharp,
        /// which takes glyph widths from the font program, whereas the library writes this W array
        /// and CIDToGIDMapData into the CID font.
        /// </summary>
        public TElPDFMetricW W { get; } = new TElPDFMetricW();
        public byte[] CIDToGIDMapData { get; set; }
        public string Subtype { get; set; }
        public TElPDFCIDSystemInfo CIDSystemInfo { get; set; }
        public TElPDFCIDFontDescriptor FontDescriptor { get; set; }
    }

    public class TElPDFMetricW : Dictionary<int, int>
    {
        public new void Add(int Code, int Width) => this[Code] = Width;
    }

    public class TElPDFCIDSystemInfo : TElPDFCustomFontObject
    {
        public string Registry { get; set; }
        public string Ordering { get; set; }
    }

    public class TElPDFCIDFontDescriptor : TElPDFCustomFontObject
    {
        public byte[] FontFile2 { get; set; }
        public string FontName { get; set; }
        public int Flags { get; set; }
        public int XHeight { get; set; }
        public int MissingWidth { get; set; }
        public int StemV { get; set; }
        public int ItalicAngle { get; set; }
        public int Ascent { get; set; }
        public int Descent { get; set; }
        public int CapHeight { get; set; }
        public int FontBBoxX1 { get; set; }
        public int FontBBoxY1 { get; set; }
        public int FontBBoxX2 { get; set; }
        public int FontBBoxY2 { get; set; }
    }

    public class TElPDFSignatureWidgetProps
    {
        private readonly List<TElPDFCustomFont> _fonts = new List<TElPDFCustomFont>();

        /// <summary>
        /// AutoStretchBackground, AutoSize, AutoPos, AutoText and AutoFontSize are only stored.
        /// Draw reads none of them and lays out from Width, Height, StretchX, StretchY and each
        /// text's own sizes and position, whereas the library computes that layout itself when they
        /// are set.
        /// </summary>
        public bool AutoStretchBackground { get; set; }
        public bool AutoSize { get; set; }
        public bool AutoPos { get; set; }
        public bool AutoText { get; set; }
        public bool AutoFontSize { get; set; }
        public bool Print { get; set; }
        public bool HideDefaultText { get; set; }
        public bool ShowTimestamp { get; set; }
        /// <summary>
        /// Only stored here. Nothing in this stub repeats the widget on other pages, as the library
        /// does when this is set.
        /// </summary>
        public bool ShowOnAllPages { get; set; }
        public bool IgnoreExistingAppearance { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int OffsetX { get; set; }
        public int OffsetY { get; set; }
        public double StretchX { get; set; }
        public double StretchY { get; set; }
        public TSBPDFWidgetBackgroundStyle BackgroundStyle { get; set; }
        public TElPDFImage Background { get; } = new TElPDFImage();
        public TElPDFSignatureWidgetTextList CustomText { get; } = new TElPDFSignatureWidgetTextList();

        public void AddFont(TElPDFCustomFont Font) => _fonts.Add(Font);

        /// <summary>The CID system info and descriptor travel with the CID font; iTextSharp writes them from it.</summary>
        public void AddFontObject(TElPDFCustomFontObject FontObject) { }

        /// <summary>
        /// Draws the background image (stretched to StretchX x StretchY, with the 1-bit mask as explicit mask: a
        /// set bit is not painted) and each custom text line, with its colour operators, in the first font.
        /// </summary>
        internal void Draw(PdfTemplate layer)
        {
            if (BackgroundStyle == TSBPDFWidgetBackgroundStyle.pbsCustom && Background.Data != null)
            {
                var image = Image.GetInstance(Background.Data);
                if (Background.MaskImage.Data != null)
                {
                    var mask = Image.GetInstance(Background.MaskImage.Width, Background.MaskImage.Height, 1, 1, Background.MaskImage.Data);
                    mask.MakeMask();
                    image.ImageMask = mask;
                }
                image.Interpolation = Background.Interpolate;
                layer.AddImage(image, (float)(StretchX > 0 ? StretchX : Width), 0, 0, (float)(StretchY > 0 ? StretchY : Height), 0, 0);
            }
            if (CustomText.Count == 0)
                return;
            var font = CreateFont();
            foreach (var text in CustomText)
            {
                layer.SetLiteral(text.CustomData ?? string.Empty);
                layer.BeginText();
                layer.SetFontAndSize(font, (float)text.FontSizeY);
                layer.SetTextMatrix((float)(text.FontSizeX / text.FontSizeY), 0, 0, 1, (float)text.X, (float)text.Y);
                layer.ShowText(text.Text);
                layer.EndText();
            }
        }

        /// <summary>
        /// A composite font embeds its TrueType program (FontFile2) as an Identity-H CID font; a simple font is
        /// one of the standard fonts by its PostScript name. Helvetica stands in for a name that is neither.
        /// </summary>
        private BaseFont CreateFont()
        {
            foreach (var font in _fonts)
            {
                var program = (font as TElPDFCompositeFont)?.DescendantFonts?.FontDescriptor?.FontFile2;
                if (program != null)
                    return BaseFont.CreateFont("font.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED, false, program, null);
                if (font is TElPDFSimpleFont && BaseFont.CreateFont(font.BaseFont, BaseFont.WINANSI, BaseFont.NOT_EMBEDDED, false, null, null, true) is BaseFont simple)
                    return simple;
            }
            return BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.WINANSI, BaseFont.NOT_EMBEDDED);
        }
    }
}
