/*
 * Plain data holders for document metadata: standard info fields, page size and count, plus
 * namespaced custom entries collected in Metadata.Custom.
 */
using System;
using System.Collections.Generic;

namespace SOLLATRA.Desktop.Tools
{
    public class MetadataField
    {
        public string Namespace { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Untyped, so readers must cast or convert it themselves.
        /// </summary>
        public object Value { get; set; }
    }

    public class MetadataProperty
    {
        public string Name { get; set; }

        public Uri Uri { get; set; }

        public string Prefix { get; set; }

        public Type Type { get; set; }
    }

    public class Metadata : IMetadata
    {
        public string Filename { get; set; }

        public string Title { get; set; }

        public string Author { get; set; }

        public string Subject { get; set; }

        public string Keywords { get; set; }

        /// <summary>
        /// Unset dates stay at DateTime's default, MinValue.
        /// </summary>
        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public string Producer { get; set; }

        public string Version { get; set; }

        public string PageSize { get; set; }

        public int PageCount { get; set; }

        /// <summary>
        /// Nothing here creates this list, so it is null until assigned.
        /// </summary>
        public IList<MetadataField> Custom { get; set; }
    }
}
