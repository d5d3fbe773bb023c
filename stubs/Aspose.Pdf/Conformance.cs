// Stand-in for the PDF/A and PDF/X members of Aspose.Pdf's Document. Convert marks the document: PDF/A with the XMP
// pdfaid part and conformance and an sRGB output intent, PDF/X with the GTS_PDFX information entries and a registered
// output intent; it changes no content. Validate checks what such marking rests on and writes one line per problem.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using iTextSharp.text.pdf;

namespace Aspose.Pdf
{
    public enum PdfFormat
    {
        PDF_A_1A, PDF_A_1B, PDF_A_2A, PDF_A_3A, PDF_A_2B, PDF_A_3B,
        v_1_0, v_1_1, v_1_2, v_1_3, v_1_4, v_1_5, v_1_6, v_1_7,
        PDF_X_1A, PDF_X_3
    }

    public enum ConvertErrorAction
    {
        Delete,
        None
    }

    public sealed partial class Document
    {
        private PdfDictionary InfoDictionary => Reader.Trailer.GetAsDict(PdfName.Info);

        // PDF/A from the XMP pdfaid properties, PDF/X from GTS_PDFXVersion, otherwise the version of the file.
        public PdfFormat PdfFormat
        {
            get
            {
                if (Metadata.TryGetValue("pdfaid:part", out var part) && Metadata.TryGetValue("pdfaid:conformance", out var level) &&
                    Enum.TryParse("PDF_A_" + part + level.ToString().ToUpperInvariant(), out PdfFormat pdfa))
                    return pdfa;
                var pdfx = Info.TryGetValue("GTS_PDFXVersion", out var version) ? version : "";
                return pdfx.StartsWith("PDF/X-1") ? PdfFormat.PDF_X_1A
                    : pdfx.StartsWith("PDF/X-3") ? PdfFormat.PDF_X_3
                    : PdfFormat.v_1_0 + (Reader.PdfVersion - '0');
            }
        }

        /// <summary>
        /// The action argument is not used here, unlike in Aspose.Pdf, where it chooses what
        /// happens to content that cannot be converted.
        /// </summary>
        public bool Convert(Stream outputLogStream, PdfFormat format, ConvertErrorAction action)
        {
            RemovePdfaCompliance();
            Info.Remove("GTS_PDFXVersion");
            Info.Remove("GTS_PDFXConformance");
            var name = format.ToString();
            if (name.StartsWith("PDF_A_"))
            {
                Metadata["pdfaid:part"] = new XmpValue(name.Substring(6, 1));
                Metadata["pdfaid:conformance"] = new XmpValue(name.Substring(7));
                SetOutputIntent(PdfName.GtsPdfa1, "sRGB IEC61966-2.1", SrgbProfile());
            }
            else
            {
                Info["GTS_PDFXVersion"] = format == PdfFormat.PDF_X_3 ? "PDF/X-3:2002" : "PDF/X-1:2001";
                if (format == PdfFormat.PDF_X_1A)
                    Info["GTS_PDFXConformance"] = "PDF/X-1a:2001";
                if (string.IsNullOrEmpty(Info.Title))
                    Info["Title"] = Path.GetFileNameWithoutExtension(FileName) ?? "Document";
                InfoDictionary?.Put(PdfName.Trapped, new PdfName("False"));
                SetOutputIntent(PdfName.GtsPdfx, "CGATS TR 001", null);
            }

            MirrorInfo();
            return Validate(outputLogStream, format);
        }

        public bool Validate(Stream outputLogStream, PdfFormat format)
        {
            var problems = new List<string>();
            void Check(bool passed, string problem)
            {
                if (!passed)
                    problems.Add(problem);
            }

            var pdfa = format.ToString().StartsWith("PDF_A_");
            var intent = Reader.Catalog.GetAsArray(PdfName.Outputintents)?.GetAsDict(0);
            Check(PdfFormat == format, $"The document is not marked as {format}: it is marked as {PdfFormat}.");
            Check(Reader.Trailer.Get(PdfName.Encrypt) == null, "The document is encrypted.");
            Check(Reader.Trailer.Get(PdfName.Id) != null, "The trailer has no file identifier.");
            Check(intent?.GetAsName(PdfName.S)?.Equals(pdfa ? PdfName.GtsPdfa1 : PdfName.GtsPdfx) == true,
                "The document has no " + (pdfa ? "GTS_PDFA1" : "GTS_PDFX") + " output intent.");
            var fonts = UnembeddedFonts();
            Check(fonts.Count == 0, "Fonts are not embedded: " + string.Join(", ", fonts) + ".");
            if (pdfa)
            {
                Check(intent?.Get(PdfName.Destoutputprofile) != null, "The output intent has no destination profile.");
                var tagged = Reader.Catalog.GetAsDict(PdfName.Markinfo)?.GetAsBoolean(PdfName.Marked)?.BooleanValue == true &&
                             Reader.Catalog.Get(PdfName.Structtreeroot) != null;
                Check(!format.ToString().EndsWith("A") || tagged,
                    "Conformance level A needs a tagged document (MarkInfo and a structure tree).");
                foreach (var (info, xmp) in Mirrored.Where(m => Info.TryGetValue(m.Info, out var value) && value != ""))
                    Check(Metadata.TryGetValue(xmp, out var value) && value.ToString() == Mirror(info, Info[info]),
                        $"The document information {info} and the XMP property {xmp} differ.");
            }
            else
            {
                Check(!string.IsNullOrEmpty(Info.Title), "PDF/X needs a title in the document information.");
                Check(InfoDictionary?.GetAsName(PdfName.Trapped) != null, "PDF/X needs the Trapped entry in the document information.");
            }

            var report = problems.Count == 0 ? $"The document conforms to {format}." : string.Join(Environment.NewLine, problems);
            var bytes = Encoding.UTF8.GetBytes(report);
            outputLogStream.Write(bytes, 0, bytes.Length);
            return problems.Count == 0;
        }

