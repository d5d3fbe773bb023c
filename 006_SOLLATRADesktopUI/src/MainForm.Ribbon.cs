/*
 * Handles the ribbon and side-panel events of the main signing window: opening, closing and
 * mailing the active PDF, switching the sign, certify and empty-field modes, and browsing pages
 * and signatures. The three mode buttons share one page cursor through SetCursor. A setting read
 * from _settingsReader decides whether switching a mode on only changes that cursor, so the user
 * places a visible signature by clicking the page, or starts AddSignature at once for an invisible
 * one. Selecting a page or signature writes _stateKeeper.Page and _currentSignature, which
 * LoadSignatureInformation and the certificate button then read. Closing a file resets the
 * per-document state, cancels background work through the shared cancellation token source and
 * calls Start again.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using SOLLATRA.Desktop.Signer;
using SOLLATRA.Desktop.Tools;
using SOLLATRA.Desktop.UI.Properties;
using NetLicense.Logic.Classes;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Action = System.Action;
using Color = System.Drawing.Color;

namespace SOLLATRA.Desktop.UI
{
    public partial class MainForm : RadRibbonForm
    {
        #region Initialization

        /// <summary>
        /// The cross cursor tells the user that a click on the page will place something, and it
        /// shows while any of the three placement modes is on; otherwise the default arrow returns.
        /// </summary>
        private void SetCursor()
        {
            pagePictureBox.Cursor = btnSign.ToggleState == ToggleState.On || btnCertify.ToggleState == ToggleState.On || btnAddSignatureField.ToggleState == ToggleState.On ? Cursors.Cross : Cursors.Default;
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            // HideLoading at the end runs after a sent mail, after the missing-Outlook message and
            // after the catch alike, so the indicator does not stay up on failure.
            ShowLoading("Bezig met het openen van Outlook", true);
            try
            {
                // Outlook is started late-bound through COM by class ID; if that class is not
                // registered the exception lands in the catch below and the not-installed message
                // is shown.
                var outlook = (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("0006F03A-0000-0000-C000-000000000046")));

                if (outlook.Application == null)
                {
                    RadMessageBox.Show("Deze optie kan alleen worden gebruikt als Microsoft Outlook op uw PC is geïnstalleerd", "Outlook", MessageBoxButtons.OK, RadMessageIcon.Error);
                }
                else
                {
                    // The brand folder, its PDFSigner subfolder and the Temp subfolder that
                    // tempFileName points into are created here if they do not exist yet.
                    CreateTempFolders();
                    // The copy keeps the active file's name so the attachment carries it;
                    // FileMode.Create overwrites an earlier copy with the same name.
                    string tempFileName = Environment.ExpandEnvironmentVariables("%AppData%\\" + BrandResolver.Name + "\\PDFSigner\\Temp\\" + Path.GetFileName(_activeFile));

                    using (FileStream file = File.Open(tempFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                    {
                        // The stream is rewound first because earlier reads or writes may have
                        // left it at the end, which would copy zero bytes. FileShare.None with
                        // Flush(true) and the using block mean the bytes are on disk and the
                        // handle is closed before Outlook reads the file.
                        _activeStream.Position = 0;
                        _activeStream.CopyTo(file);
                        file.Flush(true);
                    }
                    // Subject and recipient are left empty for the user to fill in; Display(false)
                    // opens the compose window without blocking this form.
                    dynamic mailItem = outlook.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                    mailItem.Subject = "";
                    mailItem.To = "";
                    mailItem.Attachments.Add(tempFileName, Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue,
                        System.Type.Missing, System.Type.Missing);
                    mailItem.Display(false);
                }
            }
            catch
            {
                RadMessageBox.Show("Er is een fout opgetreden tijdens het aanroepen van Outlook, mogelijk is Outlook niet geïnstalleerd of nog niet geconfigureerd.", "Outlook", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            HideLoading();
        }

        /// <summary>
        /// Each level is checked and created in order from the brand folder down to Temp. The
        /// lower-case %appdata% expands the same as %AppData% above, since Windows environment
        /// variable names ignore case.
        /// </summary>
        private void CreateTempFolders()
        {
            if (!Directory.Exists(Environment.ExpandEnvironmentVariables("%appdata%\\" + BrandResolver.Name)))
                Directory.CreateDirectory(Environment.ExpandEnvironmentVariables("%appdata%\\" + BrandResolver.Name));
            if (!Directory.Exists(Environment.ExpandEnvironmentVariables("%appdata%\\" + BrandResolver.Name + "\\PDFSigner")))
                Directory.CreateDirectory(Environment.ExpandEnvironmentVariables("%appdata%\\" + BrandResolver.Name + "\\PDFSigner"));
            if (!Directory.Exists(Environment.ExpandEnvironmentVariables("%appdata%\\" + BrandResolver.Name + "\\PDFSigner\\Temp")))
                Directory.CreateDirectory(Environment.ExpandEnvironmentVariables("%appdata%\\" + BrandResolver.Name + "\\PDFSigner\\Temp"));
        }

        private async void btnSign_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            var visible = _settingsReader.GetSetting(IsSignatureVisible);
            // A missing or empty setting counts as visible, and the comparison with "true" ignores
            // case, so "True" or "TRUE" also mean visible while any other value means invisible.
            if (string.IsNullOrEmpty(visible) || visible.ToLower().Equals(true.ToString().ToLower()))
            {
                SetCursor();
            }
            else if (args.ToggleState == ToggleState.On)
            {
                // With invisible signatures there is no position to pick, so signing starts right
                // away when the button is switched on; switching it off starts nothing.
                await AddSignature(true);
            }
        }

        private void btnAddSignatureField_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            SetCursor();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        private void OpenFile()
        {
            _startUpForm?.Hide();
            // Opening continues only when CheckSaved returns false; clearing FileName stops the
            // dialog from preselecting the previous file.
            if (CheckSaved()) return;
            openFileDialog1.FileName = string.Empty;
            openFileDialog1.ShowDialog(this);
        }

        private void pageSignatureTreeView_SelectedNodeChanged(object sender, RadTreeViewEventArgs e)
        {
            if (e.Node == null) return;
            // Page nodes are tagged with a 1-based page number and signature nodes with their
            // ISignature under a page node. Example: a page node tagged 3 sets Page to 2. Untagged
            // nodes change no state but still reload the information panel.
            if (e.Node.Tag != null)
            {
                if (e.Node.Tag is int)
                {
                    _stateKeeper.Page = (int)e.Node.Tag - 1;
                }
                else
                {
                    _currentSignature = (ISignature)e.Node.Tag;
                    _stateKeeper.Page = (int)e.Node.Parent.Tag - 1;
                }
            }

            LoadSignatureInformation();
        }

        private void drpPages_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // A negative position means nothing is selected, so it is ignored; otherwise the page
            // list view is kept in step with the combo box.
            if (e.Position < 0) return;
            _stateKeeper.Page = cmbPages.SelectedIndex;
            pageListView.SelectedIndex = e.Position;
        }

        private void btnShowSignCertificate_Click(object sender, EventArgs e)
        {
            // First throws when no field matches _currentSignature, so this assumes a signature
            // has been selected in the tree.
            SignaturePicturebox pictureBox = _fields.First(p => p.Signature.Equals(_currentSignature));
            if (pictureBox.SigningCertificate == null)
            {
                RadMessageBox.Show("Het certificaat kan niet worden weergegeven, mogelijk is deze beschadigd", "Weergeven certificaat", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                return;
            }
            // Passing Handle makes this form the owner of the certificate dialog.
            X509Certificate2UI.DisplayCertificate(pictureBox.SigningCertificate, Handle);
        }

        private void btnInvite_Click(object sender, EventArgs e)
        {
        }

        private void btnOverview_Click(object sender, EventArgs e)
        {
        }

        private void btnYouSignOnline_Click(object sender, EventArgs e)
        {
            OnlineSettingsForm onlineSettingsForm = new OnlineSettingsForm(_settingsReader, _validator, _hashUtility);
            // Re-reading the setting on closing applies a changed online type without a restart.
            onlineSettingsForm.Closing += OnlineSettingsFormOnClosing;
            onlineSettingsForm.ShowDialog(this);
        }

        private void OnlineSettingsFormOnClosing(object sender, CancelEventArgs cancelEventArgs)
        {
            SetYouSignOnline();
        }

        private void SetYouSignOnline()
        {
            string type = _settingsReader.GetSetting("YouSignOnlineType");
            // The group is disabled only when the setting is exactly "YouSignOnline"; a missing
            // setting leaves it enabled.
            grpYouSign.Enabled = type != "YouSignOnline";
        }

        private void SetEmptySignatureButton()
        {
            // The module may show with a valid license, or whenever a debugger is attached.
            btnAddSignatureField.Visibility = LicenseValidator.AllowedModule(_licensePath, Product, EmptyField, LicenseCertificate.Certificate) || Debugger.IsAttached ? ElementVisibility.Visible : ElementVisibility.Collapsed;
        }

        private async void btnCertify_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            var visible = _settingsReader.GetSetting(IsSignatureVisible);
            if (string.IsNullOrEmpty(visible) || visible.ToLower().Equals(true.ToString().ToLower()))
            {
                SetCursor();
            }
            else if (args.ToggleState == ToggleState.On)
            {
                // Same rule as the sign button: an invisible signature starts right away when
                // switched on.
                await AddSignature(true);
            }
        }

        private void btnCertify_Click(object sender, EventArgs e)
        {
            // Turning the other two modes off keeps certify as the only active placement mode.
            btnAddSignatureField.ToggleState = ToggleState.Off;
            btnSign.ToggleState = ToggleState.Off;
            var visible = _settingsReader.GetSetting(IsSignatureVisible);
            // When certify reads Off here, the hint shown depends on the same visibility setting
            // as the toggle handlers.
            if (btnCertify.ToggleState == ToggleState.Off)
            {
                if (string.IsNullOrEmpty(visible) || visible.ToLower().Equals(true.ToString().ToLower()))
                {
                    ShowSignatureDrawingInformation();
                }
                else
                {
                    ShowSignatureDrawingInformationInvisible();
                }
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            AcceptSignature();
        }

        private void AcceptSignature()
        {
            // Both modes are switched off before the modal sign form opens, so the page is no
            // longer in placement mode while it is shown.
            btnSign.ToggleState = ToggleState.Off;
            btnCertify.ToggleState = ToggleState.Off;
            _signForm.ShowDialog(this);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            HideSigningMode();
        }

        private void HideSigningMode()
        {
            // The resizable panel is taken off the page, the position tab hidden, the first tab
            // selected again and the side panels re-enabled; SetImage then redraws the current
            // page without the placement overlay.
            _resizablePanel.Hide();
            pagePictureBox.Controls.Remove(_resizablePanel);
            tabPosition.Visibility = ElementVisibility.Collapsed;
            ribbonTab1.Enabled = true;
            ribbonTab1.IsSelected = true;
            pageListView.Enabled = true;
            btnSign.ToggleState = ToggleState.Off;
            btnCertify.ToggleState = ToggleState.Off;
            RightSignaturePanel.Enabled = true;
            pageListView.Enabled = true;
            SetImage(_currentPage);
        }

        private void chkTransparentBackground_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Both the colour and the panel's own transparency flag are set, and Invalidate forces
            // a repaint so the change shows at once.
            _resizablePanel.BackColor = chkTransparentBackground.Checked ? Color.Transparent : Color.White;
            _resizablePanel.IsTransparent = chkTransparentBackground.Checked;
            _resizablePanel.Invalidate();
        }

        private void chkNoImage_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Without an image there is nothing to place, so the panel and the image choices are
            // hidden together.
            if (chkNoImage.Checked)
            {
                _resizablePanel.Hide();
                grpImages.Visibility = ElementVisibility.Collapsed;
            }
            else
            {
                _resizablePanel.Show();
                grpImages.Visibility = ElementVisibility.Visible;
            }
        }

        private void ShowHelp()
        {
            // The help document is shown in a modal viewer of 800 by 600.
            PdfViewer viewer = new PdfViewer { Document = Resources.help, WindowState = FormWindowState.Normal, Width = 800, Height = 600, Text = "Help" };
            viewer.ShowDialog();
        }

        private void pageSignatureTreeView_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            // Only a right click on a node whose tag is exactly of type Signature opens the
            // context menu.
            if (e.OriginalEventArgs.Button != MouseButtons.Right || e.Node.Tag.GetType() != typeof(Signature)) return;
            ISignature signature = (ISignature)e.Node.Tag;
            ShowSignatureFieldContextMenu(signature);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            CloseFile();
        }

        private void CloseFile()
        {
            if (CheckSaved()) return;

            // The old source is cancelled and replaced so later background loads start with a
            // fresh token that is not already cancelled.
            _cancellationTokenSource.Cancel(false);
            _cancellationTokenSource = new CancellationTokenSource();
            _activeFile = string.Empty;
            _activeStream?.Dispose();
            _currentPage = 0;
            _currentSignature = null;
            cmbPages.Items.Clear();
            pageListView.Items.Clear();
            pagePictureBox.ImageLocation = string.Empty;
            pagePictureBox.Image = Resources.pageLoader;
            pagePictureBox.Visible = false;
            RightSignaturePanel.Collapse();
            lstValidationDetails.Items.Clear();
            grpSignatureInfo.Hide();
            pageSignatureTreeView.Nodes.Clear();
            // Start runs last, after every per-document field and control has been cleared.
            Start();
        }

        private void validateSignaturesWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Action action = LoadSignaturesInformation;

            // Task.Run queues LoadSignaturesInformation on the thread pool without awaiting it, so
            // DoWork returns at once. The token only keeps the task from starting if it is already
            // cancelled.
            Task.Run(action, _cancellationTokenSource.Token);
        }

        #endregion
    }
}
