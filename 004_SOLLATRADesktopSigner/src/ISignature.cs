namespace SOLLATRA.Desktop.Signer
{
    /// <summary>
    /// Describes one signature field as read from a document: position and size on its page, the
    /// page's own size, signer details and whether it is signed, visible or certifying.
    /// </summary>
    public interface ISignature
    {
        /// <summary>
        /// Gets or sets the top.
        /// </summary>
        /// <value>The top.</value>
        int Top { get; set; }

        /// <summary>
        /// Gets or sets the left.
        /// </summary>
        /// <value>The left.</value>
        int Left { get; set; }

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        /// <value>The width.</value>
        int Width { get; set; }

        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        /// <value>The height.</value>
        int Height { get; set; }

        /// <summary>
        /// Gets or sets the page number.
        /// </summary>
        /// <value>The page number.</value>
        int PageNumber { get; set; }

        /// <summary>
        /// Gets or sets the name of the field.
        /// </summary>
        /// <value>The name of the field.</value>
        string FieldName { get; set; }

        /// <summary>
        /// Gets or sets the name of the signer.
        /// </summary>
        /// <value>The name of the signer.</value>
        string SignerName { get; set; }

        /// <summary>
        /// True for a field that has no signature in it yet; the signature extractor always sets
        /// this to false.
        /// </summary>
        bool IsEmpty { get; set; }

        /// <summary>
        /// Gets or sets the location.
        /// </summary>
        /// <value>The location.</value>
        string Location { get; set; }

        /// <summary>
        /// Gets or sets the reasson.
        /// </summary>
        /// <value>The reasson.</value>
        string Reasson { get; set; }

        /// <summary>
        /// Gets or sets the index of the field.
        /// </summary>
        /// <value>The index of the field.</value>
        int FieldIndex { get; set; }

        /// <summary>
        /// Gets or sets the height of the page.
        /// </summary>
        /// <value>The height of the page.</value>
        int PageHeight { get; set; }

        /// <summary>
        /// Gets or sets the width of the page.
        /// </summary>
        /// <value>The width of the page.</value>
        int PageWidth { get; set; }

        /// <summary>
        /// Gets or sets if the signature is visible
        /// </summary>
        /// <value>True if the signature is visible</value>
        bool IsVisible { get; set; }

        /// <summary>
        /// Gets or sets if the signature is a certification signature
        /// </summary>
        /// <value>True if the signature is a certification signature</value>
        bool Certified { get; set; }
    }
}
