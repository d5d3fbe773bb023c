/*
 * Converts, recognises, strips and validates PDF/A and PDF/X conformance with Aspose.Pdf. The
 * program's PdfConversionType values are mapped to Aspose formats through one table. Every public
 * member runs through Read or Edit, which open a Document on the caller's stream.
 * PdfMetadataExtractor uses the same two helpers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Aspose.Pdf;

namespace SOLLATRA.Desktop.Tools
{
    /// <summary>
    /// PDF/A and PDF/X conversion, recognition and validation on Aspose.Pdf. Every member works on the stream in place
    /// and leaves it open; a change leaves it at its start, a read where it was.
    /// </summary>
    public class PdfArchiveConverter : IPdfArchiveConverter
    {
        /// <summary>
        /// Eight conversion types have a format here. Any other value, such as None, has no entry,
        /// so Convert ignores it and GetFormat never returns it except as the fallback.
        /// </summary>
        private static readonly Dictionary<PdfConversionType, PdfFormat> Formats = new Dictionary<PdfConversionType, PdfFormat>
        {
            [PdfConversionType.PdfA1A] = PdfFormat.PDF_A_1A, [PdfConversionType.PdfA1B] = PdfFormat.PDF_A_1B,
            [PdfConversionType.PdfA2A] = PdfFormat.PDF_A_2A, [PdfConversionType.PdfA2B] = PdfFormat.PDF_A_2B,
            [PdfConversionType.PdfA3A] = PdfFormat.PDF_A_3A, [PdfConversionType.PdfA3B] = PdfFormat.PDF_A_3B,
            [PdfConversionType.PdfX1A] = PdfFormat.PDF_X_1A, [PdfConversionType.PdfX3] = PdfFormat.PDF_X_3
        };

        public void Convert(Stream documentStream, PdfConversionType conversionType)
        {
            if (Formats.TryGetValue(conversionType, out var format))
                Edit(documentStream, document => document.Convert(new MemoryStream(), format, ConvertErrorAction.Delete));
        }

        /// <summary>
        /// The method group picks the private overload taking a Document.
        /// </summary>
        public PdfConversionType GetFormat(Stream documentStream) => Read(documentStream, GetFormat);

        public void ClearConformance(Stream documentStream) => Edit(documentStream, document =>
        {
            document.RemovePdfaCompliance();
            // PDF/X conformance lives in these two document information entries, so removing them
            // drops the PDF/X claim alongside the PDF/A one.
            document.Info.Remove("GTS_PDFXVersion");
            document.Info.Remove("GTS_PDFXConformance");
        });

        /// <summary>
        /// Validates against the standard the document claims; a document that claims none against PDF/A-2b, the
        /// program's archive standard.
        /// </summary>
        public IPdfArchiveValidationResult Validate(Stream documentStream) => Read(documentStream, document =>
        {
            var log = new MemoryStream();
            // The validation log is written to memory and decoded as UTF-8 into Report.
            var valid = document.Validate(log, Formats.TryGetValue(GetFormat(document), out var format) ? format : PdfFormat.PDF_A_2B);
            return new PdfArchiveValidationResult { IsValid = valid, Report = Encoding.UTF8.GetString(log.ToArray()) };
        });

        /// <summary>
        /// A document whose PdfFormat is PDF_A_1B yields PdfA1B. A format missing from the table
        /// leaves the query empty, and DefaultIfEmpty then gives None.
        /// </summary>
        private static PdfConversionType GetFormat(Document document) =>
            Formats.Where(entry => entry.Value == document.PdfFormat).Select(entry => entry.Key).DefaultIfEmpty(PdfConversionType.None).First();

        internal static T Read<T>(Stream stream, Func<Document, T> read)
        {
            var position = stream.Position;
            try
            {
                using (var document = new Document(stream))
                    return read(document);
            }
            finally
            {
                // Restoring in finally returns the stream to its original position even when
                // opening or reading the document throws.
                stream.Position = position;
            }
        }

        internal static void Edit(Stream stream, Action<Document> edit)
        {
            using (var document = new Document(stream))
            {
                edit(document);
                // Save without a target writes back into the stream the document was opened from.
                document.Save();
            }

            // Rewinding after the document is disposed lets the caller read the rewritten file
            // from its start.
            stream.Position = 0;
        }
    }

    /// <summary>
    /// Carries the outcome of Validate: whether the document passed and the validator's log text.
    /// </summary>
    public class PdfArchiveValidationResult : IPdfArchiveValidationResult
    {
        public bool IsValid { get; set; }

        public string Report { get; set; }
    }
}
