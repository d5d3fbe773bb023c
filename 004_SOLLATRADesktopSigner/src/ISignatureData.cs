using System.Drawing;
using System.IO;
using SOLLATRA.Desktop.DataTransfer;
using SOLLATRA.Desktop.Tools;

namespace SOLLATRA.Desktop.Signer
{
    /// <summary>
    /// Repesentation of all necessary data for creating a signature.
    /// </summary>
    public interface ISignatureData
    {
        /// <summary>
        /// Gets or sets the certificate thumbprint.
        /// </summary>
        /// <value>The certificate thumbprint.</value>
        string ThumbPrint { get; set; }

        /// <summary>
        /// Gets or sets the stream.
        /// </summary>
        /// <value>The stream.</value>
        Stream Stream { get; set; }

        /// <summary>
        /// Gets or sets the shape.
        /// </summary>
        /// <value>The shape.</value>
        Rectangle Shape { get; set; }

        /// <summary>
        /// Gets or sets the PDF page id.
        /// </summary>
        /// <value>The PDF page id.</value>
        int PageId { get; set; }

        /// <summary>
        /// Gets or sets the image bytes.
        /// </summary>
        /// <value>The image bytes.</value>
        byte[] Image { get; set; }

        /// <summary>
        /// Gets or sets the type of the signature.
        /// </summary>
        /// <value>The type of the signature.</value>
        SignatureType SignatureType { get; set; }

        /// <summary>
        /// Gets or sets the reason.
        /// </summary>
        /// <value>The reason.</value>
        string Reason { get; set; }

        /// <summary>
        /// Gets or sets the location.
        /// </summary>
        /// <value>The location.</value>
        string Location { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        string Name { get; set; }

        /// <summary>
        /// flag that indicates if we have to use time stamps.
        /// </summary>
        /// <value><c>true</c> if [use timestamp]; otherwise, <c>false</c>.</value>
        bool UseTimestamp { get; set; }

        /// <summary>
        /// Gets or sets the time stamp server.
        /// </summary>
        string TimestampServer { get; set; }

        /// <summary>
        /// Gets or sets a flag that indicates that we wanted to include long term validation in the signature
        /// </summary>
        bool EnableLongTermValidation { get; set; }

        /// <summary>
        /// Gets or sets a flag that indicates that a document timestamp (the timestamp trail) is added after signing.
        /// </summary>
        bool UseTrailTimestamp { get; set; }

        /// <summary>
        /// Gets or sets a flag that indicates that the image in the signature has a transparent background and have to mask it as such
        /// </summary>
        bool ImageTransparentBackground { get; set; }

        /// <summary>
        /// Gets or sets a flag that indicates that we want to use a invisible signaure, also used to indicates act that a signature should be swapped out from an existing field
        /// </summary>
        bool InvisibleSignature { get; set; }

        /// <summary>
        /// Gets or sets the text signature properties
        /// </summary>
        /// <value>The text signature properties.</value>
        ITextSignatureProperties TextSignatureProperties { get; set; }

        /// <summary>
        /// Gets or sets the type of the PDF conversion.
        /// </summary>
        /// <value>The type of the PDF conversion.</value>
        PdfConversionType PdfConversionType { get; set; }

        /// <summary>
        /// Gets or sets the index of the field.
        /// </summary>
        /// <value>The index of the field. If value is -1 then the signature is written to the next available signature field.</value>
        int? FieldIndex { get; set; }

        /// <summary>
        /// Carries an IMetadata alongside the signing inputs.
        /// </summary>
        IMetadata Metadata { get; set; }
    }
}
