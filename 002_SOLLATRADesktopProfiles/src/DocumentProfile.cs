/*
 * Root of a named profile, holding signature settings, a conversion choice and metadata fields;
 * the validator reads only signature and conversion.
 */
namespace SOLLATRA.Desktop.Profiles
{
    using System.Collections.Generic;

    public class DocumentProfile
    {
        public string Name { get; set; }
        public Signature Signature { get; set; }
        public Conversion Conversion { get; set; }
        public List<MetadataField> Metadata { get; set; }
    }
}
