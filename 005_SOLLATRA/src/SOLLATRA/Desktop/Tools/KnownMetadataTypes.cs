/*
 * Lists the XMP properties offered for custom metadata, from the Dublin Core, XMP basic and XMP
 * rights schemas. Each property carries its schema URI, its usual prefix and the .NET type of its
 * value.
 */
using System;
using System.Collections.Generic;

namespace SOLLATRA.Desktop.Tools
{
    public class KnownMetadataTypes : IKnownMetadataTypes
    {
        /// <summary>
        /// Namespace URIs of the Dublin Core, XMP basic and XMP rights schemas. Each is shared by
        /// every property of that schema.
        /// </summary>
        private static readonly Uri DublinCore = new Uri("http://purl.org/dc/elements/1.1/");
        private static readonly Uri Basic = new Uri("http://ns.adobe.com/xap/1.0/");
        private static readonly Uri Rights = new Uri("http://ns.adobe.com/xap/1.0/rights/");

        /// <summary>
        /// Joined as prefix:name, these give keys such as "xmpRights:Owner", the form
        /// PdfMetadataExtractor requires. None is in its Standard list, so each reads back as a
        /// custom field. Only Rating takes an int.
        /// </summary>
        public IList<MetadataProperty> Properties { get; } = new List<MetadataProperty>
        {
            new MetadataProperty { Name = "publisher", Uri = DublinCore, Prefix = "dc", Type = typeof(string) },
            new MetadataProperty { Name = "contributor", Uri = DublinCore, Prefix = "dc", Type = typeof(string) },
            new MetadataProperty { Name = "language", Uri = DublinCore, Prefix = "dc", Type = typeof(string) },
            new MetadataProperty { Name = "identifier", Uri = DublinCore, Prefix = "dc", Type = typeof(string) },
            new MetadataProperty { Name = "source", Uri = DublinCore, Prefix = "dc", Type = typeof(string) },
            new MetadataProperty { Name = "Label", Uri = Basic, Prefix = "xmp", Type = typeof(string) },
            new MetadataProperty { Name = "Rating", Uri = Basic, Prefix = "xmp", Type = typeof(int) },
            new MetadataProperty { Name = "Owner", Uri = Rights, Prefix = "xmpRights", Type = typeof(string) },
            new MetadataProperty { Name = "WebStatement", Uri = Rights, Prefix = "xmpRights", Type = typeof(string) }
        };
    }
}
