/*
 * Handles the main form's licence checks, start-up screens and close prompt, and the signature
 * workflow for the open PDF: listing signatures per page, deleting fields and signing empty ones.
 * Init is the central reload. It rebuilds the field list, copies the active stream to a temp file
 * (or copies the temp file back), loads signature fields, fills the page list and combo box, and
 * starts background workers that render pages and validate signatures. Deleting or signing writes
 * to _activeStream and then calls Init again, so every field box and its signature object is
 * rebuilt. These methods share _fields, _currentSignature, _saved, _tempKeyGuid and
 * _tempPdfFileName, and changes from worker threads reach the controls through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using SOLLATRA.Desktop.DataTransfer;
using SOLLATRA.Desktop.Profiles;
using SOLLATRA.Desktop.UI.Properties;
using SOLLATRA.Desktop.Services.Client;
using SOLLATRA.Desktop.Signer;
using SOLLATRA.Desktop.Tools;
using Ninject;
using NetLicense.Logic.Classes;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;

using Image = System.Drawing.Image;

namespace SOLLATRA.Desktop.UI
{
    public partial class MainForm : RadRibbonForm
    {
        #region License
        /// <summary>
        /// Runs the online licence check on a separate thread so the form is not blocked. The async
        /// lambda becomes an async void delegate, so the thread ends at the first await that does
        /// not finish at once, and the rest continues on a thread-pool thread. Any exception, such
        /// as a missing licence file or a failed activation call, is swallowed and the application
        /// keeps running.
        /// </summary>
        private void RegisterValidation()
        {
            Thread t = new Thread(new ThreadStart(async () =>
            {
                try
                {
                    LicenseActivator licenseActivator = new LicenseActivator();
                    Sha256HashUtility hashUtility = new Sha256HashUtility();
                    bool valid;
                    // The hash is taken over the licence file's content, and that content is what
                    // gets sent for activation.
                    using (FileStream fileStreamx = File.OpenRead(_licensePath))
                    {
                        string fileHash = hashUtility.CalculateHash(fileStreamx);
                        // Any dashes in the hash text are removed, so the value is sent as one
                        // continuous string.
                        fileHash = fileHash.Replace("-", string.Empty);

                        valid = await licenseActivator.ActivateLicense(fileHash, "START");
                    }

                    if (!valid)
                    {
                        // Invoke blocks this thread until the message box is closed, so the file
                        // is deleted and the process exits only after the user has seen the
                        // message.
                        Invoke(new Action(() =>
                        {
                            RadMessageBox.Show("De licentie is ingetrokken", "Licentie ingetrokken", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }));

                        try
                        {
                            // If the delete fails, the error is ignored and the exit below still
                            // happens.
                            File.Delete(_licensePath);
                        }
                        catch (Exception)
                        {
                        }

                        // Environment.Exit ends the process directly, so the unsaved-changes
                        // prompt in OnClosing does not run.
                        Environment.Exit(0);
                    }
                }
                catch (Exception)
                {
                }
            }));

            t.Start();
        }
        #endregion

        #region Evens
        /// <summary>
        /// Reacts only to changes of the state keeper's Page. That value is zero-based, while the
        /// render worker takes one-based page numbers: for example, Page 2 renders page 3. A
        /// one-page document always renders page 1, whatever Page holds.
        /// </summary>
        private void StateKeeperOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (propertyChangedEventArgs.PropertyName == "Page")
            {
                int pageIndex = _stateKeeper.Page + 1;
                if (_pageCount == 1)
                {
                    pageIndex = 1;
                }

                // Rebuilds the temp file name from the current _tempKeyGuid in the same way Init
                // does, so the worker reads the file Init wrote.
                this._tempPdfFileName = this._tempPath + this._tempKeyGuid + ".tmp";

                // A new worker replaces the field on every page change. An earlier worker that is
                // still running is not stopped here.
                pageImageGenerateWorker = new BackgroundWorker();
                pageImageGenerateWorker.DoWork += pageImageGenerateWorker_DoWork;
                pageImageGenerateWorker.RunWorkerAsync(new { From = pageIndex, To = pageIndex, Path = this._tempPdfFileName });

                // SetImage takes the zero-based index, unlike the one-based range passed to the
                // worker.
                SetImage(_stateKeeper.Page);
            }
        }

        /// <summary>
        /// Shows the wizard when the setting is missing or empty, or equals "true" in any letter
        /// case; any other value, such as "False", skips it.
        /// </summary>
        private void ShowStartUpWizard()
        {
            var value = _settingsReader.GetSetting("ShowStartUpWizard");

            if (string.IsNullOrEmpty(value) || value.ToLower().Equals(bool.TrueString.ToLower()))
            {
                StartUpWizard wizard = new StartUpWizard();
                wizard.Closed += StartUpWizardOnClosed;
                wizard.ShowDialog(this);
            }
        }

        /// <summary>
        /// Closing the wizard before it is completed ends the whole application.
        /// </summary>
        private void StartUpWizardOnClosed(object sender, EventArgs eventArgs)
        {
            StartUpWizard wizard = (StartUpWizard)sender;
            if (!wizard.IsCompleted)
                Environment.Exit(0);
        }

        private void HelpButtonOnClick(object sender, EventArgs eventArgs)
        {
            ShowHelp();
        }

        /// <summary>
        /// A true result from CheckSaved cancels the close and keeps the form open.
        /// </summary>
        private void OnClosing(object sender, CancelEventArgs cancelEventArgs)
        {
            cancelEventArgs.Cancel = CheckSaved();
        }
        #endregion

        /// <summary>
        /// Asks whether to save only when there are unsaved changes, DigitalServices is null and no
        /// OutputPath is set; otherwise it returns false and the close goes ahead. Yes runs SaveAs
        /// and still returns true, so the form stays open. Cancel also returns true. No marks the
        /// document as saved and returns false, so the close proceeds and a later call does not ask
        /// again.
        /// </summary>
        private bool CheckSaved()
        {
            if (!_saved && DigitalServices == null && string.IsNullOrEmpty(this.OutputPath))
            {
                DialogResult result = RadMessageBox.Show("Wilt u de wijzigingen die u aan het document gemaakt heeft opslaan?", "Wijzigingen opslaan", MessageBoxButtons.YesNoCancel, RadMessageIcon.Question);

                switch (result)
                {
                    case DialogResult.Yes:
                        SaveAs();
                        return true;

                    case DialogResult.Cancel:
                        return true;

                    default:
                        _saved = true;
                        return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Focusing pagePictureBox when the mouse enters lets it take mouse-wheel input. Turning
        /// off automatic scroll-to-control keeps that focus change from moving the container's
        /// scroll position.
        /// </summary>
        private void SetMainScrolling()
        {
            PanelContainer.AllowAutomaticScrollToControl = false;

            PanelContainer.PanelContainer.MouseEnter += (sender, args) => pagePictureBox.Focus();
            pagePictureBox.MouseEnter += (sender, args) => pagePictureBox.Focus();
        }
        /// <summary>
        /// Shows the start-up instructions only when no file is open and the ShowStartUp setting is
        /// missing or "true" in any letter case.
        /// </summary>
        private void ShowStartup()
        {
            if (!string.IsNullOrEmpty(_activeFile))
                return;

            var value = _settingsReader.GetSetting("ShowStartUp");

            if (!string.IsNullOrEmpty(value) && !value.ToLower().Equals(bool.TrueString.ToLower()))
                return;

            // The instructions form is added as a child control, 162 pixels below the form's top.
            // Its width and height are taken from the form at this moment, so it fills the rest of
            // the form's height.
            int height = 162;
            _startUpForm = new StartupInstructionsForm()
            {
                Left = 0,
                Top = height,
                Width = Width,
                Height = Height - height,
                Visible = true,
                Text = string.Empty
            };
            _startUpForm.PanelElement.PanelBorder.Visibility = ElementVisibility.Collapsed;
            Controls.Add(_startUpForm);
            _startUpForm.BringToFront();
        }

        #region License

        /// <summary>
        /// A failed validation and any exception thrown by it, such as an unreadable licence file,
        /// both lead to the licence form.
        /// </summary>
        private void ValidateLicense()
        {
            try
            {
                var valid = LicenseValidator.IsValid(this._licensePath, Product, LicenseCertificate.Certificate);

                if (!valid)
                {
                    ShowLicenseForm();
                }
            }
            catch (Exception)
            {
                ShowLicenseForm();
            }
        }

        /// <summary>
        /// The licence form comes from the Ninject kernel and is shown modally. Its Closing event
        /// is handled by LicenseFormOnClosed, which can keep the form open.
        /// </summary>
        private void ShowLicenseForm()
        {
            var licenseForm = BindingModule.CurrentKernel.Get<LicenseForm>();
            licenseForm.Closing += LicenseFormOnClosed;
            licenseForm.ShowDialog(this);
        }
        /// <summary>
        /// Shows the licence details in a modal dialog over the main form.
        /// </summary>
        private void MenLicenseOnClick(object sender, EventArgs eventArgs)
        {
            LicenseInformationForm licenseInformationForm = new LicenseInformationForm();
            licenseInformationForm.ShowDialog(this);
        }

        /// <summary>
        /// When the entered licence is not valid, Yes cancels the close so the licence form stays
        /// open for another try. No shows a notice and ends the process. With a valid licence the
        /// form closes normally.
        /// </summary>
        private void LicenseFormOnClosed(object sender, CancelEventArgs cancelEventArgs)
        {
            LicenseForm licenseForm = (LicenseForm)sender;

            if (!licenseForm.IsValid)
            {
                if (RadMessageBox.Show("U dient te beschikken over een geldige licentie. Wilt u deze nu opgeven?", "Licentie", MessageBoxButtons.YesNo, RadMessageIcon.Question) == DialogResult.Yes)
                {
                    cancelEventArgs.Cancel = true;
                }
                else
                {
                    RadMessageBox.Show("De applicatie zal worden afgesloten", "Applicatie", MessageBoxButtons.OK, RadMessageIcon.Info);
                    Environment.Exit(0);
                }
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the whole tree inside the tree view's Invoke, so it can be called from a
        /// background thread. Only fields with a signature are listed, and a page is added only if
        /// it has at least one of them.
        /// </summary>
        private void SetPageSignatureTreeView()
        {
            pageSignatureTreeView.Invoke(new Action(() =>
            {
                pageSignatureTreeView.Nodes.Clear();

                // Tree pages are one-based. The stored signature PageNumber is zero-based, hence
                // the capturedPage - 1.
                for (int page = 1; page <= _pageCount; page++)
                {
                    RadTreeNode treeNode = new RadTreeNode("Pagina " + page, Resources.blank, true)
                    {
                        Tag = page
                    };

                    // The loop variable is copied into capturedPage so the Where lambda captures a
                    // stable value.
                    int capturedPage = page;
                    foreach (SignaturePicturebox signaturePicturebox in _fields.Where(p => !p.Signature.IsEmpty && p.Signature.PageNumber.Equals(capturedPage - 1)))
                    {
                        // Gray is kept for any validation degree other than Valid, Invalid or
                        // Unknown.
                        var color = Color.Gray;

                        if (signaturePicturebox.SignatureValidationDegree == SignatureValidationDegree.Valid)
                        {
                            color = Color.Green;
                        }
                        else if (signaturePicturebox.SignatureValidationDegree == SignatureValidationDegree.Invalid)
                        {
                            color = Color.Red;
                        }
                        else if (signaturePicturebox.SignatureValidationDegree == SignatureValidationDegree.Unknown)
                        {
                            color = Color.Chocolate;
                        }

                        // Invisible signatures get the "(onzichtbaar)" suffix, and certifying
                        // signatures get a different icon from ordinary ones. The node's Tag holds
                        // the signature object.
                        RadTreeNode node = new RadTreeNode(signaturePicturebox.Name + (signaturePicturebox.Signature.IsVisible ? "" : " (onzichtbaar)"), signaturePicturebox.Signature.Certified ? Resources.certify_icon : Resources.certificate_small, true)
                        {
                            ForeColor = color,
                            Tag = signaturePicturebox.Signature
                        };

                        // Sets the page node's selection once for each signature on that page, so
                        // the last signature's comparison decides. The node text being compared
                        // has the form "Pagina n".
                        treeNode.Selected = !string.IsNullOrEmpty(_currentSignature?.FieldName) && treeNode.Text == _currentSignature.FieldName.Replace(" (onzichtbaar)", string.Empty);
                        treeNode.Nodes.Add(node);
                    }

                    if (treeNode.Nodes.Any())
                        pageSignatureTreeView.Nodes.Add(treeNode);
                }
            }));
        }

        #region Menu Events
        /// <summary>
        /// The settings form is resolved from the Ninject kernel and shown modally.
        /// </summary>
        private void MenSettingsOnClick(object sender, EventArgs eventArgs)
        {
            SettingsForm settingsForm = BindingModule.CurrentKernel.Get<SettingsForm>();
            settingsForm.ShowDialog(this);
        }
        /// <summary>
        /// First throws InvalidOperationException when no field's Signature equals
        /// _currentSignature.
        /// </summary>
        private void MenSignOnClick(object sender, EventArgs eventArgs)
        {
            SignaturePicturebox signatureBox = _fields.First(p => p.Signature.Equals(_currentSignature));
            SignEmptyField(signatureBox);
        }

        private void MenDeleteOnClick(object sender, EventArgs eventArgs)
        {
            DeleteField();
        }

        /// <summary>
        /// An empty field is removed after a plain confirmation. A signed field gets an extra
        /// warning when signatures placed after it would also be removed. Both paths reset the
        /// selection and side panel, then reload the document with Init(true).
        /// </summary>
        private async void DeleteField()
        {
            if (_currentSignature.IsEmpty)
            {
                DialogResult result = RadMessageBox.Show("Weet u zeker dat u dit veld wilt verwijderen?", "Veld verwijderen", MessageBoxButtons.YesNo, RadMessageIcon.Question);

                if (result == DialogResult.Yes)
                {
                    ShowLoading("Bezig met verwijderen", true);
                    await _fieldRemover.RemoveEmptySignature(_activeStream, _currentSignature.FieldIndex);
                    _saved = false;
                    _currentSignature = null;
                    RightSignaturePanel.Collapse();
                    lstValidationDetails.Items.Clear();
                    grpSignatureInfo.Hide();
                    pageSignatureTreeView.Nodes.Clear();
                    // Init(true) copies the changed _activeStream into a new temp file and
                    // rebuilds every field and page view from it.
                    await Init(true);
                    HideLoading();
                }
            }
            else
            {
                string message = "";
                // Shows the warning when the field is neither the last of the signed fields nor
                // the only one. With 3 signed fields: index 0 gives 3 > 1, so it warns; index 1
                // gives 1 < 2, so it warns; index 2 gives 2 < 2, which is false, so there is no
                // warning.
                if (_currentSignature.FieldIndex > 0 && _currentSignature.FieldIndex < _fields.Count(p => !p.Signature.IsEmpty) - 1 || (_currentSignature.FieldIndex == 0 && _fields.Count(p => !p.Signature.IsEmpty) > 1))
                {
                    message = "De handtekeningen die na deze handtekening zijn geplaatst zullen ook worden verwijderd.";
                }

                DialogResult result = RadMessageBox.Show("Weet u zeker dat u dit veld wilt verwijderen? " + message, "Veld verwijderen", MessageBoxButtons.YesNo, RadMessageIcon.Question);

                if (result == DialogResult.Yes)
                {
                    ShowLoading("Bezig met verwijderen", true);
                    await _fieldRemover.RemoveSignature(_activeStream, _currentSignature.FieldIndex);
                    _saved = false;
                    _currentSignature = null;
                    RightSignaturePanel.Collapse();
                    lstValidationDetails.Items.Clear();
                    grpSignatureInfo.Hide();
                    pageSignatureTreeView.Nodes.Clear();
                    await Init(true);
                    HideLoading();
                }
            }
        }
        /// <summary>
        /// The identities form is resolved from the Ninject kernel and shown modally.
        /// </summary>
        private void MenIdentitiesOnClick(object sender, EventArgs eventArgs)
        {
            IdentitiesForm identitiesForm = BindingModule.CurrentKernel.Get<IdentitiesForm>();
            identitiesForm.ShowDialog(this);
        }

        /// <summary>
        /// When the images dialog closes, the images, default settings and default image are loaded
        /// again, so changes made in the dialog show in the main form.
        /// </summary>
        private void MenPicturesOnClick(object sender, EventArgs eventArgs)
        {
            _signatureImagesForm = new SignatureImagesForm();
            _signatureImagesForm.Closed += (o, args) =>
            {
                this.BindImages();
                this.LoadDefaultSettings();
                this.SetDefaultImage();
            };
            _signatureImagesForm.ShowDialog(this);
        }
        #endregion

        #region Functions
        /// <summary>
        /// newFile true writes _activeStream to a fresh temp file. False copies the existing temp
        /// file back into _activeStream. Either way the fields, page list and page images are
        /// rebuilt, and signature validation starts in the background when the reload is done.
        /// </summary>
        private async Task Init(bool newFile = true)
        {
            // Init sets a new key on each call. A later newFile load therefore writes a temp file
            // with a new name instead of overwriting the previous one.
            this._tempKeyGuid = Guid.NewGuid();

            ShowLoading("Bezig met het verwerken van het PDF bestand", true);

            // Old field boxes are detached from the page before the list is cleared, so they are
            // not left drawn on the page.
            foreach (SignaturePicturebox signaturePicturebox in _fields)
            {
                pagePictureBox.Controls.Remove(signaturePicturebox);
                signaturePicturebox.Hide();
            }

            _fields.Clear();

            _pageCount = await _documentPageCounter.GetPageCount(_activeStream, _cancellationTokenSource);

            int from = 1;
            int to = this._pageCount;

            // A selected page limits the reload to that page. For example, SelectedIndex 2 gives
            // from = to = 3. With no selection (-1), all pages from 1 to _pageCount are processed.
            if (pageListView.SelectedIndex >= 0)
            {
                from = pageListView.SelectedIndex + 1;
                to = from;
            }

            if (!Directory.Exists(this._tempPath))
                Directory.CreateDirectory(this._tempPath);

            if (newFile)
            {
                this._tempPdfFileName = this._tempPath + this._tempKeyGuid + ".tmp";

                using (FileStream tempPdfFileStream = File.Create(this._tempPdfFileName))
                {
                    // The source stream is rewound and the temp file is flushed to disk before the
                    // conformance check and before the render workers read that file.
                    _activeStream.Position = 0;
                    _activeStream.CopyTo(tempPdfFileStream);
                    tempPdfFileStream.Flush(true);
                    CheckConformance(tempPdfFileStream);
                }
            }
            else
            {
                // _tempPdfFileName is not rebuilt in this branch, so it still names the file from
                // the previous call, while _tempKeyGuid is already new.
                using (FileStream tempPdfFileStream = File.OpenRead(_tempPdfFileName))
                {
                    tempPdfFileStream.Position = 0;
                    tempPdfFileStream.CopyTo(_activeStream);
                    _activeStream.Flush(true);
                    CheckConformance(_activeStream);
                }
            }

            // The state keeper is reset only for a multi-page range, not when one page is
            // reloaded.
            if (from != to)
            {
                _stateKeeper.Reset();
            }

            await LoadSignatureFields();

            List<RadListDataItem> pageListItems = new List<RadListDataItem>();

            for (int i = from; i <= to; i++)
            {
                PageListItem listViewItem = new PageListItem
                {
                    ImageAlignment = ContentAlignment.MiddleCenter,
                    BorderColor = Color.LightGray,
                    Image = Resources.pageLoader,
                    DocumentLocation = this._tempPdfFileName,
                    TempPath = this._tempPath + _tempKeyGuid,
                    Page = i,
                    Text = i.ToString(CultureInfo.InvariantCulture),
                    TextImageRelation = TextImageRelation.ImageAboveText,
                    TextAlignment = ContentAlignment.BottomCenter,
                    ForeColor = Color.Gray
                };

                // Adds a new list item when a range is loading or the list has fewer items than
                // this page number. Otherwise it replaces the existing item at i - 1, selects it,
                // renders that one page and shows it. For example, reloading selected page 3 in a
                // 5-item list replaces index 2.
                if (from != to || pageListView.Items.Count < i)
                {
                    // For the combo box only page 1 is marked as selected when items are appended;
                    // in the replace path below the check (i - 1) == index is always true.
                    pageListItems.Add(new RadListDataItem(i.ToString(CultureInfo.InvariantCulture)) { Selected = (i - 1) == 0 });
                    pageListView.Items.Add(listViewItem);
                }
                else
                {
                    int index = i - 1;
                    pageListView.Items[index] = listViewItem;
                    pageListView.SelectedItem = listViewItem;
                    pageImageGenerateWorker = new BackgroundWorker();
                    pageImageGenerateWorker.DoWork += pageImageGenerateWorker_DoWork;
                    pageImageGenerateWorker.RunWorkerAsync(new { From = i, To = i, Path = this._tempPdfFileName });
                    SetImage(index);
                    pageListItems.Add(new RadListDataItem(i.ToString(CultureInfo.InvariantCulture)) { Selected = (i - 1) == index });
                }
            }

            // The combo box is filled and page 1 is rendered and shown only for a multi-page range
            // or a one-page document. A single selected page keeps the combo box as it was.
            if (from != to || this._pageCount == 1)
            {
                cmbPages.Items.AddRange(pageListItems);

                pageImageGenerateWorker = new BackgroundWorker();
                pageImageGenerateWorker.DoWork += pageImageGenerateWorker_DoWork;
                pageImageGenerateWorker.RunWorkerAsync(new { From = 1, To = 1, Path = this._tempPdfFileName });

                SetImage(0);
            }

            // Renders the pages from..to in the background from the temp file written above.
            imageGenerateWorker = new BackgroundWorker();
            imageGenerateWorker.DoWork += imageGenerateWorker_DoWork;
            imageGenerateWorker.RunWorkerAsync(new { From = from, To = to, Path = this._tempPdfFileName });

            SetPageSignatureTreeView();

            CheckButtons();

            // When any signed field exists, the first one becomes the current signature and its
            // details open in the right-hand panel.
            if (!this._fields.All(p => p.Signature.IsEmpty))
            {
                _currentSignature = this._fields.First(p => !p.Signature.IsEmpty).Signature;
                LoadSignatureInformation();
                RightSignaturePanel.Expand();
            }

            HideLoading();
            // Validation starts after the loading overlay is hidden, so the form can be used while
            // signatures are being checked.
            validateSignaturesWorker = new BackgroundWorker();
            validateSignaturesWorker.DoWork += validateSignaturesWorker_DoWork;
            validateSignaturesWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Hides the details group when there is no current signature or it is empty. Otherwise it
        /// fills the status label, icon, name, location, reason and validation messages on the UI
        /// thread for the matching field box, and does nothing if no box matches.
        /// </summary>
        private void LoadSignatureInformation()
        {
            if (_currentSignature == null || _currentSignature.IsEmpty)
            {
                grpSignatureInfo.Invoke(new Action(() =>
                {
                    grpSignatureInfo.Hide();
                }));
            }
            else
            {
                Invoke(new Action(() =>
                {
                    SignaturePicturebox signaturePictureBox = _fields.FirstOrDefault(p => p.Signature.Equals(_currentSignature));

                    if (signaturePictureBox == null)
                        return;

                    string signatureType = signaturePictureBox.Signature.Certified ? "certificering" : "handtekening";

                    if (signaturePictureBox.SignatureValidationDegree == SignatureValidationDegree.Valid)
                    {
                        lblSubstate.Text = "Deze " + signatureType + " is geldig";
                        lblSubstate.ForeColor = Color.Green;
                        picState.Image = Resources.IsValid;
                    }
                    else if (signaturePictureBox.SignatureValidationDegree == SignatureValidationDegree.Invalid)
                    {
                        lblSubstate.Text = "Deze " + signatureType + " is ongeldig";
                        lblSubstate.ForeColor = Color.Red;
                        picState.Image = Resources.Invalid;
                    }
                    else if (signaturePictureBox.SignatureValidationDegree == SignatureValidationDegree.Unknown)
                    {
                        lblSubstate.Text = "De geldigheid is onbekend";
                        lblSubstate.ForeColor = Color.Chocolate;
                        picState.Image = Resources.unknown;
                    }

                    txtName.Text = signaturePictureBox.Signature.SignerName;
                    txtLocation.Text = signaturePictureBox.Signature.Location;
                    txtReason.Text = signaturePictureBox.Signature.Reasson;
                    lblDigitalSignatureInformation.Text = "Digitale " + signatureType + " informatie";

                    lstValidationDetails.Invoke(new Action(() =>
                    {
                        // When a field has no validation messages, the list keeps whatever items
                        // it already held.
                        if (signaturePictureBox.ValidationMessages == null)
                            return;

                        lstValidationDetails.Items.Clear();
                        var items = signaturePictureBox.ValidationMessages.Select(p => new ListViewDataItem(p.Message)
                        {
                            Image = GetValidationRuleImage(p),
                            ImageAlignment = ContentAlignment.MiddleLeft
                        });

                        lstValidationDetails.Items.AddRange(items.ToArray());
                    }));

                    grpSignatureInfo.Show();
                }));
            }
        }

        /// <summary>
        /// Valid maps to the valid icon and Unknown to the warning icon. Invalid, and any other
        /// state, falls through to the invalid icon.
        /// </summary>
        private Image GetValidationRuleImage(IValidationMessageRule validationMessageRule)
        {
            switch (validationMessageRule.State)
            {
                case SignatureValidationDegree.Valid:
                    return Resources.valid_small;
                case SignatureValidationDegree.Unknown:
                    return Resources.warning_small;
            }

            return Resources.invalid_small;
        }

        /// <summary>
        /// Scales a length from 72 units per inch to 110 per inch: 72 becomes 110 and 36 becomes
        /// 55.
        /// </summary>
        private static double ConvertTo110Dpi(double input)
        {
            return input / 72 * 110;
        }

        /// <summary>
        /// Reverse of ConvertTo110Dpi: 110 becomes 72 and 55 becomes 36.
        /// </summary>
        private static double ConvertTo72Dpi(double input)
        {
            return input / 110 * 72;
        }

        /// <summary>
        /// Asks for the signature type in a modal dialog, and everything else runs when that dialog
        /// closes. If a type was chosen, a SignForm is prepared with Certify set for Mdp, the empty
        /// field's box is taken off the page, and either signing mode starts at the field's area
        /// or, when signatures are set to invisible, AcceptSignature is called directly. The
        /// SignForm's Closed handler does the actual signing and reload.
        /// </summary>
        private void SignEmptyField(SignaturePicturebox signatureBox)
        {
            #region SignatureTypeSelectionForm

            SignatureTypeSelectionForm signatureTypeSelectionForm = new SignatureTypeSelectionForm();

            signatureTypeSelectionForm.FormClosed += (signatureTypeSelectionFormSender, signatureTypeSelectionFormArgs) =>
            {

                signatureTypeSelectionForm.Hide();

                if (signatureTypeSelectionForm.SignatureType != SignatureType.None)
                {
                    var value = _settingsReader.GetSetting(IsSignatureVisible);
                    // Visibility is on when the setting is missing or empty, or equals "true" in
                    // any letter case.
                    bool visible = string.IsNullOrEmpty(value) || value.ToLower().Equals(bool.TrueString.ToLower());

                    if (!visible)
                    {
                        ShowSignatureDrawingInformationInvisible();
                    }

                    _signForm = new SignForm()
                    {
                        Certify = signatureTypeSelectionForm.SignatureType == SignatureType.Mdp
                    };

                    Rectangle area = new Rectangle(signatureBox.Left, signatureBox.Top, signatureBox.Width, signatureBox.Height);

                    _signForm.Closed += async (signFormSender, signFormArgs) =>
                    {
                        HideSigningMode();
                        SetDefaultImage();

                        // Signing goes ahead only when the sign form returned both a certificate
                        // thumbprint and a common name; otherwise only the current page image is
                        // redrawn.
                        if (!string.IsNullOrEmpty(((SignForm)signFormSender).Thumbprint) && !string.IsNullOrEmpty(((SignForm)signFormSender).CommonName))
                        {
                            ShowLoading("Bezig met plaatsen", true);
                            // The area is taken again from the resizable panel, so the position
                            // and size the user left it at are what get signed, not the empty
                            // field's original box.
                            area = new Rectangle(_resizablePanel.Left, _resizablePanel.Top, _resizablePanel.Width, _resizablePanel.Height);

                            string thumbPrint = ((SignForm)signFormSender).Thumbprint;
                            byte[] image = _resizablePanel.DefaultImage.Image;

                            SignForm localSignForm = (SignForm)signFormSender;

                            ITextSignatureProperties textSignatureProperties = _resizablePanel.DefaultImage.TextSignatureProperties;

                            bool invisibleSignature = chkNoImage.Checked;
                            bool transparentBackground = chkTransparentBackground.Checked;

                            var enableLongTermValidation = _settingsReader.GetSetting("EnableLongTermValidation");
                            var enableTimestampServer = _settingsReader.GetSetting("EnableTimestamp");
                            var timestampUrl = _settingsReader.GetTimeStampUrl();
                            var enableTimestampServerTrail = _settingsReader.GetSetting("EnableTimestampTrail");

                            // An empty setting turns long-term validation and timestamping on but
                            // leaves the timestamp trail off. The comparison with "true" is
                            // case-sensitive here, so only that exact text counts as true.
                            bool enableLongTermValidationBool = enableLongTermValidation == string.Empty ||
                                                            enableLongTermValidation.Equals(bool.TrueString.ToLower());

                            bool enableTimestampServerBool = enableTimestampServer == string.Empty ||
                                                         enableTimestampServer.Equals(bool.TrueString.ToLower());

                            bool enableTimestampTrailBool = enableTimestampServerTrail != string.Empty &&
                                                         enableTimestampServerTrail.Equals(bool.TrueString.ToLower());

                            // PageId is the zero-based selected page, and FieldIndex identifies
                            // the existing empty field being filled in.
                            await _documentSigner.Sign(new SignatureData
                            {
                                ThumbPrint = thumbPrint,
                                Stream = _activeStream,
                                Shape = area,
                                PageId = pageListView.SelectedIndex,
                                Image = image,
                                SignatureType = localSignForm.Certify ? SignatureType.Mdp : SignatureType.Signature,
                                Reason = localSignForm.Reason,
                                Location = localSignForm.SignatureLocation,
                                Name = localSignForm.SignerName,
                                UseTimestamp = enableTimestampServerBool,
                                TimestampServer = timestampUrl,
                                EnableLongTermValidation = enableLongTermValidationBool,
                                UseTrailTimestamp = enableTimestampTrailBool,
                                ImageTransparentBackground = transparentBackground,
                                InvisibleSignature = invisibleSignature,
                                TextSignatureProperties = textSignatureProperties,
                                PdfConversionType = PdfConversionType(),
                                FieldIndex = signatureBox.Signature.FieldIndex,
                                Metadata = _metadata
                            });

                            _saved = false;
                            // Init reloads every field from the signed stream. The
                            // SignatureInformation objects are replaced, so signatureBox.Signature
                            // becomes an object from before the reload; the signed field is found
                            // again by its name.
                            await Init();

                            _currentSignature = _fields.FirstOrDefault(p => !p.Signature.IsEmpty && p.Signature.FieldName == signatureBox.Signature.FieldName)?.Signature;
                            LoadSignatureInformation();
                            RightSignaturePanel.Expand();
                            grpSignatureInfo.Show();

                        }
                        else
                        {
                            SetImage(_currentPage);
                        }
                    };
                    // The empty field's box is hidden and detached so it does not show under the
                    // signing area or the signed result.
                    signatureBox.Hide();
                    pagePictureBox.Controls.Remove(signatureBox);

                    if (visible)
                    {
                        SetSignatureMode(area);
                    }
                    else
                    {
                        AcceptSignature();
                    }
                }
            };
            // ShowDialog blocks here, and the FormClosed handler above runs when the dialog
            // closes.
            signatureTypeSelectionForm.ShowDialog(this);


            #endregion

        }

        #endregion

        #region User Interface Events
        /// <summary>
        /// A double-click starts signing only on an empty field; double-clicking a signed field
        /// does nothing.
        /// </summary>
        private void SignatureFieldOnMouseDoubleClick(object sender, MouseEventArgs mouseEventArgs)
        {
            SignaturePicturebox signatureBox = (SignaturePicturebox)sender;

            if (signatureBox.Signature.IsEmpty)
                SignEmptyField(signatureBox);
        }
        #endregion
    }
}
