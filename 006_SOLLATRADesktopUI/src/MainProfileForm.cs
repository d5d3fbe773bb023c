/*
 * Shows a small borderless window with a waiting bar while it signs a PDF stream using the
 * settings in an XML document profile. SignDocument is the entry point. It reads and checks the
 * profile, confirms the certificate is present, works out the page and the signature rectangle,
 * and passes everything to IDocumentSigner in one SignatureData object. Every outcome ends by
 * closing the form through Invoke. Callers read Signed afterwards to learn whether signing
 * succeeded. Retry prompts call SignDocument again from the start, and a license check runs in the
 * constructor before any dependency is stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SOLLATRA.Desktop.DataTransfer;
using SOLLATRA.Desktop.Signer;
using SOLLATRA.Desktop.Tools;
using NetLicense.Logic.Classes;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace SOLLATRA.Desktop.UI
{
    /// <summary>
    /// Form hosting the signing flow; a caller constructs it with its eight dependencies, calls
    /// SignDocument with an open PDF stream and a profile file path, then inspects Signed.
    /// </summary>
    public class MainProfileForm : RadForm
    {
        /// <summary>
        /// Product name passed to LicenseValidator together with the license file path.
        /// </summary>
        private const string Product = "PDFSigner";
        /// <summary>
        /// Default license location under the roaming application data folder, inside a folder
        /// named by BrandResolver.Name; the constructor may replace it before the license is
        /// validated.
        /// </summary>
        private readonly string _licensePath = Environment.ExpandEnvironmentVariables(@"%appdata%\" + BrandResolver.Name + @"\PDFSigner\license.lic");
        private readonly IAposeLicenseActivator _aposeLicenseActivator;
        private readonly SOLLATRA.Desktop.Profiles.IDocumentProfileValidator _documentProfileValidator;
        private readonly IDocumentSigner _documentSigner;
        private readonly ISerializer _xmlSerializer;
        private readonly ICertificateLister _certificateLister;
        private readonly ISettingsReader _settingsReader;
        private readonly IDocumentPageCounter _documentPageCounter;
        private readonly IDocumentDimensionsReader _documentDimensionsReader;
        private RadWaitingBar radWaitingBar1;
        private IContainer components = null;

        public MainProfileForm(ISerializer xmlSerializer, IDocumentSigner documentSigner, SOLLATRA.Desktop.Profiles.IDocumentProfileValidator documentProfileValidator, IAposeLicenseActivator aposeLicenseActivator, 
            ICertificateLister certificateLister, ISettingsReader settingsReader, IDocumentPageCounter documentPageCounter, IDocumentDimensionsReader documentDimensionsReader)
        {
            // A license.lic placed next to the entry assembly takes precedence over the one under
            // application data.
            var assemblyPath = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\license.lic";
            if(File.Exists(assemblyPath))
                _licensePath = assemblyPath;

            // Runs before the dependencies are stored and before the controls exist, so only
            // _licensePath is ready at this point.
            ValidateLicense();

            _xmlSerializer = xmlSerializer;
            _documentSigner = documentSigner;

            _documentProfileValidator = documentProfileValidator;
            _aposeLicenseActivator = aposeLicenseActivator;
            _certificateLister = certificateLister;
            _settingsReader = settingsReader;
            _documentPageCounter = documentPageCounter;
            _documentDimensionsReader = documentDimensionsReader;

            InitializeComponent();
        }

        /// <summary>
        /// Converts a length in PDF points (72 per inch) to pixels at 110 per inch, truncating
        /// toward zero; for example a 612-point page width gives 612/72 = 8.5 inches, times 110 =
        /// 935.
        /// </summary>
        private static int ConvertTo110Dpi(double input)
        {
            return (int) ((input/72d)*110);
        }

        /// <summary>
        /// Signs the given stream according to the profile file at path profile, reporting each
        /// failure with a message box and closing the form either way; Signed is true only when
        /// IDocumentSigner.Sign completes without throwing.
        /// </summary>
        public void SignDocument(Stream document, string profile)
        {
            // Activates the embedded library license on every call, retries included, before any
            // document work starts.
            SetLicense();
            radWaitingBar1.StartWaiting();
            
            AsyncHelpers.RunSync(async () =>
                                 {
                                     // The profile file is read whole and deserialized afresh on
                                     // each call, so edits saved in the editor dialog are not seen
                                     // by this run.
                                     var documentProfile = _xmlSerializer.DeSerialize<SOLLATRA.Desktop.Profiles.DocumentProfile>(File.ReadAllBytes(profile));
                                     // The profile id handed to the editor is the file name
                                     // without its extension, for example "invoice" for
                                     // "C:\profiles\invoice.xml".
                                     string documentProfileId = Path.GetFileNameWithoutExtension(profile);

                                     SOLLATRA.Desktop.Profiles.IDocumentProfileValidatorResult validation = _documentProfileValidator.Validate(documentProfile);

                                     bool isvalid = true;

                                     // A profile that fails validation lists each validation
                                     // message on its own line, then opens the editor, and the
                                     // document stays unsigned even if the user fixes the profile
                                     // there.
                                     if (!validation.IsValid)
                                     {
                                         RadMessageBox.Show(string.Format("U heeft de volgende verplichte velden niet ingevuld:\r\n{0}", string.Join("\r\n", validation.ValidationMessages)), "Verplichte velden", MessageBoxButtons.OK, RadMessageIcon.Error);

                                         // The editor is shown modally on the form's own thread
                                         // through Invoke, with this form as owner.
                                         Invoke(new Action(() =>
                                                           {
                                                               var editor = new DocumentProfileEditorForm(_xmlSerializer, _certificateLister, _settingsReader) {DocumentProfilePath = profile, DocumentProfileId = documentProfileId};
                                                               editor.ShowDialog(this);
                                                           }));

                                         // Closing unsigned after the editor closes ends this
                                         // call; the caller has to start signing again.
                                         CloseUnsigned();
                                         return;
                                     }

                                     // Availability is checked by the thumbprint stored in the
                                     // profile before any page or geometry work happens.
                                     if (!_certificateLister.IsAvailable(documentProfile.Signature.Certificate.Thumbprint))
                                     {
                                         if (RadMessageBox.Show("Het certificaat is niet beschikbaar. Controleer of de kaartlezer is aangesloten", "Certificaat niet gevonden", MessageBoxButtons.RetryCancel, RadMessageIcon.Error) == DialogResult.Retry)
                                         {
                                             // Retry restarts the whole flow from license
                                             // activation; the outer call returns straight away so
                                             // only the inner run closes the form.
                                             SignDocument(document, profile);
                                             return;
                                         }

                                         // Cancel skips signing but still reaches the Close at the
                                         // end; Signed is not changed there, so a new form reports
                                         // false.
                                         isvalid = false;
                                     }

                                     if (isvalid)
                                     {
                                         // Maps the profile's conversion enum to PdfConversionType
                                         // by member name, so both enums must share the same
                                         // names.
                                         var pdfConversionType = (PdfConversionType) Enum.Parse(typeof(PdfConversionType), documentProfile.Conversion.ConversionType.ToString());

                                         // Profile pages count from 1 and the signer counts from
                                         // 0, so page 3 becomes pageId 2.
                                         int pageId = documentProfile.Signature.Appearance.Position.Page - 1;

                                         // LastPage overrides the configured page number with the
                                         // document's page count minus one, for example a 5-page
                                         // document gives pageId 4.
                                         if (documentProfile.Signature.Appearance.Position.LastPage)
                                         {
                                             pageId = await _documentPageCounter.GetPageCount(document, new CancellationTokenSource());
                                             pageId = pageId-1; //0-tal berekenen
                                         }


                                         // Missing X, Y, width or height fall back to 0; X and Y
                                         // are kept unless a fixed position below replaces them.
                                         int left = documentProfile.Signature.Appearance.Position.X ?? 0;
                                         int top = documentProfile.Signature.Appearance.Position.Y ?? 0;

                                         int width = documentProfile.Signature.Appearance.Size.Width ?? 0;
                                         int height = documentProfile.Signature.Appearance.Size.Height ?? 0;

                                         //Calculate fixed postion pdf
                                         if (documentProfile.Signature.Appearance.Position.IsFixedPosition)
                                         {
                                             // Dimensions are read for the same zero-based page
                                             // the signature goes on, and are converted below into
                                             // the same 110-per-inch units as the profile size.
                                             var dimensions = await _documentDimensionsReader.ReadDimension(document, pageId);

                                             dimensions.Width = ConvertTo110Dpi(dimensions.Width);
                                             dimensions.Height = ConvertTo110Dpi(dimensions.Height);

                                             // Each case places the rectangle against the
                                             // converted page size using integer division. For a
                                             // 935 by 1210 page and a 200 by 80 signature,
                                             // TopCenter gives left 467 - 100 = 367 and top 0.
                                             // BottomRight gives left 735 and top 1130. A value
                                             // matched by no case leaves X and Y in place.
                                             switch (documentProfile.Signature.Appearance.Position.FixedPosition)
                                             {
                                                 case SOLLATRA.Desktop.Profiles.FixedPosition.TopLeft:
                                                     top = 0;
                                                     left = 0;
                                                     break;

                                                 case SOLLATRA.Desktop.Profiles.FixedPosition.TopCenter:
                                                     top = 0;
                                                     left = (dimensions.Width / 2) - (width / 2);
                                                     break;
                                                 case SOLLATRA.Desktop.Profiles.FixedPosition.TopRight:
                                                     top = 0;
                                                     left = dimensions.Width - width;
                                                     break;
                                                 case SOLLATRA.Desktop.Profiles.FixedPosition.MiddleLeft:
                                                     top = (dimensions.Height / 2) - (height / 2);
                                                     left = 0;
                                                     break;
                                                 case SOLLATRA.Desktop.Profiles.FixedPosition.MiddleCenter:
                                                     top = (dimensions.Height / 2) - (height / 2);
                                                     left = (dimensions.Width / 2) - (width / 2);
                                                     break;
                                                 case SOLLATRA.Desktop.Profiles.FixedPosition.MiddleRight:
                                                     top = (dimensions.Height / 2) - (height / 2);
                                                     left = dimensions.Width - width;
                                                     break;
                                                 case SOLLATRA.Desktop.Profiles.FixedPosition.BottomLeft:
                                                     top = dimensions.Height - height;
                                                     left = 0;
                                                     break;
                                                 case SOLLATRA.Desktop.Profiles.FixedPosition.BottomCenter:
                                                     top = dimensions.Height - height;
                                                     left = (dimensions.Width / 2) - (width / 2);
                                                     break;
                                                 case SOLLATRA.Desktop.Profiles.FixedPosition.BottomRight:
                                                     top = dimensions.Height - height;
                                                     left = dimensions.Width - width;
                                                     break;
                                             }
                                         }

                                         // Gathers everything the signer needs. A Certify flag
                                         // selects an Mdp signature, otherwise a plain one.
                                         // Visibility is the inverse of the image's Visible flag.
                                         // Text signature properties are always left null.
                                         var signatureData = new SignatureData
                                                             {
                                                                 ThumbPrint = documentProfile.Signature.Certificate.Thumbprint,
                                                                 Stream = document,
                                                                 Shape = new Rectangle(left, top, width, height),
                                                                 PageId = pageId,
                                                                 Image = documentProfile.Signature.Appearance.Image.Content,
                                                                 SignatureType = documentProfile.Signature.Type.Certify ? SignatureType.Mdp : SignatureType.Signature,
                                                                 Reason = documentProfile.Signature.Data.Reason,
                                                                 Location = documentProfile.Signature.Data.Location,
                                                                 Name = documentProfile.Signature.Data.Name,
                                                                 UseTimestamp = documentProfile.Signature.Timestamp.Enabled,
                                                                 TimestampServer = documentProfile.Signature.Timestamp.ServiceUri,
                                                                 EnableLongTermValidation = documentProfile.Signature.LongTermValidation.Enabled,
                                                                 UseTrailTimestamp = documentProfile.Signature.ArchiveTimestamp.Enabled,
                                                                 ImageTransparentBackground = documentProfile.Signature.Appearance.Image.IsTranparent,
                                                                 InvisibleSignature = !documentProfile.Signature.Appearance.Image.Visible,
                                                                 TextSignatureProperties = null,
                                                                 PdfConversionType = pdfConversionType,
                                                                 Metadata = new Metadata{Custom = new List<MetadataField>()}
                                                             };

                                         // Each profile metadata field is copied into a new
                                         // MetadataField; an empty profile list leaves Custom
                                         // empty.
                                         foreach (var metadataField in documentProfile.Metadata)
                                         {
                                             signatureData.Metadata.Custom.Add(new MetadataField{Name = metadataField.Name, Value = metadataField.Value, Namespace = metadataField.Namespace});
                                         }


                                         // Each catch below shows a message and ends the call;
                                         // only the card-reader branches offer Retry, which
                                         // restarts SignDocument from the beginning.
                                         try
                                         {
                                             await _documentSigner.Sign(signatureData);
                                         }
                                         catch (SBPDFCore.EElPDFError pdfError)
                                         {
                                             // This SecureBlackbox error is recognised only by its
                                             // message text, so a changed library message would
                                             // drop it into the last branch below, which shows the
                                             // library's text before closing unsigned.
                                             if (pdfError.Message.StartsWith("There is only one MDP"))
                                             {
                                                 RadMessageBox.Show("Het document bevat al een handtekening of certificering. " +
                                                                    "Er is één certificering per document mogelijk waarna ondertekenen niet meer is toegestaan.", "Certificeren", MessageBoxButtons.OK, RadMessageIcon.Info);
                                             }
                                             else if (pdfError.ErrorCode == 720899)
                                             {
                                                 // The branch matched on this library error code
                                                 // tells the user the requested page number is beyond
                                                 // the document's page count.
                                                 RadMessageBox.Show("Het door u opgegeven paginanummer is hoger dan het aantal pagina's van het document wat u wilt ondertekenen.", "Paginanummer", MessageBoxButtons.OK, RadMessageIcon.Info);

                                             }
                                             else
                                             {
                                                 RadMessageBox.Show("Het ondertekenen is niet gelukt: " + pdfError.Message, "Ondertekenen", MessageBoxButtons.OK, RadMessageIcon.Info);
                                             }
                                             CloseUnsigned();
                                             return;
                                         }
                                         catch (SocketException e)
                                         {
                                             // Socket failures are reported as an unreachable
                                             // timestamp server, since that connection is made
                                             // during signing when timestamping is enabled.
                                             RadMessageBox.Show("Er kan geen verbinding worden gemaakt met de tijdstempelserver. Controlleer " +
                                                                "uw internet verbinding en probeer het opnieuw. Het ondertekenen is niet gelukt.", "Tijdstempel", MessageBoxButtons.OK, RadMessageIcon.Info);
                                             CloseUnsigned();

                                             return;
                                         }
                                         catch (SBHTTPSClient.EElHTTPSConnectionShutdownError e)
                                         {
                                             // A dropped HTTPS connection gets the same timestamp
                                             // message, with an added hint to check the server
                                             // address in the settings.
                                             RadMessageBox.Show("Er kan geen verbinding worden gemaakt met de tijdstempelserver. Controlleer " +
                                                                "uw internet verbinding of de url van de server bij instellingen en probeer het opnieuw. Het ondertekenen is niet gelukt.", "Tijdstempel", MessageBoxButtons.OK, RadMessageIcon.Info);
                                             CloseUnsigned();
                                             return;
                                         }
                                         catch (SBCryptoProvWin32.EElWin32CryptoProviderError ex)
                                         {
                                             // A crypto provider message containing "1223" is
                                             // shown as a signing cancelled because no PIN was
                                             // received, with no retry offered.
                                             if (ex.Message.Contains("1223"))
                                             {
                                                 RadMessageBox.Show("Het ondertekenen is geannuleerd. Er werd geen pincode ontvangen.", "Ondertekenen", MessageBoxButtons.OK, RadMessageIcon.Info);
                                                 CloseUnsigned();
                                                 return;
                                             }

                                             // Any other crypto provider error is treated as a
                                             // possibly disconnected card reader and offers a
                                             // retry.
                                             if (RadMessageBox.Show("Mogelijk is uw kaartlezer niet aangesloten. Het ondertekenen is niet gelukt.", "Ondertekenen", MessageBoxButtons.RetryCancel, RadMessageIcon.Error) == DialogResult.Retry)
                                             {
                                                 SignDocument(document, profile);
                                                 return;
                                             }

                                             CloseUnsigned();
                                             return;
                                         }
                                         catch (ArgumentException e)
                                         {
                                             // An ArgumentException from the signer is reported as
                                             // values outside the allowed range.
                                             RadMessageBox.Show("De opgegeven waardes liggen niet binnen het toegestaande bereik.", "Waardes",
                                                                MessageBoxButtons.OK, RadMessageIcon.Info);
                                             CloseUnsigned();
                                             return;

                                         }
                                         catch (OutOfMemoryException e)
                                         {
                                             // An OutOfMemoryException during signing is reported
                                             // as an image size that cannot be processed.
                                             RadMessageBox.Show("Kan de afmeting van de afbeelding niet verwerken", "Afbeelding", MessageBoxButtons.OK, RadMessageIcon.Info);
                                             CloseUnsigned();
                                             return;
                                         }
                                         catch (Exception e)
                                         {
                                             // Any remaining exception gets the same card-reader
                                             // retry prompt as the crypto provider branch.
                                             if (RadMessageBox.Show("Mogelijk is uw kaartlezer niet aangesloten. Het ondertekenen is niet gelukt.", "Ondertekenen", MessageBoxButtons.RetryCancel, RadMessageIcon.Error) == DialogResult.Retry)
                                             {
                                                 SignDocument(document, profile);
                                                 return;
                                             }

                                             CloseUnsigned();
                                             return;
                                         }

                                         // Reached only when Sign returned normally; this is the
                                         // only place Signed becomes true.
                                         Signed = true;
                                     }

                                     // Invoke needs a window handle, so one is created first when
                                     // the form has not been shown yet.
                                     if (!IsHandleCreated) CreateHandle();
                                     Invoke(new Action(Close));
                                 });
        }

        /// <summary>
        /// Shared exit for every failure path: marks the result as unsigned and closes the form
        /// through Invoke, creating a handle first if needed.
        /// </summary>
        private void CloseUnsigned()
        {
            Signed = false;
            if (!IsHandleCreated) CreateHandle();
            Invoke(new Action(Close));
        }

        /// <summary>
        /// Result read by the caller after the form closes; only SignDocument and CloseUnsigned set
        /// it.
        /// </summary>
        public bool Signed { get; private set; }

        /// <summary>
        /// Checks the license file against the product name and the embedded license certificate,
        /// and closes the form when the check fails or throws.
        /// </summary>
        private void ValidateLicense()
        {
            try
            {
                var licenceVaild = LicenseValidator.IsValid(_licensePath, Product, LicenseCertificate.Certificate);

                if (!licenceVaild)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                Close();
            }
        }

        private void SetLicense()
        {
            // The embedded license bytes are wrapped in a stream that is disposed as soon as
            // Activate returns.
            using (var licenseStream = new MemoryStream(Properties.Resources.Aspose_Pdf))
            {
                _aposeLicenseActivator.Activate(licenseStream);
            }
        }

        private void MainProfileForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer component container when disposing managed resources, then defers
        /// to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a borderless 377 by 43 form, centered on its parent, whose only control is the
        /// dash-style waiting bar that SignDocument starts.
        /// </summary>
        private void InitializeComponent()
        {
            radWaitingBar1 = new RadWaitingBar();
            ((ISupportInitialize) radWaitingBar1).BeginInit();
            ((ISupportInitialize) this).BeginInit();
            SuspendLayout();

            radWaitingBar1.Location = new Point(3, 3);
            radWaitingBar1.Name = "radWaitingBar1";
            radWaitingBar1.Size = new Size(372, 39);
            radWaitingBar1.StretchIndicatorsHorizontally = true;
            radWaitingBar1.StretchIndicatorsVertically = false;
            radWaitingBar1.TabIndex = 0;
            radWaitingBar1.Text = "radWaitingBar1";
            radWaitingBar1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.Dash;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(191, 219, 255);
            ClientSize = new Size(377, 43);
            Controls.Add(radWaitingBar1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "MainProfileForm";
            RootElement.ApplyShapeToControl = true;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Bezig met ondertekenen...";
            ThemeName = "ControlDefault";
            Load += new EventHandler(MainProfileForm_Load);

            ((ISupportInitialize) radWaitingBar1).EndInit();
            ((ISupportInitialize) this).EndInit();
            ResumeLayout(false);
        }
    }
}
