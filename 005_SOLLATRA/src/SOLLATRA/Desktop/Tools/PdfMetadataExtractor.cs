using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Aspose.Pdf;

namespace SOLLATRA.Desktop.Tools
{
    /// <summary>
    /// The document information and custom XMP properties on Aspose.Pdf, worked on in place like PdfArchiveConverter.
    /// </summary>
    public class PdfMetadataExtractor : IPdfMetadataExtractor
    {
        // XMP properties that mirror the document information or mark the conformance; all others are custom.
        private static readonly string[] Standard =
        {
            "dc:title", "dc:creator", "dc:description", "pdf:Keywords", "pdf:Producer", "xmp:CreatorTool", "xmp:CreateDate",
            "xmp:ModifyDate", "xmp:MetadataDate", "pdfaid:part", "pdfaid:conformance"
        };

        /// <summary>
        /// A null title, author, subject or keywords leaves the document's own; a custom field with an empty value is
        /// removed; one without a namespace or an XML "prefix:name" name is left out.
        /// </summary>
        public void SaveMetadata(IMetadata metadata, Stream documentStream) => PdfArchiveConverter.Edit(documentStream, document =>
        {
            void Set(string key, string value)
            {
                if (value != null)
                    document.Info[key] = value;
            }

            Set("Title", metadata.Title);
            Set("Author", metadata.Author);
            Set("Subject", metadata.Subject);
            Set("Keywords", metadata.Keywords);
            var fields = (metadata.Custom ?? Enumerable.Empty<MetadataField>())
                .Where(field => field.Namespace != null && Regex.IsMatch(field.Name ?? "", @"^[A-Za-z_][\w.-]*:[A-Za-z_][\w.-]*$"));
            foreach (var field in fields)
            {
                document.Metadata.RegisterNamespaceUri(field.Name.Split(':')[0], field.Namespace);
                if (string.IsNullOrEmpty(field.Value?.ToString()))
                    document.Metadata.Remove(field.Name);
                else
                    document.Metadata[field.Name] = new XmpValue(field.Value.ToString());
            }
        });

        public IMetadata GetMetadata(Stream documentStream) => PdfArchiveConverter.Read(documentStream, document =>
        {
            var size = document.Pages.Count > 0 ? document.Pages[1].Rect : null;
            return new Metadata
            {
                Filename = Path.GetFileName(document.FileName),
                Title = document.Info.Title,
                Author = document.Info.Author,
                Subject = document.Info.Subject,
                Keywords = document.Info.Keywords,
                Created = document.Info.CreationDate,
                Modified = document.Info.ModDate,
                Producer = document.Info.Producer,
                Version = document.Version,
                PageSize = size == null ? null : $"{size.Width * 25.4 / 72:0} x {size.Height * 25.4 / 72:0} mm",
                PageCount = document.Pages.Count,
                Custom = document.Metadata.Keys.Where(key => !Standard.Contains(key)).Select(key => new MetadataField
                {
                    Namespace = document.Metadata.GetNamespaceUriByPrefix(key.Split(':')[0]), Name = key, Value = document.Metadata[key].ToString()
                }).ToList()
            };
        });
    }
}
