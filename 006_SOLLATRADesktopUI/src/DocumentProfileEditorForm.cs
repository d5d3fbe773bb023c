/*
 * Edits a signing profile that is stored as one XML file per profile under the user's application
 * data folder. On Load, LoadDocumentProfile reads either the file named by DocumentProfileId or
 * the file at DocumentProfilePath through the injected serializer, and copies each section into
 * the controls. On Shown, an imported profile can be topped up with values from the settings
 * reader. btnSave_Click checks the input: the profile name and an image/conversion clash stop the
 * save outright, while softer problems are listed in a Yes/No prompt. Save then rebuilds a
 * DocumentProfile from the controls and writes it back. The caller must set the three public
 * properties before the form is shown, because the load path reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using SOLLATRA.Desktop.Profiles;
using SOLLATRA.Desktop.Tools;
using SOLLATRA.Desktop.UI.Properties;
using Telerik.WinControls;

namespace SOLLATRA.Desktop.UI
{
    /// <summary>
    /// Dialog form whose controls hold the only working copy of the profile; the DocumentProfile
    /// read in LoadDocumentProfile is a local and is gone once that method returns.
    /// </summary>
    public class DocumentProfileEditorForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Folder holding the profile XML files. The trailing backslash lets Exists and Save append
        /// a file name directly. Directory.GetFiles in Exists throws if this folder does not exist.
        /// </summary>
        readonly string _documentProfiles = Environment.ExpandEnvironmentVariables($"%appdata%\\{BrandResolver.Name}\\PDFSigner\\DocumentProfiles\\");
        /// <summary>
        /// Parent folder of the profile store; LoadDefaults appends SignatureImages and the
        /// configured image file name to it.
        /// </summary>
        readonly string _path = Environment.ExpandEnvironmentVariables($"%appdata%\\{BrandResolver.Name}\\PDFSigner\\");
        private readonly ICertificateLister _certificateLister;
        private const string SignatureImages = "SignatureImages";
        private readonly ISerializer _xmlSerializer;
        private readonly ISettingsReader _settingsReader;

        /// <summary>
        /// The dependencies are stored before InitializeComponent runs. None of them is used until
        /// Load, Shown or a button handler runs.
        /// </summary>
        public DocumentProfileEditorForm(ISerializer xmlSerializer, ICertificateLister certificateLister, ISettingsReader settingsReader)
        {
            _xmlSerializer = xmlSerializer;
            _certificateLister = certificateLister;
            _settingsReader = settingsReader;
            InitializeComponent();
        }

        /// <summary>
        /// File name, without .xml, of a stored profile to edit. When set, Save writes back to that
        /// same file and btnSave_Click skips the duplicate-name check.
        /// </summary>
        public string DocumentProfileId { get; set; }

        /// <summary>
        /// Full path of an external profile file to load. If both this and DocumentProfileId are
        /// set, this one wins because it is read last. Save never writes to this path.
        /// </summary>
        public string DocumentProfilePath { get; set; }

        /// <summary>
        /// When true, Shown offers to overwrite fields with the configured defaults after the file
        /// has been loaded.
        /// </summary>
        public bool IsImport { get; set; }

        /// <summary>
        /// Disables the whole image group for an invisible signature. LoadDocumentProfile and
        /// LoadDefaults reach this handler too when they change chkInvisible.Checked.
        /// </summary>
        private void chkInvisible_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            grpImage.Enabled = !chkInvisible.IsChecked;
        }

        private void btnResetTimestampService_Click(object sender, EventArgs e)
        {
            // Only refills the URL box; the timestamp and archive check boxes keep their state.
            this.txtTimeserviceUrl.Text = SigningSettings.DefaultTimeStampUrl;
        }

        private void LoadDocumentProfile()
        {
            // With neither an ID nor a path, the designer defaults stay in place; this is the
            // new-profile case.
            if (string.IsNullOrWhiteSpace(DocumentProfileId) && string.IsNullOrWhiteSpace(DocumentProfilePath)) return;

            // Starts from an empty profile so the guarded reads below work on a real object; a
            // serializer result replaces it when a source is given.
            DocumentProfile documentProfile = new DocumentProfile();

            if (!string.IsNullOrWhiteSpace(DocumentProfileId))
            {
                // An ID of "abc" reads abc.xml inside _documentProfiles. A missing or unreadable
                // file makes ReadAllBytes or DeSerialize throw out of the Load handler.
                documentProfile = _xmlSerializer.DeSerialize<DocumentProfile>(File.ReadAllBytes(_documentProfiles + DocumentProfileId + ".xml"));
            }

            if (!string.IsNullOrWhiteSpace(DocumentProfilePath))
            {
                documentProfile = _xmlSerializer.DeSerialize<DocumentProfile>(File.ReadAllBytes(DocumentProfilePath));
            }

            txtProfileName.Text = documentProfile.Name;

            // Every section is optional in the XML, so each block is guarded with ?. and leaves
            // the designer default in place when its section is absent.
            if (documentProfile.Signature?.Data != null)
            {
                txtName.Text = documentProfile.Signature.Data.Name;
                txtLocation.Text = documentProfile.Signature.Data.Location;
                txtReason.Text = documentProfile.Signature.Data.Reason;
            }

            // A missing Type section is treated as a plain signature, which matches the designer's
            // default radio choice.
            if (documentProfile.Signature?.Type != null)
            {
                if (documentProfile.Signature.Type.Certify)
                {
                    rdiCertify.CheckState = CheckState.Checked;
                }
                else
                {
                    rdiSignature.CheckState = CheckState.Checked;
                }
            }
            else
            {
                rdiSignature.CheckState = CheckState.Checked;
            }

            if (documentProfile.Signature?.LongTermValidation != null)
            {
                // Only the Enabled flag is kept for long-term validation; the section has no other
                // field the form shows.
                chkLongTerm.Checked = documentProfile.Signature.LongTermValidation.Enabled;
            }

            if (documentProfile.Signature?.Timestamp != null)
            {
                chkTimestamp.Checked = documentProfile.Signature.Timestamp.Enabled;
                // The URL box is filled from the Timestamp section only. Save writes this single
                // value into both Timestamp and ArchiveTimestamp.
                txtTimeserviceUrl.Text = documentProfile.Signature.Timestamp.ServiceUri;
            }

            if (documentProfile.Signature?.ArchiveTimestamp != null)
            {
                chkTimestampArchive.Checked = documentProfile.Signature.ArchiveTimestamp.Enabled;
            }

            if (documentProfile.Signature?.Certificate != null)
            {
                // The thumbprint is shown as stored; it is checked for format only when saving.
                this.txtThumbprint.Text = documentProfile.Signature.Certificate.Thumbprint;
            }

            if (documentProfile.Conversion != null)
            {
                // Maps the stored conversion type onto the radio group; any type without its own
                // branch there falls back to None.
                SetConversion(documentProfile.Conversion);
            }

            if (documentProfile.Signature?.Appearance?.Image != null)
            {
                // Visible is inverted into the invisible check box, which can fire
                // chkInvisible_ToggleStateChanged and disable grpImage.
                chkInvisible.Checked = !documentProfile.Signature.Appearance.Image.Visible;
                chkUseTransparent.Checked = documentProfile.Signature.Appearance.Image.IsTranparent;

                if (documentProfile.Signature.Appearance.Image.Content != null)
                {
                    // GDI+ needs the source stream to stay open for as long as the image lives, so
                    // the MemoryStream is not disposed here. Setting Image rather than
                    // ImageLocation means Save later re-encodes this picture as PNG.
                    picExampleView.Image = System.Drawing.Image.FromStream(new MemoryStream(documentProfile.Signature.Appearance.Image.Content));
                }

                if (!documentProfile.Signature.Appearance.Image.Visible)
                {
                    // Keeps grpImage disabled for an invisible signature, whether or not the
                    // toggle handler ran.
                    grpImage.Enabled = documentProfile.Signature.Appearance.Image.Visible;
                }
            }

            if (documentProfile.Signature?.Appearance?.Size != null)
            {
                // Width and Height are nullable and read with .Value, so a Size section that lacks
                // either value throws here.
                this.txtWidth.Value = documentProfile.Signature.Appearance.Size.Width.Value;
                this.txtHeight.Value = documentProfile.Signature.Appearance.Size.Height.Value;
            }

            if (documentProfile.Signature?.Appearance?.Position != null)
            {
                // Y goes to the top box and X to the left box. Page is copied even when LastPage
                // is set, because the page box is then only disabled.
                this.txtTop.Value = documentProfile.Signature.Appearance.Position.Y.Value;
                this.txtLeft.Value = documentProfile.Signature.Appearance.Position.X.Value;
                this.txtPage.Value = documentProfile.Signature.Appearance.Position.Page;
            }

            // Both check boxes are assigned even without a Position section and fall back to false
            // in that case.
            this.chkLastPage.Checked = documentProfile.Signature?.Appearance?.Position != null && documentProfile.Signature.Appearance.Position.LastPage;
            // Checking this runs chkUseFixedPosition_ToggleStateChanged, which enables the corner
            // grid and selects rdiTopLeft. The switch below then replaces that default with the
            // stored corner, so this order matters.
            this.chkUseFixedPosition.Checked = documentProfile.Signature?.Appearance?.Position != null && documentProfile.Signature.Appearance.Position.IsFixedPosition;
            // Binds the stored metadata list to the grid. Save later reads the grid rows, not this
            // list, so grid edits are what get saved.
            this.grdMetadata.DataSource = documentProfile.Metadata;

            // If FixedPosition is None it matches no case, so whatever the check box handler
            // selected stays selected.
            if (documentProfile.Signature?.Appearance?.Position == null) return;
            switch (documentProfile.Signature.Appearance.Position.FixedPosition)
            {
                case FixedPosition.TopLeft:
                    rdiTopLeft.IsChecked = true;
                    break;
                case FixedPosition.MiddleLeft:
                    rdiMiddleLeft.IsChecked = true;
                    break;
                case FixedPosition.BottomLeft:
                    rdiBottomLeft.IsChecked = true;
                    break;

                case FixedPosition.TopCenter:
                    rdiTopCenter.IsChecked = true;
                    break;
                case FixedPosition.MiddleCenter:
                    rdiMiddleCenter.IsChecked = true;
                    break;
                case FixedPosition.BottomCenter:
                    rdiBottomCenter.IsChecked = true;
                    break;

                case FixedPosition.TopRight:
                    rdiTopRight.IsChecked = true;
                    break;
                case FixedPosition.MiddleRight:
                    rdiMiddleRight.IsChecked = true;
                    break;
                case FixedPosition.BottomRight:
                    rdiBottomRight.IsChecked = true;
                    break;
            }
        }

        /// <summary>
        /// Checks the radio for the stored type; because the buttons share one group, this clears
        /// the designer's default on rdiConvertNone. For example, PdfA2B checks rdiConvertPdfA2B,
        /// and any unlisted value checks None. GetConversionType performs the reverse mapping.
        /// </summary>
        private void SetConversion(IConversion conversion)
        {
            if (conversion.ConversionType == ConversionType.PdfA1A)
            {
                rdiConvertPdfA1A.CheckState = CheckState.Checked;
                return;
            }

            if (conversion.ConversionType == ConversionType.PdfA1B)
            {
                rdiConvertPdfA1B.CheckState = CheckState.Checked;
                return;
            }

            if (conversion.ConversionType == ConversionType.PdfA2A)
            {
                rdiConvertPdfA2A.CheckState = CheckState.Checked;
                return;
            }

            if (conversion.ConversionType == ConversionType.PdfA2B)
            {
                rdiConvertPdfA2B.CheckState = CheckState.Checked;
                return;
            }

            if (conversion.ConversionType == ConversionType.PdfA3A)
            {
                rdiConvertPdfA3A.CheckState = CheckState.Checked;
                return;
            }

            if (conversion.ConversionType == ConversionType.PdfA3B)
            {
                rdiConvertPdfA3B.CheckState = CheckState.Checked;
                return;
            }

            if (conversion.ConversionType == ConversionType.PdfX1A)
            {
                rdiConvertPdfX1A.CheckState = CheckState.Checked;
                return;
            }

            if (conversion.ConversionType == ConversionType.PdfX3)
            {
                rdiConvertPdfX3.CheckState = CheckState.Checked;
                return;
            }

            rdiConvertNone.CheckState = CheckState.Checked;
        }

        /// <summary>
        /// Reads each value from the settings reader and assigns it unconditionally. On an import,
        /// every listed field is therefore replaced, even when the file supplied it. Reason,
        /// profile name, size, position, conversion and metadata are left alone.
        /// </summary>
        private void LoadDefaults()
        {
            string name = _settingsReader.GetSetting("Name");
            string thumbprint = _settingsReader.GetSetting("DefaultIdentityThumbprint");
            string location = _settingsReader.GetSetting("Location");
            // A flag counts as true only for the exact lowercase text "true"; "True" or "1" read
            // as false.
            bool isVisible = _settingsReader.GetSetting("IsSignatureVisible") == Boolean.TrueString.ToLower();
            string timestampServiceUrl = _settingsReader.GetTimeStampUrl();
            bool timestampArchive = _settingsReader.GetSetting("EnableTimestampTrail") == Boolean.TrueString.ToLower();
            bool longTerm = _settingsReader.GetSetting("EnableLongTermValidation") == Boolean.TrueString.ToLower();
            bool timestamp = _settingsReader.GetSetting("EnableTimestamp") == Boolean.TrueString.ToLower();
            // A DefaultImage of "sig.png" gives the path SignatureImages\sig.png under _path.
            string imagePath = _path + SignatureImages + "\\" + _settingsReader.GetSetting("DefaultImage");

            txtName.Text = name;
            txtThumbprint.Text = thumbprint;
            txtLocation.Text = location;
            chkInvisible.Checked = !isVisible;
            txtTimeserviceUrl.Text = timestampServiceUrl;
            chkTimestampArchive.Checked = timestampArchive;
            chkLongTerm.Checked = longTerm;
            chkTimestamp.Checked = timestamp;

            // The preview changes only when the file exists. ImageLocation, not Image, is set, so
            // Save will copy this file's bytes verbatim.
            if (File.Exists(imagePath))
            {
                picExampleView.ImageLocation = imagePath;
            }

        }

        /// <summary>
        /// Load runs before Shown, so the profile is already in the controls when Shown offers
        /// defaults.
        /// </summary>
        private void DocumentProfileEditorForm_Load(object sender, EventArgs e)
        {
            // When BrandResolver.Name is not "ZalmeVel", the preview starts with a different
            // resource image than the designer's. A profile image loaded next replaces it.
            if (BrandResolver.Name != "ZalmeVel") picExampleView.Image = Resources.TORNENIAEvmeViklogo128px;

            LoadDocumentProfile();

            // Each button gets its own RadToolTip instance, built here at runtime with a title and
            // body text.
            RadToolTip toolTip = new RadToolTip()
            {
                ToolTipIcon = ToolTipIcon.Info,
                ToolTipTitle = "Standaard waarde herstellen"
            };
            toolTip.SetToolTip(btnResetTimestampService, "Stel de standaard waarde in voor de tijdstempel service url");

            RadToolTip toolTipCert = new RadToolTip()
            {
                ToolTipIcon = ToolTipIcon.Info,
                ToolTipTitle = "Certificaat opzoeken"
            };
            toolTipCert.SetToolTip(btnFindCertificate, "Zoek het certificaat op in de lijst met geinstalleerde certificaten");

        }

        /// <summary>
        /// Runs before the dialog closes. Setting e.Cancel keeps the dialog open so the user can
        /// pick another file.
        /// </summary>
        private void openImageFileDialog_FileOk(object sender, CancelEventArgs e)
        {

            try
            {
                // Loading the image here both validates the file and reads its pixel size.
                // Disposing it straight away releases the file. For example, a 300x120 picture
                // sets width 300 and height 120.
                using (var image = System.Drawing.Image.FromFile(openImageFileDialog.FileName))
                {
                    txtWidth.Value = image.Width;
                    txtHeight.Value = image.Height;
                }
                // Only the path is kept; the PictureBox loads the file itself, and Save later
                // copies these bytes.
                picExampleView.ImageLocation = openImageFileDialog.FileName;
            }
            catch (Exception)
            {
                e.Cancel = true;
                // Clears the path so Save does not try to read a file that failed to load.
                picExampleView.ImageLocation = string.Empty;
                RadMessageBox.Show(@"Het afbeelding bestand is ongeldig", "Ongeldig", MessageBoxButtons.OK,
                    RadMessageIcon.Exclamation);
            }
        }

        private void btnSelectImage_Click(object sender, EventArgs e)
        {
            // The dialog result is ignored; the FileOk handler does all the work.
            openImageFileDialog.ShowDialog(this);
        }

        private void picExampleView_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
        }

        private void chkUseTransparent_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes only on Yes; nothing is saved on this path.
            if (RadMessageBox.Show(
                    "Weet u zeker dat u dit formulier wilt afsluiten? Alle gemaakte wijzigingen zullen verloren gaan.",
                    "Sluiten", MessageBoxButtons.YesNo, RadMessageIcon.Question) ==
                DialogResult.Yes) Close();
        }

        private bool Exists(string name)
        {
            // Deserialises every XML file in the profile folder and compares names
            // case-insensitively under the current culture, so "Standaard" matches "standaard".
            // Files that fail to read or parse are skipped silently, and the loop carries on after
            // a match.
            var files = Directory.GetFiles(_documentProfiles, "*.xml");
            var existingProfile = false;

            foreach (var file in files)
            {
                try
                {
                    var documentProfile =
                        _xmlSerializer.DeSerialize<DocumentProfile>(File.ReadAllBytes(file));

                    if (!string.IsNullOrEmpty(documentProfile.Name) &&
                        string.Equals(documentProfile.Name, name, StringComparison.CurrentCultureIgnoreCase))
                        existingProfile = true;
                }
                catch (Exception)
                {
                }
            }

            return existingProfile;
        }

        /// <summary>
        /// Checks run in order. The image/conversion clash and the profile name stop the save at
        /// once; the remaining problems are collected and the user may still choose to save.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            // The first hard stop: a visible signature image combined with any PDF conversion
            // blocks saving outright.
            if (!ValidConversionImage()) return;
            List<string> messages = new List<string>();

            if (string.IsNullOrWhiteSpace(txtProfileName.Text) )
            {
                RadMessageBox.Show(this, "Naam profiel is een verplicht veld.", "Profielnaam", MessageBoxButtons.OK,RadMessageIcon.Error);
                return;
            }


            // Uniqueness is only checked when there is no ID, which includes a profile opened from
            // DocumentProfilePath. An edited profile therefore never collides with its own stored
            // name.
            if (string.IsNullOrWhiteSpace(DocumentProfileId) && Exists(txtProfileName.Text))
            {
                RadMessageBox.Show(this, "De naam van het profiel is al in gebruik.", "Profielnaam", MessageBoxButtons.OK,RadMessageIcon.Error);
                return;
            }

            // From here on, problems are only collected; ShowMessage lets the user save anyway.
            if (string.IsNullOrWhiteSpace(this.txtName.Text)) messages.Add("Naam is een verplicht veld");
            if (string.IsNullOrWhiteSpace(this.txtLocation.Text)) messages.Add("Plaats is een verplicht veld");

            if ((chkTimestamp.Checked || chkTimestampArchive.Checked) && string.IsNullOrWhiteSpace(this.txtTimeserviceUrl.Text))
                messages.Add("Als er een tijdstempel geplaatst moet worden dan moet de tijdstempel service url ingevoerd zijn");

            Uri uri;
            // TryCreate with UriKind.Absolute rejects text without a scheme. An empty URL
            // therefore adds this message as well as the one above.
            if ((chkTimestamp.Checked || chkTimestampArchive.Checked) &&
                !Uri.TryCreate(txtTimeserviceUrl.Text, UriKind.Absolute, out uri))
                messages.Add(
                    $"Als er een tijdstempel geplaatst moet worden dan moet er een geldige tijdstempel service url ingevoerd zijn. De opgegeven waarde {txtTimeserviceUrl.Text} is ongeldig");

            // A visible signature needs a picture: either a chosen file path or an Image already
            // in the preview.
            if (!chkInvisible.Checked && string.IsNullOrWhiteSpace(picExampleView.ImageLocation) && picExampleView.Image == null)
                messages.Add("Als u een zichtbare handtekening wilt plaatsen dan dient u een afbeelding te selecteren. Gebruik de knop 'Selecteer afbeelding' om de afbeelding te selecteren");

            // Matches the spin editors' designer Minimum of 75.
            if ((txtWidth.Value < 75)) messages.Add(@"De opgegeven breedte is te klein. U dient minimaal een waarde op te geven hoger of gelijk aan 75");
            if ((txtHeight.Value < 75)) messages.Add(@"De opgegeven hoogte is te klein. U dient minimaal een waarde op te geven hoger of gelijk aan 75");

            if (string.IsNullOrWhiteSpace(txtThumbprint.Text)) messages.Add(@"U dient het thumbprint van het certificaat op te geven");

            // An empty thumbprint also fails this check, so it adds a second message next to the
            // one above.
            if (!IsValidHexString(txtThumbprint.Text.ToCharArray())) messages.Add(@"Het opgegeven thumbprint is onjuist. Een thumbprint moet 40 tekens lang zijn en mag alleen de volgende tekens bevatten: 0-9 A-F");

            if (!ShowMessage(messages)) return;

            // Save closes the form once the file has been written.
            await Save();
        }

        /// <summary>
        /// The char[] from ToCharArray satisfies IReadOnlyCollection&lt;char&gt;. Count is tested
        /// first, so a 39-character input fails without scanning its characters. Lowercase a-f pass
        /// as well as A-F.
        /// </summary>
        private static bool IsValidHexString(IReadOnlyCollection<char> hexString)
        {
            return hexString.Count == 40 && hexString.Select(currentCharacter => (currentCharacter >= '0' && currentCharacter <= '9') ||
                (currentCharacter >= 'a' && currentCharacter <= 'f') ||
                (currentCharacter >= 'A' && currentCharacter <= 'F')).All(isHexCharacter => isHexCharacter);
        }

        /// <summary>
        /// Returns true straight away when nothing was collected. Otherwise it lists each message
        /// on its own line and returns true only when the user answers Yes.
        /// </summary>
        private bool ShowMessage(IList<string> messages)
        {
            if (!messages.Any()) return true;
            var result =
                RadMessageBox.Show(this, @"Niet alle velden zijn (correct) ingevoerd:" + "\r\n\r\n" + string.Join("\r\n", messages) + "\r\n\r\n" +
                    @"Wil u doorgaan met opslaan?",
                    @"Gegevens", MessageBoxButtons.YesNo, RadMessageIcon.Question);

            return result == DialogResult.Yes;
        }

        /// <summary>
        /// The reverse of SetConversion: the first checked radio wins, and if none is checked the
        /// result is ConversionType.None.
        /// </summary>
        private ConversionType GetConversionType()
        {
            if (rdiConvertPdfA1A.IsChecked)
            {
                return ConversionType.PdfA1A;
            }

            if (rdiConvertPdfA1B.IsChecked)
            {
                return ConversionType.PdfA1B;
            }

            if (rdiConvertPdfA2A.IsChecked)
            {
                return ConversionType.PdfA2A;
            }

            if (rdiConvertPdfA2B.IsChecked)
            {
                return ConversionType.PdfA2B;
            }

            if (rdiConvertPdfA3A.IsChecked)
            {
                return ConversionType.PdfA3A;
            }

            if (rdiConvertPdfA3B.IsChecked)
            {
                return ConversionType.PdfA3B;
            }

            if (rdiConvertPdfX1A.IsChecked)
            {
                return ConversionType.PdfX1A;
            }

            if (rdiConvertPdfX3.IsChecked)
            {
                return ConversionType.PdfX3;
            }

            return ConversionType.None;
        }

        /// <summary>
        /// Returns None whenever the fixed-position option is off, because its toggle handler
        /// unchecks all nine radios.
        /// </summary>
        private FixedPosition GetFixedPosition()
        {
            if (rdiTopLeft.IsChecked) return FixedPosition.TopLeft;
            if (rdiTopCenter.IsChecked) return FixedPosition.TopCenter;
            if (rdiTopRight.IsChecked) return FixedPosition.TopRight;

            if (rdiMiddleLeft.IsChecked) return FixedPosition.MiddleLeft;
            if (rdiMiddleCenter.IsChecked) return FixedPosition.MiddleCenter;
            if (rdiMiddleRight.IsChecked) return FixedPosition.MiddleRight;

            if (rdiBottomLeft.IsChecked) return FixedPosition.BottomLeft;
            if (rdiBottomCenter.IsChecked) return FixedPosition.BottomCenter;
            if (rdiBottomRight.IsChecked) return FixedPosition.BottomRight;

            return FixedPosition.None;
        }

        /// <summary>
        /// Builds a fresh DocumentProfile entirely from the controls, so XML content the form does
        /// not show is not carried over from a loaded file.
        /// </summary>
        private async Task Save()
        {
            FixedPosition fixedPosition = GetFixedPosition();

            DocumentProfile documentProfile = new DocumentProfile()
            {
                Name = txtProfileName.Text,
                Signature = new Signature()
                {
                    Appearance = new Desktop.Profiles.Appearance()
                    {
                        Position = new Position()
                        {
                            Page = (int)txtPage.Value,
                            Y = (int)txtTop.Value,
                            X = (int)txtLeft.Value,
                            LastPage = chkLastPage.IsChecked,
                            IsFixedPosition = chkUseFixedPosition.IsChecked,
                            FixedPosition = fixedPosition
                        },
                        Size = new Desktop.Profiles.Size()
                        {
                            Height = (int)txtHeight.Value,
                            Width = (int)txtWidth.Value
                        },
                        Image = new Desktop.Profiles.Image()
                        {
                            Visible = !chkInvisible.Checked,
                            IsTranparent = chkUseTransparent.Checked
                        }
                    },
                    ArchiveTimestamp = new ArchiveTimestamp()
                    {
                        Enabled = chkTimestampArchive.Checked,
                        ServiceUri = txtTimeserviceUrl.Text
                    },
                    Timestamp = new Timestamp()
                    {
                        Enabled = chkTimestamp.Checked,
                        ServiceUri = txtTimeserviceUrl.Text
                    },
                    Data = new Desktop.Profiles.Data()
                    {
                        Location = txtLocation.Text,
                        Name = txtName.Text,
                        Reason = txtReason.Text
                    },
                    Type = new Desktop.Profiles.Type()
                    {
                        Certify = rdiCertify.IsChecked
                    },
                    LongTermValidation = new LongTermValidation()
                    {
                        Enabled = chkLongTerm.Checked
                    },
                    Certificate = new Desktop.Profiles.Certificate()
                    {
                        Thumbprint = txtThumbprint.Text
                    }
                },

                Conversion = new Conversion()
                {
                    ConversionType = GetConversionType()
                }
            };

            // Image bytes are stored only for a visible signature. A file path wins, and its bytes
            // are copied as they are. Otherwise the preview's in-memory image, such as one loaded
            // from a profile or a resource, is re-encoded as PNG.
            if (!chkInvisible.Checked)
            {
                if (!string.IsNullOrWhiteSpace(picExampleView.ImageLocation))
                {
                    documentProfile.Signature.Appearance.Image.Content = File.ReadAllBytes(picExampleView.ImageLocation);
                }
                else if (picExampleView.Image != null)
                {
                    using (var ms = new MemoryStream())
                    {
                        picExampleView.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                        documentProfile.Signature.Appearance.Image.Content = ms.ToArray();
                    }
                }
            }

            // Cells are read by index in the designer's column order: Namespace, Name, Value. An
            // empty cell yields a null string.
            documentProfile.Metadata = new List<Profiles.MetadataField>();
            foreach (var row in grdMetadata.Rows)
            {
                documentProfile.Metadata.Add(new Profiles.MetadataField()
                {
                    Namespace = (string)row.Cells[0].Value,
                    Name = (string)row.Cells[1].Value,
                    Value = (string)row.Cells[2].Value,
                });
            }

            // A null ID gets a new GUID as its file name. An existing ID makes File.Create
            // truncate and overwrite that profile's file.
            string id = DocumentProfileId ?? Guid.NewGuid().ToString();
            string path = _documentProfiles + id + ".xml";
            byte[] fileContents = _xmlSerializer.Serialize(documentProfile);

            // The stream is disposed before Close, so the file is complete on disk by the time the
            // form goes away.
            using (var profileStream = File.Create(path))
            {
                await profileStream.WriteAsync(fileContents, 0, fileContents.Length);
            }

            Close();
        }

        private void btnFindCertificate_Click(object sender, EventArgs e)
        {
            // Passes the form's window handle as owner of the picker. A null result, as on cancel,
            // leaves the text box unchanged.
            var cert = _certificateLister.Select(this.Handle);

            if (cert != null) this.txtThumbprint.Text = cert.Thumbprint;
        }

        private void grdMetadata_RowsChanging(object sender, Telerik.WinControls.UI.GridViewCollectionChangingEventArgs e)
        {
        }

        private void grdMetadata_Validating(object sender, CancelEventArgs e)
        {
        }

        private void grdMetadata_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
        }

        private void grdMetadata_CellValidating(object sender, Telerik.WinControls.UI.CellValidatingEventArgs e)
        {
        }

        /// <summary>
        /// Runs after Load, so defaults are offered only once the imported values are on screen.
        /// </summary>
        private void DocumentProfileEditorForm_Shown(object sender, EventArgs e)
        {
            if (!IsImport) return;

            var result =
                RadMessageBox.Show(this, @"U heeft het profiel vanuit een bestand geladen. Wilt u de gegevens aanvullen met de standaardwaarden?",
                    @"Standaard waarden laden", MessageBoxButtons.YesNo, RadMessageIcon.Question);

            if (result == DialogResult.Yes)
                LoadDefaults();
        }

        private bool ValidConversionImage()
        {
            // Any conversion other than None is refused while the signature is visible. The method
            // tells the user and then returns false.
            if (!rdiConvertNone.IsChecked && !chkInvisible.Checked)
            {
                RadMessageBox.Show(this, "U kunt bij dit type conversie geen afbeelding gebruiken. Verander de conversie naar \"Geen\" of gebruik de optie \"Onzichtbare handtekening gebruiken\"", "Conversie", MessageBoxButtons.OK,
                    RadMessageIcon.Info);
                return false;
            }

            return true;
        }

        private void rdiConvert_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
        }

        private void grdMetadata_CellValueChanged(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Checks an edited cell and only warns. The value stays in the cell and is saved as
            // entered. The column's FieldName decides which rule applies.
            switch (e.Column.FieldName)
            {
                case "Namespace":
                    if (e.Value == null)
                    {
                        RadMessageBox.Show(this, "De waarde van 'namespace' mag niet leeg zijn", "Opgegeven waarde", MessageBoxButtons.OK,
                            RadMessageIcon.Error);
                        return;
                    }
                    Uri result;
                    // A namespace must parse as an absolute URI; text without a scheme fails.
                    if (!Uri.TryCreate(e.Value.ToString(), UriKind.Absolute, out  result))
                    {
                        RadMessageBox.Show(this, "De namespace moet van het type Uri zijn", "Opgegeven waarde", MessageBoxButtons.OK,
                           RadMessageIcon.Error);
                    }
                    break;
                case "Name":
                    if (e.Value == null)
                    {
                        RadMessageBox.Show(this, "De waarde van 'naam' mag niet leeg zijn", "Opgegeven waarde", MessageBoxButtons.OK,
                            RadMessageIcon.Error);
                        return;
                    }

                    // A name must split on ':' into exactly two parts: "dc:title" passes, while
                    // "title" and "a:b:c" fail.
                    if (!e.Value.ToString().Contains(":") || e.Value.ToString().Split(':').Length != 2)
                    {
                        RadMessageBox.Show(this, "De naam moet een namespace prefix bevatten", "Opgegeven waarde", MessageBoxButtons.OK,
                            RadMessageIcon.Error);
                    }
                    break;
                case "Value":
                    // A null value only produces a warning; the row is kept and saved with a null
                    // Value.
                    if (e.Value == null)
                    {
                        RadMessageBox.Show(this, "De waarde van 'waarde' mag niet leeg zijn", "Opgegeven waarde", MessageBoxButtons.OK,
                            RadMessageIcon.Error);
                    }
                    break;

            }
        }

        private void picExampleView_LocationChanged(object sender, EventArgs e)
        {
        }

        private void chkLastPage_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Only disables the page box; the page number is still saved alongside LastPage.
            txtPage.Enabled = !chkLastPage.IsChecked;
        }

        private void chkUseFixedPosition_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Turning the option off unchecks all nine corners, so GetFixedPosition returns None.
            // Turning it on preselects top-left, so some corner is always chosen while the option
            // is active.
            grpFixedPosition.Enabled = chkUseFixedPosition.IsChecked;
            if (!chkUseFixedPosition.IsChecked)
            {
                rdiTopLeft.IsChecked = false;
                rdiTopCenter.IsChecked = false;
                rdiTopRight.IsChecked = false;

                rdiMiddleLeft.IsChecked = false;
                rdiMiddleCenter.IsChecked = false;
                rdiMiddleRight.IsChecked = false;

                rdiBottomLeft.IsChecked = false;
                rdiBottomCenter.IsChecked = false;
                rdiBottomRight.IsChecked = false;
            }
            else
            {
                rdiTopLeft.IsChecked = true;
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer dispose: releases the components container, then the base form's
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and sets the designer defaults that
        /// LoadDocumentProfile relies on. These include the signature and no-conversion radios
        /// checked, width and height of 128 with a minimum of 75, page 1, and the fixed-position
        /// group disabled. It also wires every event handler, including Load and Shown.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.txtReason = new Telerik.WinControls.UI.RadTextBox();
            this.txtLocation = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.radGroupBox5 = new Telerik.WinControls.UI.RadGroupBox();
            this.txtPage = new Telerik.WinControls.UI.RadSpinEditor();
            this.chkLastPage = new Telerik.WinControls.UI.RadCheckBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.grpFixedPosition = new Telerik.WinControls.UI.RadGroupBox();
            this.rdiBottomRight = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiBottomCenter = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiBottomLeft = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiMiddleRight = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiMiddleCenter = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiMiddleLeft = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiTopRight = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiTopCenter = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiTopLeft = new Telerik.WinControls.UI.RadRadioButton();
            this.grpImagePixelPosition = new Telerik.WinControls.UI.RadGroupBox();
            this.txtLeft = new Telerik.WinControls.UI.RadSpinEditor();
            this.txtTop = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.chkUseFixedPosition = new Telerik.WinControls.UI.RadCheckBox();
            this.grpImage = new Telerik.WinControls.UI.RadGroupBox();
            this.chkUseTransparent = new Telerik.WinControls.UI.RadCheckBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.btnSelectImage = new Telerik.WinControls.UI.RadButton();
            this.picExampleView = new System.Windows.Forms.PictureBox();
            this.radGroupBox4 = new Telerik.WinControls.UI.RadGroupBox();
            this.txtHeight = new Telerik.WinControls.UI.RadSpinEditor();
            this.txtWidth = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.chkInvisible = new Telerik.WinControls.UI.RadCheckBox();
            this.radGroupBox6 = new Telerik.WinControls.UI.RadGroupBox();
            this.radGroupBox3 = new Telerik.WinControls.UI.RadGroupBox();
            this.btnFindCertificate = new Telerik.WinControls.UI.RadButton();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.txtThumbprint = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox8 = new Telerik.WinControls.UI.RadGroupBox();
            this.btnResetTimestampService = new Telerik.WinControls.UI.RadButton();
            this.chkTimestampArchive = new Telerik.WinControls.UI.RadCheckBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.txtTimeserviceUrl = new Telerik.WinControls.UI.RadTextBox();
            this.chkTimestamp = new Telerik.WinControls.UI.RadCheckBox();
            this.chkLongTerm = new Telerik.WinControls.UI.RadCheckBox();
            this.radGroupBox7 = new Telerik.WinControls.UI.RadGroupBox();
            this.rdiCertify = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiSignature = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox9 = new Telerik.WinControls.UI.RadGroupBox();
            this.rdiConvertPdfX3 = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiConvertPdfX1A = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiConvertPdfA3B = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiConvertPdfA2B = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiConvertPdfA3A = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiConvertPdfA2A = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiConvertPdfA1B = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiConvertPdfA1A = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiConvertNone = new Telerik.WinControls.UI.RadRadioButton();
            this.openImageFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.radGroupBox10 = new Telerik.WinControls.UI.RadGroupBox();
            this.txtProfileName = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.radGroupBox11 = new Telerik.WinControls.UI.RadGroupBox();
            this.grdMetadata = new Telerik.WinControls.UI.RadGridView();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox5)).BeginInit();
            this.radGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLastPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFixedPosition)).BeginInit();
            this.grpFixedPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdiBottomRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiBottomCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiBottomLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiMiddleRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiMiddleCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiMiddleLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiTopRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiTopCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiTopLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpImagePixelPosition)).BeginInit();
            this.grpImagePixelPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseFixedPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpImage)).BeginInit();
            this.grpImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseTransparent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExampleView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox4)).BeginInit();
            this.radGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvisible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox6)).BeginInit();
            this.radGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).BeginInit();
            this.radGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFindCertificate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThumbprint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox8)).BeginInit();
            this.radGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnResetTimestampService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTimestampArchive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeserviceUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTimestamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLongTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox7)).BeginInit();
            this.radGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdiCertify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox9)).BeginInit();
            this.radGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfX1A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA3B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA2B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA3A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA2A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA1B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA1A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertNone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox10)).BeginInit();
            this.radGroupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox11)).BeginInit();
            this.radGroupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMetadata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMetadata.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.txtReason);
            this.radGroupBox1.Controls.Add(this.txtLocation);
            this.radGroupBox1.Controls.Add(this.radLabel10);
            this.radGroupBox1.Controls.Add(this.txtName);
            this.radGroupBox1.Controls.Add(this.radLabel2);
            this.radGroupBox1.Controls.Add(this.radLabel1);
            this.radGroupBox1.HeaderText = "Algemeen";
            this.radGroupBox1.Location = new System.Drawing.Point(12, 66);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(470, 96);
            this.radGroupBox1.TabIndex = 0;
            this.radGroupBox1.Text = "Algemeen";
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(49, 65);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(416, 20);
            this.txtReason.TabIndex = 5;
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(49, 43);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(416, 20);
            this.txtLocation.TabIndex = 3;
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(5, 66);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(40, 18);
            this.radLabel10.TabIndex = 4;
            this.radLabel10.Text = "Reden:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(49, 21);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(416, 20);
            this.txtName.TabIndex = 2;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(5, 45);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(38, 18);
            this.radLabel2.TabIndex = 1;
            this.radLabel2.Text = "Plaats:";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(5, 21);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(38, 18);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Naam:";
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox2.Controls.Add(this.radGroupBox5);
            this.radGroupBox2.Controls.Add(this.grpImage);
            this.radGroupBox2.Controls.Add(this.radGroupBox4);
            this.radGroupBox2.Controls.Add(this.chkInvisible);
            this.radGroupBox2.HeaderText = "Verschijningsvorm";
            this.radGroupBox2.Location = new System.Drawing.Point(488, 66);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new System.Drawing.Size(405, 477);
            this.radGroupBox2.TabIndex = 1;
            this.radGroupBox2.Text = "Verschijningsvorm";
            // 
            // radGroupBox5
            // 
            this.radGroupBox5.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox5.Controls.Add(this.txtPage);
            this.radGroupBox5.Controls.Add(this.chkLastPage);
            this.radGroupBox5.Controls.Add(this.radLabel9);
            this.radGroupBox5.Controls.Add(this.grpFixedPosition);
            this.radGroupBox5.Controls.Add(this.grpImagePixelPosition);
            this.radGroupBox5.HeaderText = "Positie afbeelding";
            this.radGroupBox5.Location = new System.Drawing.Point(10, 321);
            this.radGroupBox5.Name = "radGroupBox5";
            this.radGroupBox5.Size = new System.Drawing.Size(381, 151);
            this.radGroupBox5.TabIndex = 9;
            this.radGroupBox5.Text = "Positie afbeelding";
            // 
            // txtPage
            // 
            this.txtPage.Location = new System.Drawing.Point(53, 116);
            this.txtPage.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.txtPage.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtPage.Name = "txtPage";
            this.txtPage.Size = new System.Drawing.Size(100, 20);
            this.txtPage.TabIndex = 5;
            this.txtPage.TabStop = false;
            this.txtPage.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkLastPage
            // 
            this.chkLastPage.Location = new System.Drawing.Point(159, 118);
            this.chkLastPage.Name = "chkLastPage";
            this.chkLastPage.Size = new System.Drawing.Size(93, 18);
            this.chkLastPage.TabIndex = 6;
            this.chkLastPage.Text = "Laatste pagina";
            this.chkLastPage.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkLastPage_ToggleStateChanged);
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(5, 116);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(42, 18);
            this.radLabel9.TabIndex = 4;
            this.radLabel9.Text = "Pagina:";
            // 
            // grpFixedPosition
            // 
            this.grpFixedPosition.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpFixedPosition.Controls.Add(this.rdiBottomRight);
            this.grpFixedPosition.Controls.Add(this.rdiBottomCenter);
            this.grpFixedPosition.Controls.Add(this.rdiBottomLeft);
            this.grpFixedPosition.Controls.Add(this.rdiMiddleRight);
            this.grpFixedPosition.Controls.Add(this.rdiMiddleCenter);
            this.grpFixedPosition.Controls.Add(this.rdiMiddleLeft);
            this.grpFixedPosition.Controls.Add(this.rdiTopRight);
            this.grpFixedPosition.Controls.Add(this.rdiTopCenter);
            this.grpFixedPosition.Controls.Add(this.rdiTopLeft);
            this.grpFixedPosition.Enabled = false;
            this.grpFixedPosition.HeaderText = "Vast";
            this.grpFixedPosition.Location = new System.Drawing.Point(195, 15);
            this.grpFixedPosition.Name = "grpFixedPosition";
            this.grpFixedPosition.Size = new System.Drawing.Size(180, 90);
            this.grpFixedPosition.TabIndex = 11;
            this.grpFixedPosition.Text = "Vast";
            // 
            // rdiBottomRight
            // 
            this.rdiBottomRight.Location = new System.Drawing.Point(50, 58);
            this.rdiBottomRight.Name = "rdiBottomRight";
            this.rdiBottomRight.Size = new System.Drawing.Size(15, 15);
            this.rdiBottomRight.TabIndex = 4;
            // 
            // rdiBottomCenter
            // 
            this.rdiBottomCenter.Location = new System.Drawing.Point(30, 58);
            this.rdiBottomCenter.Name = "rdiBottomCenter";
            this.rdiBottomCenter.Size = new System.Drawing.Size(15, 15);
            this.rdiBottomCenter.TabIndex = 2;
            // 
            // rdiBottomLeft
            // 
            this.rdiBottomLeft.Location = new System.Drawing.Point(10, 58);
            this.rdiBottomLeft.Name = "rdiBottomLeft";
            this.rdiBottomLeft.Size = new System.Drawing.Size(15, 15);
            this.rdiBottomLeft.TabIndex = 3;
            // 
            // rdiMiddleRight
            // 
            this.rdiMiddleRight.Location = new System.Drawing.Point(50, 38);
            this.rdiMiddleRight.Name = "rdiMiddleRight";
            this.rdiMiddleRight.Size = new System.Drawing.Size(15, 15);
            this.rdiMiddleRight.TabIndex = 2;
            // 
            // rdiMiddleCenter
            // 
            this.rdiMiddleCenter.Location = new System.Drawing.Point(30, 38);
            this.rdiMiddleCenter.Name = "rdiMiddleCenter";
            this.rdiMiddleCenter.Size = new System.Drawing.Size(15, 15);
            this.rdiMiddleCenter.TabIndex = 2;
            // 
            // rdiMiddleLeft
            // 
            this.rdiMiddleLeft.Location = new System.Drawing.Point(10, 38);
            this.rdiMiddleLeft.Name = "rdiMiddleLeft";
            this.rdiMiddleLeft.Size = new System.Drawing.Size(15, 15);
            this.rdiMiddleLeft.TabIndex = 2;
            // 
            // rdiTopRight
            // 
            this.rdiTopRight.Location = new System.Drawing.Point(50, 20);
            this.rdiTopRight.Name = "rdiTopRight";
            this.rdiTopRight.Size = new System.Drawing.Size(15, 15);
            this.rdiTopRight.TabIndex = 2;
            // 
            // rdiTopCenter
            // 
            this.rdiTopCenter.Location = new System.Drawing.Point(30, 20);
            this.rdiTopCenter.Name = "rdiTopCenter";
            this.rdiTopCenter.Size = new System.Drawing.Size(15, 15);
            this.rdiTopCenter.TabIndex = 2;
            // 
            // rdiTopLeft
            // 
            this.rdiTopLeft.Location = new System.Drawing.Point(10, 20);
            this.rdiTopLeft.Name = "rdiTopLeft";
            this.rdiTopLeft.Size = new System.Drawing.Size(15, 15);
            this.rdiTopLeft.TabIndex = 1;
            // 
            // grpImagePixelPosition
            // 
            this.grpImagePixelPosition.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpImagePixelPosition.Controls.Add(this.txtLeft);
            this.grpImagePixelPosition.Controls.Add(this.txtTop);
            this.grpImagePixelPosition.Controls.Add(this.radLabel6);
            this.grpImagePixelPosition.Controls.Add(this.radLabel7);
            this.grpImagePixelPosition.Controls.Add(this.chkUseFixedPosition);
            this.grpImagePixelPosition.HeaderText = "In pixels";
            this.grpImagePixelPosition.Location = new System.Drawing.Point(5, 15);
            this.grpImagePixelPosition.Name = "grpImagePixelPosition";
            this.grpImagePixelPosition.Size = new System.Drawing.Size(180, 90);
            this.grpImagePixelPosition.TabIndex = 10;
            this.grpImagePixelPosition.Text = "In pixels";
            // 
            // txtLeft
            // 
            this.txtLeft.Location = new System.Drawing.Point(58, 43);
            this.txtLeft.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.txtLeft.Name = "txtLeft";
            this.txtLeft.Size = new System.Drawing.Size(100, 20);
            this.txtLeft.TabIndex = 3;
            this.txtLeft.TabStop = false;
            // 
            // txtTop
            // 
            this.txtTop.Location = new System.Drawing.Point(58, 21);
            this.txtTop.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.txtTop.Name = "txtTop";
            this.txtTop.Size = new System.Drawing.Size(100, 20);
            this.txtTop.TabIndex = 2;
            this.txtTop.TabStop = false;
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(5, 43);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(34, 18);
            this.radLabel6.TabIndex = 1;
            this.radLabel6.Text = "Links:";
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(5, 22);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(40, 18);
            this.radLabel7.TabIndex = 0;
            this.radLabel7.Text = "Boven:";
            // 
            // chkUseFixedPosition
            // 
            this.chkUseFixedPosition.Location = new System.Drawing.Point(5, 67);
            this.chkUseFixedPosition.Name = "chkUseFixedPosition";
            this.chkUseFixedPosition.Size = new System.Drawing.Size(137, 18);
            this.chkUseFixedPosition.TabIndex = 0;
            this.chkUseFixedPosition.Text = "Vaste positie gebruiken";
            this.chkUseFixedPosition.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkUseFixedPosition_ToggleStateChanged);
            // 
            // grpImage
            // 
            this.grpImage.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpImage.Controls.Add(this.chkUseTransparent);
            this.grpImage.Controls.Add(this.radLabel3);
            this.grpImage.Controls.Add(this.btnSelectImage);
            this.grpImage.Controls.Add(this.picExampleView);
            this.grpImage.HeaderText = "Afbeelding";
            this.grpImage.Location = new System.Drawing.Point(10, 45);
            this.grpImage.Name = "grpImage";
            this.grpImage.Size = new System.Drawing.Size(381, 192);
            this.grpImage.TabIndex = 2;
            this.grpImage.Text = "Afbeelding";
            // 
            // chkUseTransparent
            // 
            this.chkUseTransparent.Location = new System.Drawing.Point(164, 27);
            this.chkUseTransparent.Name = "chkUseTransparent";
            this.chkUseTransparent.Size = new System.Drawing.Size(211, 18);
            this.chkUseTransparent.TabIndex = 8;
            this.chkUseTransparent.Text = "Gebruik een transparante achtergrond";
            this.chkUseTransparent.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkUseTransparent_ToggleStateChanged);
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel3.Location = new System.Drawing.Point(5, 169);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(156, 18);
            this.radLabel3.TabIndex = 7;
            this.radLabel3.Text = "Voorbeeldweergave afbeelding";
            // 
            // btnSelectImage
            // 
            this.btnSelectImage.Image = Resources.image;
            this.btnSelectImage.Location = new System.Drawing.Point(5, 21);
            this.btnSelectImage.Name = "btnSelectImage";
            this.btnSelectImage.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnSelectImage.Size = new System.Drawing.Size(153, 30);
            this.btnSelectImage.TabIndex = 6;
            this.btnSelectImage.Text = "Selecteer afbeelding";
            this.btnSelectImage.Click += new System.EventHandler(this.btnSelectImage_Click);
            // 
            // picExampleView
            // 
            this.picExampleView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picExampleView.Image = Resources.EvmeViklogo128px;
            this.picExampleView.InitialImage = Resources.EvmeViklogo128px;
            this.picExampleView.Location = new System.Drawing.Point(5, 57);
            this.picExampleView.Name = "picExampleView";
            this.picExampleView.Size = new System.Drawing.Size(371, 111);
            this.picExampleView.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picExampleView.TabIndex = 5;
            this.picExampleView.TabStop = false;
            this.picExampleView.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.picExampleView_LoadCompleted);
            this.picExampleView.LocationChanged += new System.EventHandler(this.picExampleView_LocationChanged);
            // 
            // radGroupBox4
            // 
            this.radGroupBox4.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox4.Controls.Add(this.txtHeight);
            this.radGroupBox4.Controls.Add(this.txtWidth);
            this.radGroupBox4.Controls.Add(this.radLabel5);
            this.radGroupBox4.Controls.Add(this.radLabel4);
            this.radGroupBox4.HeaderText = "Afmetingen afbeelding (in pixels)";
            this.radGroupBox4.Location = new System.Drawing.Point(10, 243);
            this.radGroupBox4.Name = "radGroupBox4";
            this.radGroupBox4.Size = new System.Drawing.Size(381, 77);
            this.radGroupBox4.TabIndex = 2;
            this.radGroupBox4.Text = "Afmetingen afbeelding (in pixels)";
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(58, 43);
            this.txtHeight.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.txtHeight.Minimum = new decimal(new int[] { 75, 0, 0, 0 });
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(318, 20);
            this.txtHeight.TabIndex = 3;
            this.txtHeight.TabStop = false;
            this.txtHeight.Value = new decimal(new int[] { 128, 0, 0, 0 });
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(58, 21);
            this.txtWidth.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.txtWidth.Minimum = new decimal(new int[] { 75, 0, 0, 0 });
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(318, 20);
            this.txtWidth.TabIndex = 2;
            this.txtWidth.TabStop = false;
            this.txtWidth.Value = new decimal(new int[] { 128, 0, 0, 0 });
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(5, 43);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(46, 18);
            this.radLabel5.TabIndex = 1;
            this.radLabel5.Text = "Hoogte:";
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(5, 22);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(47, 18);
            this.radLabel4.TabIndex = 0;
            this.radLabel4.Text = "Breedte:";
            // 
            // chkInvisible
            // 
            this.chkInvisible.Location = new System.Drawing.Point(10, 21);
            this.chkInvisible.Name = "chkInvisible";
            this.chkInvisible.Size = new System.Drawing.Size(198, 18);
            this.chkInvisible.TabIndex = 0;
            this.chkInvisible.Text = "Onzichtbare handtekening plaatsen";
            this.chkInvisible.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkInvisible_ToggleStateChanged);
            // 
            // radGroupBox6
            // 
            this.radGroupBox6.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox6.Controls.Add(this.radGroupBox3);
            this.radGroupBox6.Controls.Add(this.radGroupBox8);
            this.radGroupBox6.Controls.Add(this.radGroupBox7);
            this.radGroupBox6.HeaderText = "Details";
            this.radGroupBox6.Location = new System.Drawing.Point(12, 168);
            this.radGroupBox6.Name = "radGroupBox6";
            this.radGroupBox6.Size = new System.Drawing.Size(470, 262);
            this.radGroupBox6.TabIndex = 3;
            this.radGroupBox6.Text = "Details";
            // 
            // radGroupBox3
            // 
            this.radGroupBox3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox3.Controls.Add(this.btnFindCertificate);
            this.radGroupBox3.Controls.Add(this.radLabel11);
            this.radGroupBox3.Controls.Add(this.txtThumbprint);
            this.radGroupBox3.HeaderText = "Certificaat";
            this.radGroupBox3.Location = new System.Drawing.Point(10, 211);
            this.radGroupBox3.Name = "radGroupBox3";
            this.radGroupBox3.Size = new System.Drawing.Size(455, 46);
            this.radGroupBox3.TabIndex = 7;
            this.radGroupBox3.Text = "Certificaat";
            // 
            // btnFindCertificate
            // 
            this.btnFindCertificate.Image = Resources.search;
            this.btnFindCertificate.Location = new System.Drawing.Point(414, 14);
            this.btnFindCertificate.Name = "btnFindCertificate";
            this.btnFindCertificate.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnFindCertificate.Size = new System.Drawing.Size(31, 30);
            this.btnFindCertificate.TabIndex = 8;
            this.btnFindCertificate.Click += new System.EventHandler(this.btnFindCertificate_Click);
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(5, 18);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(65, 18);
            this.radLabel11.TabIndex = 7;
            this.radLabel11.Text = "Thumbprint";
            // 
            // txtThumbprint
            // 
            this.txtThumbprint.Location = new System.Drawing.Point(76, 17);
            this.txtThumbprint.Name = "txtThumbprint";
            this.txtThumbprint.Size = new System.Drawing.Size(332, 20);
            this.txtThumbprint.TabIndex = 6;
            // 
            // radGroupBox8
            // 
            this.radGroupBox8.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox8.Controls.Add(this.btnResetTimestampService);
            this.radGroupBox8.Controls.Add(this.chkTimestampArchive);
            this.radGroupBox8.Controls.Add(this.radLabel8);
            this.radGroupBox8.Controls.Add(this.txtTimeserviceUrl);
            this.radGroupBox8.Controls.Add(this.chkTimestamp);
            this.radGroupBox8.Controls.Add(this.chkLongTerm);
            this.radGroupBox8.HeaderText = "Geldigheidsduur";
            this.radGroupBox8.Location = new System.Drawing.Point(10, 79);
            this.radGroupBox8.Name = "radGroupBox8";
            this.radGroupBox8.Size = new System.Drawing.Size(455, 126);
            this.radGroupBox8.TabIndex = 4;
            this.radGroupBox8.Text = "Geldigheidsduur";
            // 
            // btnResetTimestampService
            // 
            this.btnResetTimestampService.Image = Resources.icoBack;
            this.btnResetTimestampService.Location = new System.Drawing.Point(414, 87);
            this.btnResetTimestampService.Name = "btnResetTimestampService";
            this.btnResetTimestampService.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnResetTimestampService.Size = new System.Drawing.Size(31, 30);
            this.btnResetTimestampService.TabIndex = 7;
            this.btnResetTimestampService.Click += new System.EventHandler(this.btnResetTimestampService_Click);
            // 
            // chkTimestampArchive
            // 
            this.chkTimestampArchive.Location = new System.Drawing.Point(5, 69);
            this.chkTimestampArchive.Name = "chkTimestampArchive";
            this.chkTimestampArchive.Size = new System.Drawing.Size(214, 18);
            this.chkTimestampArchive.TabIndex = 4;
            this.chkTimestampArchive.Text = "Plaats een tijdstempel voor archivering";
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(5, 93);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(120, 18);
            this.radLabel8.TabIndex = 3;
            this.radLabel8.Text = "Tijdstempel service url:";
            // 
            // txtTimeserviceUrl
            // 
            this.txtTimeserviceUrl.Location = new System.Drawing.Point(131, 92);
            this.txtTimeserviceUrl.Name = "txtTimeserviceUrl";
            this.txtTimeserviceUrl.Size = new System.Drawing.Size(277, 20);
            this.txtTimeserviceUrl.TabIndex = 2;
            // 
            // chkTimestamp
            // 
            this.chkTimestamp.Location = new System.Drawing.Point(5, 45);
            this.chkTimestamp.Name = "chkTimestamp";
            this.chkTimestamp.Size = new System.Drawing.Size(130, 18);
            this.chkTimestamp.TabIndex = 1;
            this.chkTimestamp.Text = "Plaats een tijdstempel";
            // 
            // chkLongTerm
            // 
            this.chkLongTerm.Location = new System.Drawing.Point(5, 21);
            this.chkLongTerm.Name = "chkLongTerm";
            this.chkLongTerm.Size = new System.Drawing.Size(427, 18);
            this.chkLongTerm.TabIndex = 0;
            this.chkLongTerm.Text = "Houdbaar op langere termijn (intrekkingslijst of OCSP response wordt ingesloten)";
            // 
            // radGroupBox7
            // 
            this.radGroupBox7.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox7.Controls.Add(this.rdiCertify);
            this.radGroupBox7.Controls.Add(this.rdiSignature);
            this.radGroupBox7.HeaderText = "Ondertekenen of certificeren";
            this.radGroupBox7.Location = new System.Drawing.Point(10, 21);
            this.radGroupBox7.Name = "radGroupBox7";
            this.radGroupBox7.Size = new System.Drawing.Size(455, 52);
            this.radGroupBox7.TabIndex = 4;
            this.radGroupBox7.Text = "Ondertekenen of certificeren";
            // 
            // rdiCertify
            // 
            this.rdiCertify.Location = new System.Drawing.Point(131, 22);
            this.rdiCertify.Name = "rdiCertify";
            this.rdiCertify.Size = new System.Drawing.Size(77, 18);
            this.rdiCertify.TabIndex = 1;
            this.rdiCertify.TabStop = false;
            this.rdiCertify.Text = "Certificeren";
            // 
            // rdiSignature
            // 
            this.rdiSignature.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdiSignature.Location = new System.Drawing.Point(5, 21);
            this.rdiSignature.Name = "rdiSignature";
            this.rdiSignature.Size = new System.Drawing.Size(92, 18);
            this.rdiSignature.TabIndex = 0;
            this.rdiSignature.Text = "Ondertekenen";
            this.rdiSignature.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // radGroupBox9
            // 
            this.radGroupBox9.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox9.Controls.Add(this.rdiConvertPdfX3);
            this.radGroupBox9.Controls.Add(this.rdiConvertPdfX1A);
            this.radGroupBox9.Controls.Add(this.rdiConvertPdfA3B);
            this.radGroupBox9.Controls.Add(this.rdiConvertPdfA2B);
            this.radGroupBox9.Controls.Add(this.rdiConvertPdfA3A);
            this.radGroupBox9.Controls.Add(this.rdiConvertPdfA2A);
            this.radGroupBox9.Controls.Add(this.rdiConvertPdfA1B);
            this.radGroupBox9.Controls.Add(this.rdiConvertPdfA1A);
            this.radGroupBox9.Controls.Add(this.rdiConvertNone);
            this.radGroupBox9.HeaderText = "Converteren naar PDF standaard";
            this.radGroupBox9.Location = new System.Drawing.Point(12, 432);
            this.radGroupBox9.Name = "radGroupBox9";
            this.radGroupBox9.Size = new System.Drawing.Size(470, 111);
            this.radGroupBox9.TabIndex = 4;
            this.radGroupBox9.Text = "Converteren naar PDF standaard";
            // 
            // rdiConvertPdfX3
            // 
            this.rdiConvertPdfX3.Location = new System.Drawing.Point(235, 71);
            this.rdiConvertPdfX3.Name = "rdiConvertPdfX3";
            this.rdiConvertPdfX3.Size = new System.Drawing.Size(62, 18);
            this.rdiConvertPdfX3.TabIndex = 16;
            this.rdiConvertPdfX3.TabStop = false;
            this.rdiConvertPdfX3.Text = "PDF/X-3";
            this.rdiConvertPdfX3.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdiConvert_ToggleStateChanged);
            // 
            // rdiConvertPdfX1A
            // 
            this.rdiConvertPdfX1A.Location = new System.Drawing.Point(235, 47);
            this.rdiConvertPdfX1A.Name = "rdiConvertPdfX1A";
            this.rdiConvertPdfX1A.Size = new System.Drawing.Size(69, 18);
            this.rdiConvertPdfX1A.TabIndex = 15;
            this.rdiConvertPdfX1A.TabStop = false;
            this.rdiConvertPdfX1A.Text = "PDF/X-1A";
            this.rdiConvertPdfX1A.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdiConvert_ToggleStateChanged);
            // 
            // rdiConvertPdfA3B
            // 
            this.rdiConvertPdfA3B.Location = new System.Drawing.Point(235, 23);
            this.rdiConvertPdfA3B.Name = "rdiConvertPdfA3B";
            this.rdiConvertPdfA3B.Size = new System.Drawing.Size(69, 18);
            this.rdiConvertPdfA3B.TabIndex = 14;
            this.rdiConvertPdfA3B.TabStop = false;
            this.rdiConvertPdfA3B.Text = "PDF/A-3B";
            this.rdiConvertPdfA3B.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdiConvert_ToggleStateChanged);
            // 
            // rdiConvertPdfA2B
            // 
            this.rdiConvertPdfA2B.Location = new System.Drawing.Point(122, 47);
            this.rdiConvertPdfA2B.Name = "rdiConvertPdfA2B";
            this.rdiConvertPdfA2B.Size = new System.Drawing.Size(69, 18);
            this.rdiConvertPdfA2B.TabIndex = 12;
            this.rdiConvertPdfA2B.TabStop = false;
            this.rdiConvertPdfA2B.Text = "PDF/A-2B";
            this.rdiConvertPdfA2B.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdiConvert_ToggleStateChanged);
            // 
            // rdiConvertPdfA3A
            // 
            this.rdiConvertPdfA3A.Location = new System.Drawing.Point(122, 71);
            this.rdiConvertPdfA3A.Name = "rdiConvertPdfA3A";
            this.rdiConvertPdfA3A.Size = new System.Drawing.Size(70, 18);
            this.rdiConvertPdfA3A.TabIndex = 13;
            this.rdiConvertPdfA3A.TabStop = false;
            this.rdiConvertPdfA3A.Text = "PDF/A-3A";
            this.rdiConvertPdfA3A.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdiConvert_ToggleStateChanged);
            // 
            // rdiConvertPdfA2A
            // 
            this.rdiConvertPdfA2A.Location = new System.Drawing.Point(122, 23);
            this.rdiConvertPdfA2A.Name = "rdiConvertPdfA2A";
            this.rdiConvertPdfA2A.Size = new System.Drawing.Size(70, 18);
            this.rdiConvertPdfA2A.TabIndex = 11;
            this.rdiConvertPdfA2A.TabStop = false;
            this.rdiConvertPdfA2A.Text = "PDF/A-2A";
            this.rdiConvertPdfA2A.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdiConvert_ToggleStateChanged);
            // 
            // rdiConvertPdfA1B
            // 
            this.rdiConvertPdfA1B.Location = new System.Drawing.Point(10, 71);
            this.rdiConvertPdfA1B.Name = "rdiConvertPdfA1B";
            this.rdiConvertPdfA1B.Size = new System.Drawing.Size(69, 18);
            this.rdiConvertPdfA1B.TabIndex = 10;
            this.rdiConvertPdfA1B.TabStop = false;
            this.rdiConvertPdfA1B.Text = "PDF/A-1B";
            this.rdiConvertPdfA1B.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdiConvert_ToggleStateChanged);
            // 
            // rdiConvertPdfA1A
            // 
            this.rdiConvertPdfA1A.Location = new System.Drawing.Point(10, 47);
            this.rdiConvertPdfA1A.Name = "rdiConvertPdfA1A";
            this.rdiConvertPdfA1A.Size = new System.Drawing.Size(70, 18);
            this.rdiConvertPdfA1A.TabIndex = 9;
            this.rdiConvertPdfA1A.TabStop = false;
            this.rdiConvertPdfA1A.Text = "PDF/A-1A";
            this.rdiConvertPdfA1A.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdiConvert_ToggleStateChanged);
            // 
            // rdiConvertNone
            // 
            this.rdiConvertNone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdiConvertNone.Location = new System.Drawing.Point(10, 23);
            this.rdiConvertNone.Name = "rdiConvertNone";
            this.rdiConvertNone.Size = new System.Drawing.Size(46, 18);
            this.rdiConvertNone.TabIndex = 8;
            this.rdiConvertNone.Text = "Geen";
            this.rdiConvertNone.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.rdiConvertNone.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdiConvert_ToggleStateChanged);
            // 
            // openImageFileDialog
            // 
            this.openImageFileDialog.Filter = "Afbeeldingen|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tiff";
            this.openImageFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openImageFileDialog_FileOk);
            // 
            // radGroupBox10
            // 
            this.radGroupBox10.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox10.Controls.Add(this.txtProfileName);
            this.radGroupBox10.Controls.Add(this.radLabel12);
            this.radGroupBox10.HeaderText = "Profiel naam";
            this.radGroupBox10.Location = new System.Drawing.Point(12, 12);
            this.radGroupBox10.Name = "radGroupBox10";
            this.radGroupBox10.Size = new System.Drawing.Size(881, 48);
            this.radGroupBox10.TabIndex = 7;
            this.radGroupBox10.Text = "Profiel naam";
            // 
            // txtProfileName
            // 
            this.txtProfileName.Location = new System.Drawing.Point(49, 20);
            this.txtProfileName.Name = "txtProfileName";
            this.txtProfileName.Size = new System.Drawing.Size(813, 20);
            this.txtProfileName.TabIndex = 3;
            // 
            // radLabel12
            // 
            this.radLabel12.Location = new System.Drawing.Point(10, 21);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new System.Drawing.Size(38, 18);
            this.radLabel12.TabIndex = 0;
            this.radLabel12.Text = "Naam:";
            // 
            // radGroupBox11
            // 
            this.radGroupBox11.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox11.Controls.Add(this.grdMetadata);
            this.radGroupBox11.HeaderText = "Metadata";
            this.radGroupBox11.Location = new System.Drawing.Point(12, 549);
            this.radGroupBox11.Name = "radGroupBox11";
            this.radGroupBox11.Size = new System.Drawing.Size(881, 210);
            this.radGroupBox11.TabIndex = 8;
            this.radGroupBox11.Text = "Metadata";
            // 
            // grdMetadata
            // 
            this.grdMetadata.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.grdMetadata.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdMetadata.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.grdMetadata.ForeColor = System.Drawing.Color.Black;
            this.grdMetadata.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.grdMetadata.Location = new System.Drawing.Point(10, 22);
            // 
            // grdMetadata
            // 
            this.grdMetadata.MasterTemplate.AutoGenerateColumns = false;
            this.grdMetadata.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.AllowGroup = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Namespace";
            gridViewTextBoxColumn1.HeaderText = "Namespace";
            gridViewTextBoxColumn1.Name = "Namespace";
            gridViewTextBoxColumn1.Width = 279;
            gridViewTextBoxColumn2.AllowGroup = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "Name";
            gridViewTextBoxColumn2.HeaderText = "Naam";
            gridViewTextBoxColumn2.Name = "NameColumn";
            gridViewTextBoxColumn2.Width = 279;
            gridViewTextBoxColumn3.AllowGroup = false;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Value";
            gridViewTextBoxColumn3.HeaderText = "Waarde";
            gridViewTextBoxColumn3.Name = "ValueColumn";
            gridViewTextBoxColumn3.Width = 281;
            this.grdMetadata.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3});
            this.grdMetadata.MasterTemplate.EnableGrouping = false;
            this.grdMetadata.MasterTemplate.NewRowText = "Klik hier om een nieuwe rij toe te voegen";
            this.grdMetadata.Name = "grdMetadata";
            this.grdMetadata.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grdMetadata.ShowGroupPanel = false;
            this.grdMetadata.Size = new System.Drawing.Size(857, 183);
            this.grdMetadata.TabIndex = 0;
            this.grdMetadata.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.grdMetadata_ValueChanging);
            this.grdMetadata.CellValidating += new Telerik.WinControls.UI.CellValidatingEventHandler(this.grdMetadata_CellValidating);
            this.grdMetadata.RowsChanging += new Telerik.WinControls.UI.GridViewCollectionChangingEventHandler(this.grdMetadata_RowsChanging);
            this.grdMetadata.CellValueChanged += new Telerik.WinControls.UI.GridViewCellEventHandler(this.grdMetadata_CellValueChanged);
            this.grdMetadata.Validating += new System.ComponentModel.CancelEventHandler(this.grdMetadata_Validating);
            // 
            // btnSave
            // 
            this.btnSave.Image = Resources.save_small;
            this.btnSave.Location = new System.Drawing.Point(667, 765);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnSave.Size = new System.Drawing.Size(110, 30);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "&Opslaan";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = Resources.close;
            this.btnClose.Location = new System.Drawing.Point(783, 765);
            this.btnClose.Name = "btnClose";
            this.btnClose.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnClose.Size = new System.Drawing.Size(110, 30);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "&Sluiten";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // DocumentProfileEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 805);
            this.Controls.Add(this.radGroupBox11);
            this.Controls.Add(this.radGroupBox10);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.radGroupBox9);
            this.Controls.Add(this.radGroupBox6);
            this.Controls.Add(this.radGroupBox2);
            this.Controls.Add(this.radGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DocumentProfileEditorForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.Text = "Document profiel";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.DocumentProfileEditorForm_Load);
            this.Shown += new System.EventHandler(this.DocumentProfileEditorForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            this.radGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox5)).EndInit();
            this.radGroupBox5.ResumeLayout(false);
            this.radGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLastPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFixedPosition)).EndInit();
            this.grpFixedPosition.ResumeLayout(false);
            this.grpFixedPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdiBottomRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiBottomCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiBottomLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiMiddleRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiMiddleCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiMiddleLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiTopRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiTopCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiTopLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpImagePixelPosition)).EndInit();
            this.grpImagePixelPosition.ResumeLayout(false);
            this.grpImagePixelPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseFixedPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpImage)).EndInit();
            this.grpImage.ResumeLayout(false);
            this.grpImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseTransparent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExampleView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox4)).EndInit();
            this.radGroupBox4.ResumeLayout(false);
            this.radGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvisible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox6)).EndInit();
            this.radGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).EndInit();
            this.radGroupBox3.ResumeLayout(false);
            this.radGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFindCertificate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThumbprint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox8)).EndInit();
            this.radGroupBox8.ResumeLayout(false);
            this.radGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnResetTimestampService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTimestampArchive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeserviceUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTimestamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLongTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox7)).EndInit();
            this.radGroupBox7.ResumeLayout(false);
            this.radGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdiCertify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox9)).EndInit();
            this.radGroupBox9.ResumeLayout(false);
            this.radGroupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfX1A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA3B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA2B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA3A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA2A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA1B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA1A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertNone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox10)).EndInit();
            this.radGroupBox10.ResumeLayout(false);
            this.radGroupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox11)).EndInit();
            this.radGroupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMetadata.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMetadata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Controls created in InitializeComponent; the handlers above read and write them by these
        /// names.
        /// </summary>
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadTextBox txtLocation;
        private Telerik.WinControls.UI.RadTextBox txtName;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private Telerik.WinControls.UI.RadGroupBox grpImage;
        private Telerik.WinControls.UI.RadCheckBox chkUseTransparent;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadButton btnSelectImage;
        private System.Windows.Forms.PictureBox picExampleView;
        private Telerik.WinControls.UI.RadCheckBox chkInvisible;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox4;
        private Telerik.WinControls.UI.RadSpinEditor txtHeight;
        private Telerik.WinControls.UI.RadSpinEditor txtWidth;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox6;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox7;
        private Telerik.WinControls.UI.RadRadioButton rdiCertify;
        private Telerik.WinControls.UI.RadRadioButton rdiSignature;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox8;
        private Telerik.WinControls.UI.RadCheckBox chkTimestampArchive;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadTextBox txtTimeserviceUrl;
        private Telerik.WinControls.UI.RadCheckBox chkTimestamp;
        private Telerik.WinControls.UI.RadCheckBox chkLongTerm;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox9;
        private Telerik.WinControls.UI.RadRadioButton rdiConvertPdfX3;
        private Telerik.WinControls.UI.RadRadioButton rdiConvertPdfX1A;
        private Telerik.WinControls.UI.RadRadioButton rdiConvertPdfA3B;
        private Telerik.WinControls.UI.RadRadioButton rdiConvertPdfA2B;
        private Telerik.WinControls.UI.RadRadioButton rdiConvertPdfA3A;
        private Telerik.WinControls.UI.RadRadioButton rdiConvertPdfA2A;
        private Telerik.WinControls.UI.RadRadioButton rdiConvertPdfA1B;
        private Telerik.WinControls.UI.RadRadioButton rdiConvertPdfA1A;
        private Telerik.WinControls.UI.RadRadioButton rdiConvertNone;
        private Telerik.WinControls.UI.RadButton btnClose;
        private Telerik.WinControls.UI.RadButton btnSave;
        private Telerik.WinControls.UI.RadButton btnResetTimestampService;
        private System.Windows.Forms.OpenFileDialog openImageFileDialog;
        private Telerik.WinControls.UI.RadTextBox txtReason;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox3;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadTextBox txtThumbprint;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox10;
        private Telerik.WinControls.UI.RadButton btnFindCertificate;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadTextBox txtProfileName;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox11;
        private Telerik.WinControls.UI.RadGridView grdMetadata;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox5;
        private Telerik.WinControls.UI.RadSpinEditor txtPage;
        private Telerik.WinControls.UI.RadCheckBox chkLastPage;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadGroupBox grpFixedPosition;
        private Telerik.WinControls.UI.RadRadioButton rdiBottomRight;
        private Telerik.WinControls.UI.RadRadioButton rdiBottomCenter;
        private Telerik.WinControls.UI.RadRadioButton rdiBottomLeft;
        private Telerik.WinControls.UI.RadRadioButton rdiMiddleRight;
        private Telerik.WinControls.UI.RadRadioButton rdiMiddleCenter;
        private Telerik.WinControls.UI.RadRadioButton rdiMiddleLeft;
        private Telerik.WinControls.UI.RadRadioButton rdiTopRight;
        private Telerik.WinControls.UI.RadRadioButton rdiTopCenter;
        private Telerik.WinControls.UI.RadRadioButton rdiTopLeft;
        private Telerik.WinControls.UI.RadGroupBox grpImagePixelPosition;
        private Telerik.WinControls.UI.RadSpinEditor txtLeft;
        private Telerik.WinControls.UI.RadSpinEditor txtTop;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadCheckBox chkUseFixedPosition;
    }
}
