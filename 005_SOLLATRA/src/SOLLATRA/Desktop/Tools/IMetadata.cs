/*
 * A document's information fields, page facts and custom metadata list. PdfMetadataExtractor fills
 * every property when reading, but when saving it writes back only title, author, subject,
 * keywords and the custom fields.
 */
using System;
using System.Collections.Generic;

namespace SOLLATRA.Desktop.Tools
{
    public interface IMetadata
    {
        string Filename { get; set; }

        string Title { get; set; }

        string Author { get; set; }

        string Subject { get; set; }

        string Keywords { get; set; }

        DateTime Created { get; set; }

        DateTime Modified { get; set; }

        string Producer { get; set; }

        string Version { get; set; }

        string PageSize { get; set; }

        int PageCount { get; set; }

        IList<MetadataField> Custom { get; set; }
    }
}