        public void RemovePdfaCompliance()
        {
            Metadata.Remove("pdfaid:part");
            Metadata.Remove("pdfaid:conformance");
            Reader.Catalog.Remove(PdfName.Outputintents);
            Rewrite = true;
        }

        private void SetOutputIntent(PdfName subtype, string condition, byte[] profile)
        {
            var intent = new PdfDictionary(PdfName.Outputintent);
            intent.Put(PdfName.S, subtype);
            intent.Put(PdfName.Outputconditionidentifier, new PdfString(condition));
            intent.Put(PdfName.Registryname, new PdfString("http://www.color.org"));
            if (profile != null)
                intent.Put(PdfName.Destoutputprofile, Reader.AddPdfObject(new PdfIccBased(IccProfile.GetInstance(profile))));
            Reader.Catalog.Put(PdfName.Outputintents, new PdfArray(intent));
        }

        // Base fonts of the fonts that page resources name without a font program (Type 3 fonts are drawn, not embedded).
        private List<string> UnembeddedFonts() => Enumerable.Range(1, Reader.NumberOfPages)
            .Select(number => Reader.GetPageN(number).GetAsDict(PdfName.Resources)?.GetAsDict(PdfName.Font))
            .Where(fonts => fonts != null)
            .SelectMany(fonts => fonts.Keys.Select(fonts.GetAsDict))
            .Select(font => PdfName.Type0.Equals(font.GetAsName(PdfName.Subtype)) ? font.GetAsArray(PdfName.Descendantfonts).GetAsDict(0) : font)
            .Where(font => font != null && !PdfName.Type3.Equals(font.GetAsName(PdfName.Subtype)) &&
                           !(font.GetAsDict(PdfName.Fontdescriptor) is PdfDictionary descriptor &&
                             new[] { PdfName.Fontfile, PdfName.Fontfile2, PdfName.Fontfile3 }.Any(descriptor.Contains)))
            .Select(font => PdfName.DecodeName(font.GetAsName(PdfName.Basefont)?.ToString() ?? "/?"))
            .Distinct().ToList();

        // An ICC v2 display profile for sRGB: D50 white point, the D50-adapted sRGB primaries and a 2.2 gamma curve.
        private static byte[] SrgbProfile()
        {
            byte[] Data(params object[] values) => values.SelectMany(value => value is string text ? Encoding.ASCII.GetBytes(text)
                : value is double number ? BigEndian((int)Math.Round(number * 65536)) : BigEndian((int)value)).ToArray();
            byte[] BigEndian(int value) => new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
            var curve = Data("curv", 0, 1, 0x02330000);
            var tags = new (string Signature, byte[] Data)[]
            {
                ("desc", Data("desc", 0, 5, "sRGB").Concat(new byte[79]).ToArray()), ("cprt", Data("text", 0, "none\0")),
                ("wtpt", Data("XYZ ", 0, 0.9642, 1.0, 0.8249)), ("rXYZ", Data("XYZ ", 0, 0.4361, 0.2225, 0.0139)),
                ("gXYZ", Data("XYZ ", 0, 0.3851, 0.7169, 0.0971)), ("bXYZ", Data("XYZ ", 0, 0.1431, 0.0606, 0.7141)),
                ("rTRC", curve), ("gTRC", curve), ("bTRC", curve)
            };
            var table = new List<byte>(Data(tags.Length));
            var body = new List<byte>();
            var start = 128 + 4 + 12 * tags.Length;
            foreach (var (signature, data) in tags)
            {
                table.AddRange(Data(signature, start + body.Count, data.Length));
                body.AddRange(data.Concat(new byte[(4 - data.Length % 4) % 4]));
            }

            var header = Data(start + body.Count, 0, 0x02100000, "mntrRGB XYZ ", 0, 0, 0, "acsp", 0, 0, 0, 0, 0, 0, 0, 0.9642, 1.0, 0.8249, 0)
                .Concat(new byte[44]);
            return header.Concat(table).Concat(body).ToArray();
        }
    }
}
