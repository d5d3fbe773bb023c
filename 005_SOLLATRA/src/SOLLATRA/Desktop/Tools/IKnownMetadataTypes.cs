using System.Collections.Generic;

namespace SOLLATRA.Desktop.Tools
{
    /// <summary>
    /// The XMP properties that can be added to a document as custom metadata.
    /// </summary>
    public interface IKnownMetadataTypes
    {
        IList<MetadataProperty> Properties { get; }
    }
}
