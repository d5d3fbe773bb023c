/*
 * Signs a PDF held in a stream and writes the result back to that same stream through a chain of
 * collaborators. Sign optionally saves XMP metadata and, for invisible signatures, runs archive
 * conversion first. It then builds a one-certificate store from the thumbprint, creates a key
 * handler, adds a signature entry (optionally at a given field index), lays out the visible widget
 * and saves. Only after the document is closed are the optional long-term-validation update and
 * trailing document timestamp applied, and each of them reopens the stream. Widget layout converts
 * shape values with fixed ratios (66/96 for sizes, 72/110 for positions) and flips the Y axis
 * against the page height.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using SBCustomCertStorage;
using SBPAdES;
using SBPDF;
using SBPDF.Async;
using SBX509;
using IImageResizer = SOLLATRA.Desktop.Tools.IImageResizer;
using IPdfArchiveConverter = SOLLATRA.Desktop.Tools.IPdfArchiveConverter;
using IPdfMetadataExtractor = SOLLATRA.Desktop.Tools.IPdfMetadataExtractor;
using System.Runtime.CompilerServices;

namespace SOLLATRA.Desktop.Signer
{
    public class DocumentSigner : IDocumentSigner
    {
        private readonly ICertificateFinder _certificateFinder;
        private readonly IConverter _converter;
        private readonly IDocumentTimestamper _documentTimestamper;
        private readonly IFontCreator _fontCreator;
        private readonly IFontMetrics _fontMetrics;
        private readonly IImageResizer _imageResizer;
        private readonly IKeyHandlerFactory _keyHandlerFactory;
        private readonly IMaskImageGenerator _maskImageGenerator;
        private readonly IPdfArchiveConverter _pdfArchiveConverter;
        private readonly ISignatureUpdater _signatureUpdater;
        private readonly IPdfMetadataExtractor _pdfMetadataExtractor;

        /// <summary>
        /// Keeps the collaborators and calls the initiator's Init once per construction; the
        /// initiator itself is not stored.
        /// </summary>
        public DocumentSigner(IDocumentTimestamper documentTimestamper,
            IImageResizer imageResizer,
            IMaskImageGenerator maskImageGenerator,
            IPdfArchiveConverter pdfArchiveConverter,
            ISignatureUpdater signatureUpdater,
            ISignerInitiator signerInitiator,
            IFontMetrics fontMetrics,
            ICertificateFinder certificateFinder,
            IFontCreator fontCreator,
            IConverter converter,
            IKeyHandlerFactory keyHandlerFactory,
            IPdfMetadataExtractor pdfMetadataExtractor)
        {
            _documentTimestamper = documentTimestamper;
            _imageResizer = imageResizer;
            _maskImageGenerator = maskImageGenerator;
            _pdfArchiveConverter = pdfArchiveConverter;
            _signatureUpdater = signatureUpdater;
            _fontMetrics = fontMetrics;
            _certificateFinder = certificateFinder;
            _fontCreator = fontCreator;
            _converter = converter;
            _keyHandlerFactory = keyHandlerFactory;
            _pdfMetadataExtractor = pdfMetadataExtractor;
            signerInitiator.Init();
        }

        public async Task Sign(ISignatureData signatureData)
        {
            // XmpMetadata FileInfo (metadata), if metadato xml on nceeds to be updated
            if (signatureData.Metadata != null)
                _pdfMetadataExtractor.SaveMetadata(signatureData.Metadata, signatureData.Stream);

            // Conversion runs before the document is opened, so the signature is applied to the
            // converted content.
            if (signatureData.InvisibleSignature)
                _pdfArchiveConverter.Convert(signatureData.Stream, signatureData.PdfConversionType);

            // Built before the key handler because the factory takes it, and reused afterwards for
            // the validation update.
            var certificateStorage = GetCertificateStorage(signatureData);

            using (var publicKeyHandler = _keyHandlerFactory.CreateHandler(signatureData, certificateStorage))
            {
                int signatureIndex;
                TElPDFSignature signatureEntry;

                // This inner block must end, closing and disposing the document, before the
                // updater and timestamper reopen the same stream and see the new signature.
                using (TElPDFDocument pdfDocument = new TElPDFDocument())
                {
                    await pdfDocument.OpenAsync(signatureData.Stream);
                    pdfDocument.Adobe8Compatibility = false;

                    signatureIndex = await GetSignatureIndex(signatureData, pdfDocument);

                    signatureEntry = await GetSignatureEntry(signatureData, publicKeyHandler, pdfDocument, signatureIndex);

                    if (!signatureData.InvisibleSignature)
                        SetSignatureImage(signatureData, signatureEntry, pdfDocument);

                    // Closing with true saves the changes, which writes the signature into the
                    // stream.
                    await pdfDocument.CloseAsync(true);
                }

                // Long-term validation data is added only for the Signature type, not for the
                // other signature type.
                if (signatureData.EnableLongTermValidation && signatureData.SignatureType == SignatureType.Signature)
                    await _signatureUpdater.UpdateSignature(signatureData.Stream, certificateStorage);

                // The trailing timestamp runs last, after any validation update, and needs both
                // the flag and a non-empty server URL.
                if (signatureData.UseTrailTimestamp && !string.IsNullOrEmpty(signatureData.TimestampServer) &&
                    signatureData.SignatureType == SignatureType.Signature)
                    await _documentTimestamper.SetDocumentTimeStamp(signatureData.Stream, signatureData.TimestampServer);
            }
        }

        /// <summary>
        /// Wraps the certificate found by thumbprint in an in-memory store; when the thumbprint
        /// matches nothing, the finder's empty certificate object is what gets added.
        /// </summary>
        private TElMemoryCertStorage GetCertificateStorage(ISignatureData signatureData)
        {
            TElX509Certificate cert = _certificateFinder.GetCertificate(signatureData.ThumbPrint);

            TElMemoryCertStorage certStorage = new TElMemoryCertStorage();
            certStorage.Add(cert, false);
            return certStorage;
        }

        /// <summary>
        /// Positions and fills the visible widget from the pixel shape. Sizes scale by 66/96 and
        /// offsets by 72/110 in integer arithmetic, so the results truncate. PDF coordinates grow
        /// upward, so OffsetY is page height minus converted top minus widget height: page height
        /// 842, Top 110 and height 96 give 842 − 72 − 66 = 704.
        /// </summary>
        private void SetSignatureImage(ISignatureData signatureData, TElPDFSignature signatureEntry,
            TElPDFDocument pdfDocument)
        {
            int width = signatureData.Shape.Width;
            int height = signatureData.Shape.Height;

            signatureEntry.WidgetProps.AutoStretchBackground = false;
            signatureEntry.WidgetProps.AutoSize = false;
            signatureEntry.WidgetProps.Background.Interpolate = false;
            signatureEntry.WidgetProps.AutoPos = false;
            


            if (signatureData.TextSignatureProperties == null)
            {
                // Scaling first makes the JPEG background and the mask share the shape's exact
                // pixel size.
                signatureData.Image = _imageResizer.ScaleImage(signatureData.Image, width, height);

                signatureEntry.WidgetProps.Width = width*66/96;
                signatureEntry.WidgetProps.Height = height*66/96;

                // Example: X = 220 gives 220*72/110 = 144.
                signatureEntry.WidgetProps.OffsetX = signatureData.Shape.X*72/110;
                signatureEntry.WidgetProps.OffsetY =
                    pdfDocument.get_PageInfos(signatureData.PageId).Height - signatureData.Shape.Top*72/110 -
                    height*66/96;

                if (signatureData.ImageTransparentBackground)
                {
                    // The mask comes from the already scaled image, so its width and height match
                    // the background set below.
                    using (var ms = new MemoryStream(_maskImageGenerator.GetMaskImage(signatureData.Image)))
                    {
                        signatureEntry.WidgetProps.Background.MaskImage.Data = ms.ToArray();
                        signatureEntry.WidgetProps.Background.MaskImage.Height = height;
                        signatureEntry.WidgetProps.Background.MaskImage.Width = width;
                        signatureEntry.WidgetProps.Background.MaskImage.ImageType = TSBPDFImageType.pitCustom;
                    }
                }

                signatureEntry.WidgetProps.BackgroundStyle = TSBPDFWidgetBackgroundStyle.pbsCustom;
                signatureEntry.WidgetProps.Background.Data = _imageResizer.ConvertToJpeg(signatureData.Image);
                
                signatureEntry.WidgetProps.Background.ImageType = TSBPDFImageType.pitJPEG;
                signatureEntry.WidgetProps.Background.Height = height;
                signatureEntry.WidgetProps.Background.Width = width;
                

                // Stretch uses floating-point division, so it can differ from the integer widget
                // size: a width of 100 gives Width 68 but StretchX 68.75.
                signatureEntry.WidgetProps.StretchX = signatureEntry.WidgetProps.Background.Width*66d/96d;
                signatureEntry.WidgetProps.StretchY = signatureEntry.WidgetProps.Background.Height*66d/96d;

                // Set only when a field index was supplied.
                signatureEntry.WidgetProps.IgnoreExistingAppearance = signatureData.FieldIndex != null;
            }
            else
            {
                // With a font file, a TrueType font is added through the font creator together
                // with the text; otherwise a simple font is named by its PostScript name.
                if (!string.IsNullOrEmpty(signatureData.TextSignatureProperties.FileName))
                    _fontCreator.AddTrueTypeFont(signatureData.TextSignatureProperties.FileName,
                        signatureData.TextSignatureProperties.Text, signatureEntry.WidgetProps);
                else
                {
                    signatureEntry.WidgetProps.AddFont(new TElPDFSimpleFont
                    {
                        BaseFont = signatureData.TextSignatureProperties.FontPostScriptName,
                        FontName = signatureData.TextSignatureProperties.FontPostScriptName
                    });
                }

                // The font size is chosen to fit the text into the shape, then the text is
                // measured at that size to get its pixel box.
                int fontSize = _fontMetrics.MeasureFontSize(signatureData.TextSignatureProperties.Text,
                    signatureData.TextSignatureProperties.FontName, signatureData.Shape);
                var fontPixelSize = _fontMetrics.MeasureString(signatureData.TextSignatureProperties.Text,
                    signatureData.TextSignatureProperties.FontName, fontSize);

                // When the text box is smaller than the shape in either dimension, both width and
                // height are taken from the text.
                if (fontPixelSize.Width < width || fontPixelSize.Height < height)
                {
                    width = fontPixelSize.Width;
                    height = fontPixelSize.Height;
                }

                // Channels become 0–1 fractions for the content stream; red 255, green 128, blue 0
                // becomes 1 0.5 0.
                double rfont = _converter.ConvertColor(signatureData.TextSignatureProperties.FontColor.R);
                double gfont = _converter.ConvertColor(signatureData.TextSignatureProperties.FontColor.G);
                double bfont = _converter.ConvertColor(signatureData.TextSignatureProperties.FontColor.B);

                // Offsets scale with the box: for height 40, topOffset is 8.244 and the text Y
                // becomes 12.366.
                double topOffset = height*0.2061;
                double leftOffset = width*0.005;

                TElPDFSignatureWidgetTextList txt = signatureEntry.WidgetProps.CustomText;
                // CustomData is formatted with the English culture so the fractions in the "r g b
                // rg" fill-colour operator are written with dots, as PDF operands require.
                txt.Add(new TElPDFSignatureWidgetText
                {
                    FontSizeX = fontSize*0.94,
                    FontSizeY = fontSize*0.94,
                    Text = signatureData.TextSignatureProperties.Text,
                    X = leftOffset,
                    Y = topOffset*1.5,
                    CustomData =
                        string.Format(new CultureInfo("en"), "{0} {1} {2} rg\r\n", rfont, gfont, bfont)
                });

                // Padding adds 1.95% to the width and 10.7% to the height, truncated: 200 by 40
                // becomes 203 by 44.
                width = width + (int) (width*0.0195);
                height = height + (int) (height*0.107);

                signatureEntry.WidgetProps.AutoFontSize = false;
                signatureEntry.WidgetProps.AutoSize = false;
                // Same 66/96 sizing and flipped 72/110 offset as the image branch, but applied to
                // the padded text box.
                signatureEntry.WidgetProps.Width = width*66/96;
                signatureEntry.WidgetProps.Height = height*66/96;

                signatureEntry.WidgetProps.OffsetX = signatureData.Shape.X*72/110;
                signatureEntry.WidgetProps.OffsetY =
                    pdfDocument.get_PageInfos(signatureData.PageId).Height - signatureData.Shape.Top*72/110 -
                    height*66/96;

                signatureEntry.WidgetProps.BackgroundStyle = TSBPDFWidgetBackgroundStyle.pbsNoBackground;
            }
        }

        /// <summary>
        /// Fetches the entry created by GetSignatureIndex and turns off automatic placement,
        /// sizing, text and font sizing, so the widget values set later stand as given. It then
        /// copies page, reason, location, author and visibility from the request and stamps the
        /// current UTC time.
        /// </summary>
        private static async Task<TElPDFSignature> GetSignatureEntry(ISignatureData signatureData,
            TElPDFAdvancedPublicKeySecurityHandler publicKeyHandler, TElPDFDocument pdfDocument, int signatureIndex)
        {
            TElPDFSignature signatureEntry = await pdfDocument.GetSignatureEntryAsync(signatureIndex);
            signatureEntry.WidgetProps.AutoPos = false;
            signatureEntry.WidgetProps.AutoSize = false;
            signatureEntry.WidgetProps.AutoText = false;
            signatureEntry.WidgetProps.Print = true;
            signatureEntry.WidgetProps.HideDefaultText = true;
            signatureEntry.WidgetProps.ShowTimestamp = false;
            signatureEntry.WidgetProps.ShowOnAllPages = false;
            signatureEntry.WidgetProps.AutoFontSize = false;

            signatureEntry.Page = signatureData.PageId;
            signatureEntry.Reason = signatureData.Reason;
            signatureEntry.Location = signatureData.Location;
            signatureEntry.AuthorName = signatureData.Name;
            signatureEntry.Invisible = signatureData.InvisibleSignature;
            signatureEntry.AllowedChanges = 2;
            // SignatureType.Signature maps to 1; every other value maps to 2.
            signatureEntry.SignatureType = (short)(signatureData.SignatureType == SignatureType.Signature ? 1 : 2);
            // The handler built in Sign is attached here, so it must outlive the document, which
            // the outer using in Sign ensures.
            signatureEntry.Handler = publicKeyHandler;
            signatureEntry.SigningTime = System.DateTime.UtcNow;

            return signatureEntry;
        }

        /// <summary>
        /// Adds a signature without an index when FieldIndex is null, otherwise passes the given
        /// index, and returns the new entry's index.
        /// </summary>
        private static async Task<int> GetSignatureIndex(ISignatureData signatureData, TElPDFDocument pdfDocument)
        {
            return !signatureData.FieldIndex.HasValue
                ? await pdfDocument.AddSignatureAsync()
                : await pdfDocument.AddSignatureAsync(signatureData.FieldIndex.Value);
        }
    }
}
