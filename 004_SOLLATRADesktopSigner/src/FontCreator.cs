/*
 * Builds a composite font for a signature widget. It cuts the glyphs used by the text out of a
 * font file in the system Fonts folder and reads widths and glyph indexes from a metrics resource.
 * It then links the composite font, CID font, system info and descriptor and registers them on the
 * widget properties.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Text;
using Microsoft.VisualBasic;
using SBPDF;
using System.Windows.Media;

namespace SOLLATRA.Desktop.Signer
{
    public class FontCreator : IFontCreator
    {
        public byte[] CreateSubSet(string sourceText, Uri fontUri)
        {
            var font = new GlyphTypeface(fontUri);
            var used = new List<UInt16>();
            // Text goes through UTF-16 bytes and back, so each char, including each half of a
            // surrogate pair, is looked up on its own.
            byte[] bytes = Encoding.Unicode.GetBytes(sourceText);
            char[] chars = Encoding.Unicode.GetChars(bytes);
            for (int idx = 0; idx <= chars.Length - 1; idx++)
            {
                int charCode = Strings.AscW(chars[idx]);
                // Each char code is read straight from the map, with no check that the font has a
                // glyph for it.
                ushort glyphIndex = font.CharacterToGlyphMap[charCode];
                used.Add(glyphIndex);
            }

            // ComputeSubset receives every glyph index in text order, repeats included, and
            // returns the reduced font bytes.
            return font.ComputeSubset(used);
        }

        public void AddTrueTypeFont(string fontName, string text, TElPDFSignatureWidgetProps widgetProps)
        {
            var signatureFont = new TElPDFCompositeFont();
            var cidFont = new TElPDFCIDFont();
            var cidSystemInfo = new TElPDFCIDSystemInfo();
            var cidFontDescriptor = new TElPDFCIDFontDescriptor();
            string fontFileName = Environment.GetFolderPath(Environment.SpecialFolder.Fonts) + "\\" + fontName;
            cidFontDescriptor.FontFile2 = CreateSubSet(text, new Uri(fontFileName));
            // The metrics resource key is the file name without dots, lower-cased: "MyFont.ttf"
            // becomes "myfontttf".
            string resName = fontName.Replace(".", string.Empty);
            byte[] metricData = (byte[]) Fonts.ResourceManager.GetObject(resName.ToLower());

            // Without a metrics resource the whole parsing block is skipped. The fonts are still
            // registered, with only the subset and the fixed entries below set.
            if (metricData != null)
            {
                // 131072 bytes hold a two-byte glyph index for each of the 65536 possible 16-bit
                // codes.
                var cidToGidMap = new byte[131072];
                cidFontDescriptor.Flags = 32;
                // The decimal point is fixed to '.' so that ItalicAngle parses the same under any
                // culture.
                var nf = new NumberFormatInfo {NumberDecimalSeparator = "."};
                using (var metricStream = new MemoryStream(metricData))
                {
                    var sr = new StreamReader(metricStream);
                    while (true)
                    {
                        string line = sr.ReadLine();

                        if (line == null)
                        {
                            break;
                        }

                        line = line.Trim();

                        if (line == string.Empty)
                        {
                            continue;
                        }

                        // Lines are split on single spaces. A line with fewer than two fields is
                        // ignored, and the first field selects the metric.
                        string[] fields = line.Split(' ');

                        if (fields.Length < 2)
                        {
                            continue;
                        }

                        // A character line needs at least 11 fields: field 1 is the code point, 4
                        // its width, 7 the glyph name, 10 the glyph index, and 13, when present,
                        // the height used as XHeight for code 88.
                        if (fields[0] == "U")
                        {
                            if (fields.Length < 11)
                            {
                                continue;
                            }

                            int codePoint = int.Parse(fields[1]);
                            int width = int.Parse(fields[4]);

                            if (codePoint >= 0)
                            {
                                int index = int.Parse(fields[10]);

                                // The index is stored big-endian at twice the code point: code 65
                                // with glyph index 300 writes 0x01 at byte 130 and 0x2C at byte
                                // 131. Index 0 and codes of 65535 and up get no mapping and no
                                // width entry.
                                if (codePoint >= 0 && codePoint < 65535 && index > 0)
                                {
                                    cidToGidMap[(codePoint * 2)] = (byte) ((index >> 8) & 0xff);
                                    cidToGidMap[(codePoint * 2) + 1] = (byte) ((index & 0xff));
                                    cidFont.W.Add(codePoint, width);
                                }

                                if (fields.Length > 13)
                                {
                                    if (codePoint == 88)
                                    {
                                        cidFontDescriptor.XHeight = int.Parse(fields[13]);
                                    }
                                }
                            }

                            // Only a .notdef line reaches the check below, and the first non-zero
                            // .notdef width becomes MissingWidth. That width is parsed even when
                            // the code point is negative.
                            if (fields[7] != ".notdef")
                            {
                                continue;
                            }

                            if (cidFontDescriptor.MissingWidth == 0)
                            {
                                cidFontDescriptor.MissingWidth = width;
                            }

                            continue;
                        }

                        if (fields[0] == "FontName")
                        {
                            cidFontDescriptor.FontName = fields[1];
                            continue;
                        }

                        // A Weight line sets StemV only while it is still 0: bold or black gives
                        // 120, anything else gives 70. A later StdVW line overwrites it, but an
                        // earlier StdVW value blocks this guess.
                        if (fields[0] == "Weight")
                        {
                            if (cidFontDescriptor.StemV == 0)
                            {
                                line = fields[1].ToLower();

                                if (line == "bold" | line == "black")
                                {
                                    cidFontDescriptor.StemV = 120;
                                }
                                else
                                {
                                    cidFontDescriptor.StemV = 70;
                                }
                            }

                            continue;
                        }

                        if (fields[0] == "ItalicAngle")
                        {
                            // The angle is truncated to an int, so -0.5 becomes 0 and does not set
                            // flag 64.
                            cidFontDescriptor.ItalicAngle = (int) (double.Parse(fields[1], nf));

                            if (cidFontDescriptor.ItalicAngle != 0)
                            {
                                cidFontDescriptor.Flags |= 64;
                            }

                            continue;
                        }

                        if (fields[0] == "Ascender")
                        {
                            cidFontDescriptor.Ascent = int.Parse(fields[1]);
                            continue;
                        }

                        if (fields[0] == "Descender")
                        {
                            cidFontDescriptor.Descent = int.Parse(fields[1]);
                            continue;
                        }

                        if (fields[0] == "IsFixedPitch")
                        {
                            if (fields[1] == "true")
                            {
                                cidFontDescriptor.Flags |= 1;
                            }

                            continue;
                        }

                        if (fields[0] == "FontBBox")
                        {
                            if (fields.Length >= 5)
                            {
                                cidFontDescriptor.FontBBoxX1 = int.Parse(fields[1]);
                                cidFontDescriptor.FontBBoxY1 = int.Parse(fields[2]);
                                cidFontDescriptor.FontBBoxX2 = int.Parse(fields[3]);
                                cidFontDescriptor.FontBBoxY2 = int.Parse(fields[4]);
                            }

                            continue;
                        }

                        if (fields[0] == "CapHeight")
                        {
                            cidFontDescriptor.CapHeight = int.Parse(fields[1]);
                            continue;
                        }

                        if (fields[0] != "StdVW")
                        {
                            continue;
                        }

                        cidFontDescriptor.StemV = int.Parse(fields[1]);
                    }

                    sr.Close();

                    if (cidFontDescriptor.MissingWidth == 0)
                    {
                        cidFontDescriptor.MissingWidth = 600;
                    }

                    // The map is attached only when metrics were read. Otherwise the CID font has
                    // no CIDToGIDMap data.
                    cidFont.CIDToGIDMapData = cidToGidMap;
                }
            }

            signatureFont.BaseFont = cidFontDescriptor.FontName;
            // Identity-H makes each two-byte text code equal to its CID, and the map above keys
            // CIDs by the code points from the metrics.
            signatureFont.Encoding = "Identity-H";
            signatureFont.ResourceName = "T1_0";
            signatureFont.DescendantFonts = cidFont;

            cidSystemInfo.Registry = "Adobe";
            cidSystemInfo.Ordering = "UCS";

            cidFont.Subtype = "CIDFontType2";
            cidFont.BaseFont = cidFontDescriptor.FontName;
            cidFont.CIDSystemInfo = cidSystemInfo;
            cidFont.FontDescriptor = cidFontDescriptor;

            // Both fonts are added with AddFont and the helper objects with AddFontObject. The
            // composite font refers to the CID font, which refers to the system info and the
            // descriptor.
            widgetProps.AddFont(signatureFont);
            widgetProps.AddFont(cidFont);
            widgetProps.AddFontObject(cidSystemInfo);
            widgetProps.AddFontObject(cidFontDescriptor);
        }
    }
}
