using System.Drawing;
using System.IO;
using SOLLATRA.Desktop.DataTransfer;
using SOLLATRA.Desktop.Tools;

namespace SOLLATRA.Desktop.Signer
{
    /// <summary>
    /// Represents all necessary data for creating a signature.
    /// </summary>
    public class SignatureData : ISignatureData
    {
        /// <summary>
        /// Gets or sets the certificate thumbprint.
        /// </summary>
        /// <value>The certificate thumbprint.</value>
        public string ThumbPrint { get; set; }

        /// <summary>
        /// Gets or sets the stream.
        /// </summary>
        /// <value>The stream.</value>
        public Stream Stream { get; set; }

        /// <summary>
        /// Gets or sets the shape.
        /// </summary>
        /// <value>The shape.</value>
        public Rectangle Shape { get; set; }

        /// <summary>
        /// Gets or sets the PDF page id.
        /// </summary>
        /// <value>The PDF page id.</value>
        public int PageId { get; set; }

        /// <summary>
        /// Gets or sets the image bytes.
        /// </summary>
        /// <value>The image bytes.</value>
        public byte[] Image { get; set; }

        /// <summary>
        /// Gets or sets the type of the signature.
        /// </summary>
        /// <value>The type of the signature.</value>
        public SignatureType SignatureType { get; set; }

        /// <summary>
        /// Gets or sets the reason.
        /// </summary>
        /// <value>The reason.</value>
        public string Reason { get; set; }

        /// <summary>
        /// Gets or sets the location.
        /// </summary>
        /// <value>The location.</value>
        public string Location { get; set; }
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// flag that indicates if we have to use time stamps.
        /// </summary>
        /// <value><c>true</c> if [use timestamp]; otherwise, <c>false</c>.</value>
        public bool UseTimestamp { get; set; }

        /// <summary>
        /// Gets or sets the time stamp server.
        /// </summary>
        public string TimestampServer { get; set; }

        /// <summary>
        /// Gets or sets a flag that indicates that we wanted to include long term validation in the signature
        /// </summary>
        public bool EnableLongTermValidation { get; set; }

        /// <summary>
        /// Gets or sets a flag that indicates that a document timestamp (the timestamp trail) is added after signing.
        /// </summary>
        public bool UseTrailTimestamp { get; set; }

        /// <summary>
        /// Gets or sets a flag that indicates that the image in the signature has a transparent background and have to mask it as such
        /// </summary>
        public bool ImageTransparentBackground { get; set; }

        /// <summary>
        /// Gets or sets a flag that indicates that we want to use a invisible signaure, also used to indicates act that a signature should be swapped out from an existing field
        /// </summary>
        public bool InvisibleSignature { get; set; }

        /// <summary>
        /// Gets or sets the text signature properties
        /// </summary>
        /// <value>The text signature properties.</value>
        public ITextSignatureProperties TextSignatureProperties { get; set; }

        /// <summary>
        /// Gets or sets the type of the PDF conversion.
        /// </summary>
        /// <value>The type of the PDF conversion.</value>
        public PdfConversionType PdfConversionType { get; set; }

        /// <summary>
        /// Gets or sets the index of the field.
        /// </summary>
        /// <value>The index of the field. If value is -1 then the signature is written to the next available signature field.</value>
        public int? FieldIndex { get; set; }

        /// <summary>
        /// Carries an IMetadata alongside the signing inputs; it is passed through unchanged by
        /// this class.
        /// </summary>
        public IMetadata Metadata { get; set; }
    }
}
