/*
 * Loads the signing profile, signing options, update preference and PDF archive choice from an
 * ISettingsReader into the controls on Load, and writes them all back when the user saves. Name
 * and location must both be filled in before the user can save or switch to another page. The
 * timestamp URL box is enabled whenever either timestamp option is on; Load and both checkbox
 * handlers use SetTimestampServerEnabled for this. On Load, the conversion page is removed unless
 * the license allows the archive module or a debugger is attached. The update button reads a
 * remote version text and opens UpdateForm only when that version is newer than this product's
 * version.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using SOLLATRA.Desktop.Tools;
using NetLicense.Logic.Classes;
using Telerik.WinControls;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;

namespace SOLLATRA.Desktop.UI
{
    public partial class SettingsForm : RadForm
    {
        private readonly ISettingsReader _settingsReader;
        /// <summary>
        /// Module and product names passed together to the license check in Load.
        /// </summary>
        private const string PdfArchive = "PdfArchive";
        private const string Product = "PDFSigner";
        /// <summary>
        /// Set once in the constructor: a license.lic beside the entry assembly wins; otherwise the
        /// path under %appdata% for the current brand is used, whether or not that file exists.
        /// </summary>
        private readonly string _licensePath;

        public SettingsForm(ISettingsReader settingsReader)
        {
            _settingsReader = settingsReader;
            InitializeComponent();
            ThemeResolutionService.ApplicationThemeName = "Office2010Blue";
            var localLicense = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\license.lic";
            _licensePath = File.Exists(localLicense) ? localLicense :
                Environment.ExpandEnvironmentVariables($@"%appdata%\{BrandResolver.Name}\PDFSigner\license.lic");
        }

        public int PageIndex { get; set; }

        private void SettingsForm_Load(object sender, EventArgs e)
        {            
            // With a debugger attached, the license result is ignored and the conversion page
            // always stays.
            if (!LicenseValidator.AllowedModule(_licensePath, Product, PdfArchive, LicenseCertificate.Certificate)
                 && !System.Diagnostics.Debugger.IsAttached)
            {
                // Only the page is removed; its radio buttons are still set below and read in
                // Save, so the stored archive type is written back unchanged.
                radPageView1.Pages.Remove(radPageViewPage3);
            }
            txtName.Text = _settingsReader.GetSetting("Name");
            txtLocation.Text = _settingsReader.GetSetting("Location");
            var enableLongTermValidation = _settingsReader.GetSetting("EnableLongTermValidation");
            var timestamp = _settingsReader.GetSetting("EnableTimestamp");
            var timestampTrail = _settingsReader.GetSetting("EnableTimestampTrail");
            var timestampUrl = _settingsReader.GetTimeStampUrl();
            var pdfArchive = _settingsReader.GetSetting("PdfArchiveType");
            var checkForUpdates = _settingsReader.GetSetting("CheckForUpdates");

            // Any stored value not listed here, including an empty one, selects "Geen". Save then
            // writes an empty string, so an unrecognised value is cleared on the next save.
            switch (pdfArchive)
            {
                case "PDFA1A":
                    rdiConvertPdfA1A.IsChecked = true;
                    break;
                case "PDFA1B":
                    rdiConvertPdfA1B.IsChecked = true;
                    break;
                case "PDFA2A":
                    rdiConvertPdfA2A.IsChecked = true;
                    break;
                case "PDFA2B":
                    rdiConvertPdfA2B.IsChecked = true;
                    break;
                case "PDFA3A":
                    rdiConvertPdfA3A.IsChecked = true;
                    break;
                case "PDFA3B":
                    rdiConvertPdfA3B.IsChecked = true;
                    break;     
                case "PDFX1A":
                    rdiConvertPdfX1A.IsChecked = true;
                    break;
                case "PDFX3":
                    rdiConvertPdfX3.IsChecked = true;
                    break;
                default:        
                    rdiConvertNone.IsChecked = true;       
                    break;
            }
            // The comparison is with lowercase "true" and is case-sensitive, so a stored "True"
            // reads as off. An empty value turns long term validation and timestamping on, but
            // leaves the trail timestamp off.
            chkEnableLongTermValidation.Checked = enableLongTermValidation == string.Empty || enableLongTermValidation.Equals(Boolean.TrueString.ToLower());
            chkTimestamp.Checked = timestamp == string.Empty || timestamp.Equals(Boolean.TrueString.ToLower());
            chkTrailTimestamp.Checked = timestampTrail != string.Empty && timestampTrail.Equals(Boolean.TrueString.ToLower());
            // Unlike the lines above, a null value is also accepted here and counts as on.
            chkCheckForUpdates.Checked = string.IsNullOrEmpty(checkForUpdates) || checkForUpdates.Equals(Boolean.TrueString.ToLower());
            txtTimestampServer.Text = timestampUrl;
            // The same rule as both toggle handlers: the URL box is enabled while either timestamp
            // option is on.
            SetTimestampServerEnabled(chkTimestamp.Checked || chkTrailTimestamp.Checked);
        }

        private void chkTimestamp_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The event's new state is used for this checkbox, and the current state is read for
            // the trail checkbox, so the box stays enabled while either one is on.
            SetTimestampServerEnabled(args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On || chkTrailTimestamp.Checked);
        }

        private void SetTimestampServerEnabled(bool enabled)
        {
            lblTimestampServer.Enabled = enabled;
            txtTimestampServer.Enabled = enabled;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // On failure the message box has already been shown and nothing is written; the form
            // stays open.
            if (!IsNameAndLocationValid())
                return;

            _settingsReader.SetSetting("Name", txtName.Text);
            _settingsReader.SetSetting("Location", txtLocation.Text);       
            _settingsReader.SetSetting("EnableLongTermValidation", chkEnableLongTermValidation.Checked);
            _settingsReader.SetSetting("EnableTimestamp", chkTimestamp.Checked);
            _settingsReader.SetSetting("TimestampUrl", txtTimestampServer.Text);
            _settingsReader.SetSetting("EnableTimestampTrail", chkTrailTimestamp.Checked);
            _settingsReader.SetSetting("CheckForUpdates", chkCheckForUpdates.Checked);
            // If no radio button is checked, including "Geen", the empty string is stored.
            var pdfArchiveType = string.Empty;
            if (rdiConvertPdfA1A.IsChecked)
            {
                pdfArchiveType = "PDFA1A";
            }
            else
                if (rdiConvertPdfA1B.IsChecked)
                {
                    pdfArchiveType = "PDFA1B";
                }
                else
                    if (rdiConvertPdfA2A.IsChecked)
                    {
                        pdfArchiveType = "PDFA2A";
                    }
                    else
                        if (rdiConvertPdfA2B.IsChecked)
                        {
                            pdfArchiveType = "PDFA2B";
                        }
                        else
                            if (rdiConvertPdfA3A.IsChecked)
                            {
                                pdfArchiveType = "PDFA3A";
                            }
                            else
                                if (rdiConvertPdfA3B.IsChecked)
                                {
                                    pdfArchiveType = "PDFA3B";
                                }
                                else
                                    if (rdiConvertPdfX1A.IsChecked)
                                    {
                                        pdfArchiveType = "PDFX1A";
                                    }
                                    else
                                        if (rdiConvertPdfX3.IsChecked)
                                        {
                                            pdfArchiveType = "PDFX3";
                                        }
            _settingsReader.SetSetting("PdfArchiveType", pdfArchiveType);

            // Settings are written one by one before this; nothing here undoes earlier writes.
            Close();            
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Mirrors chkTimestamp_ToggleStateChanged with the roles of the two checkboxes swapped.
        /// </summary>
        private void chkTrailTimestamp_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            SetTimestampServerEnabled(args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On || chkTimestamp.Checked);
        }

        /// <summary>
        /// Only the signing options and URL are reset. Name, location, the update option and the
        /// archive choice keep their values until Save.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            chkEnableLongTermValidation.Checked = true;
            chkTimestamp.Checked = true;
            chkTrailTimestamp.Checked = false;
            txtTimestampServer.Text = SigningSettings.DefaultTimeStampUrl;
        }

        private bool IsNameAndLocationValid()
        {
            // Text made up only of whitespace counts as missing.
            if (string.IsNullOrWhiteSpace(txtName.Text) || string.IsNullOrWhiteSpace(txtLocation.Text))
            {
                RadMessageBox.Show(this, "Naam en plaats zijn verplichte velden", "Verplichte velden",
                    System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error);
                return false;
            }
            return true;
        }

        private void radPageView1_SelectedPageChanging(object sender, RadPageViewCancelEventArgs e)
        {
            // Cancelling keeps the current page selected, and the error box appears on every
            // attempt while a field is blank.
            e.Cancel = !IsNameAndLocationValid();
        }

        /// <summary>
        /// async void: every failure is caught below, including a network error, a malformed
        /// version text or an invalid ProductVersion, and ends in the same "no update" message.
        /// </summary>
        private async void btnCheckForUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                using (var httpClient = new HttpClient())
                {
                    var updateBaseUrl = System.Configuration.ConfigurationManager.AppSettings["UpdateBaseUrl"] ?? "https://updates.example";
                    var versionString = await httpClient.GetStringAsync($"{updateBaseUrl}/Download/Version.txt");
                    var version = new Version(versionString);
                    var currentVersion = new Version(ProductVersion);
                    // Equal or older counts as no update. For example, remote "2.1.0" against
                    // product "2.0.5" opens the dialog, while "2.0.5" against "2.0.5" does not.
                    if (version <= currentVersion)
                    {
                        RadMessageBox.Show(this, "Er is geen update beschikbaar", "Update", System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Info);
                        return;
                    }
                    // The link is built from the parsed Version's text, while UpdateForm receives
                    // the raw downloaded string.
                    var downloadLink = $"{updateBaseUrl}/Download/{version}/Setup.exe";
                    // Posting to the message loop makes the modal dialog open after this handler
                    // has returned and the HttpClient has been disposed.
                    BeginInvoke(new Action(() =>
                    {
                        var updateForm = new UpdateForm();
                        updateForm.DownloadUrl = downloadLink;
                        updateForm.Version = versionString;
                        updateForm.ShowDialog();
                    }));
                }
            }
            catch (Exception)
            {
                RadMessageBox.Show(this, "Er is geen update beschikbaar", "Update", System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Info);
            }
        }
    }
}
