namespace SOLLATRA.Desktop.Tools
{
    using System;

    /// <summary>
    /// The document metadata.
    /// </summary>
    public class DocumentMetadata
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the namespace.
        /// </summary>
        public Uri Namespace { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public object Value { get; set; }
    }
}
