/*
 * Runs the interactive signing workflow of the main form. The user turns on sign, certify or
 * add-field mode and drags a rectangle on the page image. On release, AddSignature either inserts
 * an empty signature field or opens a SignForm with a resizable placement panel. When that form
 * closes, settings and form values go into a SignatureData for the document signer. The target is
 * either a batch of copied files or the active stream, which is then sent to a portal service,
 * written to an output path, or reloaded. The mouse handlers and the Paint handler share _drawing,
 * _startPos and _currentPos to preview the drag.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using SOLLATRA.Desktop.DataTransfer;
using SOLLATRA.Desktop.Profiles;
using SOLLATRA.Desktop.Services.Client;
using SOLLATRA.Desktop.Services.Client.DigitalServicesPdfDocumentService;
using SOLLATRA.Desktop.Signer;
using SOLLATRA.Desktop.Tools;
using NetLicense.Logic.Classes;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;
using SBPDFCore;
using Image = System.Drawing.Image;

namespace SOLLATRA.Desktop.UI
{
    public partial class MainForm : RadRibbonForm
    {
        /// <summary>
        /// Maps the PdfArchiveType setting to a conversion type with an exact, case-sensitive
        /// match, so "PDFA2B" gives PdfA2B while "pdfa2b", an empty value or any unknown text gives
        /// None.
        /// </summary>
        private PdfConversionType PdfConversionType()
        {
            var pdfArchiveType = _settingsReader.GetSetting("PdfArchiveType");
            var pdfType = Tools.PdfConversionType.None;

            switch (pdfArchiveType)
            {
                case "PDFA1A":
                    pdfType = Tools.PdfConversionType.PdfA1A;
                    break;
                case "PDFA1B":
                    pdfType = Tools.PdfConversionType.PdfA1B;
                    break;
                case "PDFA2A":
                    pdfType = Tools.PdfConversionType.PdfA2A;
                    break;
                case "PDFA2B":
                    pdfType = Tools.PdfConversionType.PdfA2B;
                    break;
                case "PDFA3A":
                    pdfType = Tools.PdfConversionType.PdfA3A;
                    break;
                case "PDFA3B":
                    pdfType = Tools.PdfConversionType.PdfA3B;
                    break;
                case "PDFX1A":
                    pdfType = Tools.PdfConversionType.PdfX1A;
                    break;
                case "PDFX3":
                    pdfType = Tools.PdfConversionType.PdfX3;
                    break;
                default:
                    pdfType = Tools.PdfConversionType.None;
                    break;
            }

            // The mapped type is used only when the license allows the PDF archive module or a
            // debugger is attached; otherwise conversion is always None, whatever the setting
            // says.
            return LicenseValidator.AllowedModule(_licensePath, Product, PdfArchive, LicenseCertificate.Certificate) || Debugger.IsAttached
                ? pdfType
                : Tools.PdfConversionType.None;
        }

        /// <summary>
        /// Turns off the document and page controls during long operations. With forProfile set,
        /// the profile selector and the profile sign button keep their current state, so profile
        /// signing can still be started.
        /// </summary>
        private void SetDisabled(bool forProfile = false)
        {
            pageListView.Enabled = false;
            pagePictureBox.Enabled = false;
            btnSaveSmall.Enabled = false;
            btnSaveAs.Enabled = false;
            btnSaveAsSmall.Enabled = false;
            btnEmail.Enabled = false;
            btnSign.Enabled = false;
            btnCertify.Enabled = false;
            btnAddSignatureField.Enabled = false;
            cmbPages.Enabled = false;
            btnInvite.Enabled = false;
            btnOpen.Enabled = false;
            btnClose.Enabled = false;

            // Only a non-profile call disables the profile controls.
            if (!forProfile)
            {
                selProfiles.Enabled = false;
                btnExecuteProfileSign.Enabled = false;
            }

            btnEditMetadata.Enabled = false;
            btnOpenMany.Enabled = false;
        }

        /// <summary>
        /// Turns the document, page and profile controls back on after SetDisabled.
        /// </summary>
        private void SetEnabled()
        {
            pageListView.Enabled = true;
            pagePictureBox.Enabled = true;
            btnSaveSmall.Enabled = true;
            btnSaveAs.Enabled = true;
            btnSaveAsSmall.Enabled = true;
            btnEmail.Enabled = true;
            btnSign.Enabled = true;
            btnCertify.Enabled = true;
            btnAddSignatureField.Enabled = true;
            cmbPages.Enabled = true;
            btnInvite.Enabled = true;
            btnOpen.Enabled = true;
            btnClose.Enabled = true;
            selProfiles.Enabled = true;
            btnEditMetadata.Enabled = true;
            btnOpenMany.Enabled = true;

        }

        /// <summary>
        /// Normalises the drag into a rectangle with a positive size, whichever way the mouse
        /// moved. For example, start (100,50) and current (40,80) give X=40, Y=50, Width=60,
        /// Height=30.
        /// </summary>
        private Rectangle GetRectangle()
        {
            return new Rectangle(Math.Min(_startPos.X, _currentPos.X),
                Math.Min(_startPos.Y, _currentPos.Y),
                Math.Abs(_startPos.X - _currentPos.X),
                Math.Abs(_startPos.Y - _currentPos.Y));
        }

        /// <summary>
        /// Starts a drag only when one of the three placement modes is on and the position tab is
        /// hidden. While a placement panel is being adjusted, new drags are ignored.
        /// </summary>
        private void pagePictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            if ((btnSign.ToggleState == ToggleState.On ||
                 btnAddSignatureField.ToggleState == ToggleState.On ||
                 btnCertify.ToggleState == ToggleState.On)
                && tabPosition.Visibility != ElementVisibility.Visible)
            {
                // Both points start at the click, so the rectangle begins with zero size.
                _currentPos = _startPos = e.Location;
                _drawing = true;
            }
        }

        private void pagePictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            // The current point is tracked on every move, even when no drag is active, so
            // GetRectangle always uses the latest mouse position.
            _currentPos = e.Location;

            if (_drawing && tabPosition.Visibility != ElementVisibility.Visible)
            {
                // Invalidating raises pagePictureBox_Paint, which redraws the preview for the new
                // rectangle.
                pagePictureBox.Invalidate();
            }
        }

        /// <summary>
        /// Ends a drag and hands the rectangle to AddSignature as a visible signature. Being async
        /// void, any exception that AddSignature lets through is raised on the UI context.
        /// </summary>
        private async void pagePictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (_drawing)
            {
                // _drawing is cleared before the await, so Paint stops drawing the drag preview
                // while the signing flow runs.
                _drawing = false;
                await AddSignature(false);
                pagePictureBox.Invalidate();
            }
        }

        /// <summary>
        /// Handles a finished drag or an invisible signature request. Sign and certify open a
        /// SignForm whose close event does the signing; add-field mode inserts an empty field. With
        /// invisible set, the sign path runs even while the position tab is visible, and the
        /// placement panel is skipped.
        /// </summary>
        private async Task AddSignature(bool invisible)
        {
            if ((btnSign.ToggleState == ToggleState.On ||
                 btnCertify.ToggleState == ToggleState.On)
                && (tabPosition.Visibility != ElementVisibility.Visible || invisible))
            {
                var rectangle = GetRectangle();
                // A new SignForm is created for each placement. Its Certify flag follows the
                // certify toggle and later chooses an MDP or a plain signature.
                _signForm = new SignForm { Certify = btnCertify.ToggleState == ToggleState.On };

                // All signing happens when the SignForm closes. The handler is async, so its
                // awaits run on the UI thread after the form has gone.
                _signForm.FormClosed += async (o, args) =>
                {
                    // Signing mode is left before the certificate check, so closing the form
                    // without a choice still ends placement mode.
                    HideSigningMode();

                    // Signing goes ahead only when both a thumbprint and a common name were
                    // chosen; otherwise nothing is signed.
                    if (!string.IsNullOrEmpty(((SignForm) o).Thumbprint) &&
                        !string.IsNullOrEmpty(((SignForm) o).CommonName))
                    {
                        var localSignForm = (SignForm) o;
                        var thumbPrint = localSignForm.Thumbprint;
                        var image = _resizablePanel.DefaultImage?.Image;
                        // The rectangle is replaced by the placement panel's final bounds, so the
                        // user's moves and resizes of the panel, not the first drag, decide where
                        // the signature goes.
                        rectangle = new Rectangle(_resizablePanel.Left, _resizablePanel.Top, _resizablePanel.Width,
                            _resizablePanel.Height);

                        ShowLoading("Bezig met plaatsen");

                        try
                        {
                            var enableLongTermValidation = _settingsReader.GetSetting("EnableLongTermValidation");
                            var enableTimestampServer = _settingsReader.GetSetting("EnableTimestamp");
                            var timestampUrl = _settingsReader.GetTimeStampUrl();
                            var enableTimestampServerTrail = _settingsReader.GetSetting("EnableTimestampTrail");
                            // Long-term validation and timestamping default to on when their
                            // setting is empty. Only the exact lowercase "true" also enables them,
                            // so "true" and "" give true, while "True" or "false" give false.
                            var enableLongTermValidationBool = enableLongTermValidation == string.Empty ||
                                                               enableLongTermValidation.Equals(
                                                                   bool.TrueString.ToLower());
                            var enableTimestampServerBool = enableTimestampServer == string.Empty ||
                                                            enableTimestampServer.Equals(bool.TrueString.ToLower());
                            // The trail timestamp works the other way round: an empty setting
                            // disables it, and only the exact "true" enables it.
                            var enableTimestampTrailBool = enableTimestampServerTrail != string.Empty &&
                                                           enableTimestampServerTrail.Equals(bool.TrueString.ToLower());
                            var textSignatureProperties = _resizablePanel.DefaultImage?.TextSignatureProperties;

                            // Batch mode runs when a list of files and an output folder are both
                            // present. Each file gets the same rectangle, page index, image and
                            // options as the one placed by the user.
                            if (_multiFiles != null && _multiFiles.Any() && !string.IsNullOrWhiteSpace(_multiFileOutput))
                            {
                                int i = 1;
                                foreach (string file in _multiFiles)
                                {
                                    // DoEvents lets the loading text repaint between files,
                                    // because the loop runs on the UI thread.
                                    Application.DoEvents();

                                    ShowLoading("Bezig met plaatsen " + i + " van " + _multiFiles.Length);

                                    var fileName = Path.GetFileName(file);

                                    // Each source file is copied into a same-named file in the
                                    // output folder, and the signer writes to that copy. The
                                    // source file itself is not opened for writing.
                                    using (var inputFileStream = File.OpenRead(file))
                                    {
                                        using (var fileStream = File.Create(_multiFileOutput + "\\" + fileName))
                                        {
                                            inputFileStream.CopyTo(fileStream);
                                            var signatureData = new SignatureData
                                            {
                                                ThumbPrint = thumbPrint,
                                                Stream = fileStream,
                                                Shape = rectangle,
                                                PageId = pageListView.SelectedIndex,
                                                Image = image,
                                                SignatureType = localSignForm.Certify
                                                    ? SignatureType.Mdp
                                                    : SignatureType.Signature,
                                                Reason = localSignForm.Reason,
                                                Location = localSignForm.SignatureLocation,
                                                Name = localSignForm.SignerName,
                                                UseTimestamp = enableTimestampServerBool,
                                                TimestampServer = timestampUrl,
                                                EnableLongTermValidation = enableLongTermValidationBool,
                                                UseTrailTimestamp = enableTimestampTrailBool,
                                                ImageTransparentBackground = chkTransparentBackground.Checked,
                                                InvisibleSignature = chkNoImage.Checked,
                                                TextSignatureProperties = textSignatureProperties,
                                                PdfConversionType = PdfConversionType(),
                                                Metadata = _metadata
                                            };
                                            // The signer is awaited inside both using blocks, so
                                            // the output file stays open until signing has
                                            // finished.
                                            await _documentSigner.Sign(signatureData);
                                        }
                                    }

                                    i = i + 1;

                                    // Deletion happens only after the output file is closed. A
                                    // failed delete just changes the loading text, and the loop
                                    // moves on to the next file.
                                    if (_removeFileFromSourceFolderAfterSigning)
                                    {
                                        ShowLoading("Verwijderen van bestand " + file);
                                        try
                                        {
                                            File.Delete(file);
                                        }
                                        catch (Exception)
                                        {
                                            ShowLoading("Verwijderen van bestand is mislukt");
                                        }
                                    }
                                }

                                // After the batch, the signed copy of the first file is opened.
                                // The batch fields are then cleared, so the next placement takes
                                // the single-document path.
                                var openFileName = _multiFileOutput + "\\" + Path.GetFileName(_multiFiles[0]);

                                OpenSelected(openFileName);

                                _multiFiles = null;
                                _multiFileOutput = string.Empty;
                            }
                            else
                            {
                                // Single-document mode signs the in-memory active stream, which
                                // the branches below send, save or reload.
                                var signatureData = new SignatureData
                                {
                                    ThumbPrint = thumbPrint,
                                    Stream = _activeStream,
                                    Shape = rectangle,
                                    PageId = pageListView.SelectedIndex,
                                    Image = image,
                                    SignatureType = localSignForm.Certify
                                        ? SignatureType.Mdp
                                        : SignatureType.Signature,
                                    Reason = localSignForm.Reason,
                                    Location = localSignForm.SignatureLocation,
                                    Name = localSignForm.SignerName,
                                    UseTimestamp = enableTimestampServerBool,
                                    TimestampServer = timestampUrl,
                                    EnableLongTermValidation = enableLongTermValidationBool,
                                    UseTrailTimestamp = enableTimestampTrailBool,
                                    ImageTransparentBackground = chkTransparentBackground.Checked,
                                    InvisibleSignature = chkNoImage.Checked,
                                    TextSignatureProperties = textSignatureProperties,
                                    PdfConversionType = PdfConversionType(),
                                    Metadata = _metadata
                                };
                                await _documentSigner.Sign(signatureData);

                                // When a portal session exists, the signed document is sent to the
                                // portal and the application closes. The heartbeat timer is
                                // stopped before the upload.
                                if (DigitalServices != null)
                                {
                                    _digitalServicesHeartBeatTimer.Stop();

                                    ShowLoading("Bezig met opslaan naar het portaal...");

                                    Application.DoEvents();

                                    try
                                    {
                                        using (var pdfDocumentServiceClient = GetDigitalServicesPdfDocumentServiceClient())
                                        {
                                            // The headers set below only apply inside this
                                            // operation context, so they must be added before
                                            // SendDocument is called. Mono's WCF client has no
                                            // task-based operations (SendDocumentAsync sends and
                                            // returns null), so the call is the plain one.
                                            using (new OperationContextScope(pdfDocumentServiceClient.InnerChannel))
                                            {
                                                // The stream is rewound after signing so the upload
                                                // starts at byte 0. The Length header carries the
                                                // full stream size.
                                                _activeStream.Position = 0;
                                                AddDigitalServicesHeader("DocumentId", DigitalServices.DocumentId);
                                                AddDigitalServicesHeader("MessageId", DigitalServices.MessageId);
                                                AddDigitalServicesHeader("Length", _activeStream.Length);

                                                WithoutSynchronizationContext(() => pdfDocumentServiceClient.SendDocument(_activeStream));

                                                // After a successful send, the user is told the
                                                // document was sent, and the form closes.
                                                RadMessageBox.Show(this,
                                                    "Het document is ondertekend en verzonden naar het portaal. De applicatie wordt nu afgesloten.",
                                                    "Document ondertekend en verzonden",
                                                    MessageBoxButtons.OK,
                                                    RadMessageIcon.Info);

                                                Close();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // On any failure, the error message shows the stream
                                        // length and the exception text. The form then stays open.
                                        RadMessageBox.Show(this, "Er is een fout opgetreden tijdens het opslaan van het PDF document. Length: " + _activeStream.Length + " \n" + ex,
                                            "Fout bij het opslaan", MessageBoxButtons.OK,
                                            RadMessageIcon.Error);
                                    }

                                    HideLoading();
                                    // This return skips the reset of _saved below; HideLoading has
                                    // already run.
                                    return;
                                }
                                else if (!string.IsNullOrEmpty(OutputPath))
                                {
                                    // The existence check comes first because IsFileLocked also
                                    // reports true for a missing file. A locked target stops the
                                    // save and leaves the form open.
                                    if (File.Exists(OutputPath) && IsFileLocked(OutputPath))
                                    {
                                        ShowFileInUse(OutputPath);
                                        HideLoading();
                                        return;
                                    }

                                    // FileMode.Create truncates an existing file. FileShare.None
                                    // keeps other processes out while the stream is copied from
                                    // its start.
                                    using (var saveFileStream = File.Open(OutputPath, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                                    {
                                        _activeStream.Position = 0;
                                        _activeStream.CopyTo(saveFileStream);

                                        // Flushing to disk completes the write before the form
                                        // closes.
                                        saveFileStream.Flush(flushToDisk: true);
                                    }

                                    Close();
                                    HideLoading();
                                    return;
                                }
                                else
                                    await Init(true);
                            }

                            // Marks the document as unsaved after a batch or a reload. The portal
                            // and output-path branches return before this line.
                            _saved = false;
                        }
                        catch (SBPDFCore.EElPDFError pdfError)
                        {
                            // The library's "one MDP" error gets its own message. Any other PDF
                            // error is shown with the library's text.
                            if (pdfError.Message.StartsWith("There is only one MDP"))
                                RadMessageBox.Show(this,
                                    "Het document bevat al een handtekening of certificering. Er is één certificering per document mogelijk waarna ondertekenen niet meer is toegestaan.",
                                    "Certificeren", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                            else
                                RadMessageBox.Show(this, "Het ondertekenen is niet gelukt: " + pdfError.Message,
                                    "Ondertekenen", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        }
                        catch (SocketException)
                        {
                            RadMessageBox.Show(this,
                                "Er kan geen verbinding worden gemaakt met de tijdstempelserver. Controlleer uw internet verbinding en probeer het opnieuw. Het ondertekenen is niet gelukt.",
                                "Tijdstempel", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        }
                        catch (SBHTTPSClient.EElHTTPSConnectionShutdownError)
                        {
                            RadMessageBox.Show(this,
                                "Er kan geen verbinding worden gemaakt met de tijdstempelserver. Controlleer uw internet verbinding of de url van de server bij instellingen en probeer het opnieuw. Het ondertekenen is niet gelukt.",
                                "Tijdstempel", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        }
                        catch (SBCryptoProvWin32.EElWin32CryptoProviderError e)
                        {
                            RadMessageBox.Show(this,
                                e.Message.Contains("1223")
                                    ? "Het ondertekenen is geannuleerd. Er werd geen pincode ontvangen."
                                    : "Mogelijk is uw kaartlezer niet aangesloten. Het ondertekenen is niet gelukt.",
                                "Ondertekenen", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        }
                        catch (Exception)
                        {
                            RadMessageBox.Show(this,
                                "Mogelijk is uw kaartlezer niet aangesloten. Het ondertekenen is niet gelukt.",
                                "Ondertekenen", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                            // With a debugger attached, the exception is rethrown so it surfaces
                            // there; in normal runs only the message box is shown.
                            if (Debugger.IsAttached) throw;
                        }

                        // Closes the loading overlay after success or after any of the caught
                        // errors above.
                        HideLoading();
                    }
                };

                // A visible signature shows the placement panel and waits for the user. An
                // invisible one calls AcceptSignature at once, without a panel.
                if (!invisible)
                {
                    SetSignatureMode(rectangle);
                }
                else
                {
                    AcceptSignature();
                }
            }
            else if (btnAddSignatureField.ToggleState == ToggleState.On &&
                     tabPosition.Visibility != ElementVisibility.Visible)
            {
                // Add-field mode turns the dragged screen rectangle into a field rectangle through
                // ConvertTo72Dpi, truncating each value to an int.
                var rectangle = GetRectangle();

                var top = (int) ConvertTo72Dpi(rectangle.Top);
                var left = (int) ConvertTo72Dpi(rectangle.Left);
                var width = (int) ConvertTo72Dpi(rectangle.Width);
                var height = (int) ConvertTo72Dpi(rectangle.Height);

                // Each converted side is raised to at least 60. For example, a converted size of
                // 40 by 90 becomes 60 by 90.
                if (width < 60) width = 60;
                if (height < 60) height = 60;

                // The empty field goes into the active stream on the selected page. Init(true) is
                // then awaited, and the toggle is switched off so the next drag does not add
                // another field.
                await _emptySignatureFieldInserter.InsertEmptySignatureField(_activeStream,
                    new Rectangle(left, top, width, height), pageListView.SelectedIndex);

                await Init(true);

                btnAddSignatureField.ToggleState = ToggleState.Off;

                _saved = false;
            }
        }

        /// <summary>
        /// Enters placement mode. It shows and selects the position tab and disables the first
        /// ribbon tab, the side panel and the page list. It then puts a ResizablePanel on the page
        /// at the dragged rectangle, which the user adjusts before accepting.
        /// </summary>
        private void SetSignatureMode(Rectangle rectangle)
        {
            LoadDefaultSettings();

            tabPosition.Visibility = ElementVisibility.Visible;
            ribbonTab1.Enabled = false;

            tabPosition.IsSelected = true;

            RightSignaturePanel.Enabled = false;
            pageListView.Enabled = false;

            pagePictureBox.Cursor = DefaultCursor;

            // A small drag, under 50 in both width and height, is treated as a click. A 30 by 200
            // drag keeps its size, because both sides must be small.
            if (rectangle.Width < 50 && rectangle.Height < 50)
            {
                if (DefaultImage?.Image != null &&
                    DefaultImage.TextSignatureProperties == null)
                {
                    // For an image signature, the panel takes the image's own pixel size. If that
                    // would run past the right or bottom edge of the picture box, it is placed at
                    // 0,0 with the box size minus 100 on each side.
                    using (var ms = new MemoryStream(DefaultImage.Image))
                    {
                        using (var img = Image.FromStream(ms))
                        {
                            rectangle.Width = img.Width;
                            rectangle.Height = img.Height;

                            if (rectangle.Left + rectangle.Width > pagePictureBox.Width ||
                                rectangle.Top + rectangle.Height > pagePictureBox.Height)
                            {
                                rectangle.Width = pagePictureBox.Width - 100;
                                rectangle.Height = pagePictureBox.Height - 100;
                                rectangle.X = 0;
                                rectangle.Y = 0;
                            }
                        }
                    }
                }
                else
                {
                    // A text signature, or no default image, gets a fixed 250 by 125 panel.
                    rectangle.Width = 250;
                    rectangle.Height = 125;
                }
            }

            // Rectangle is a struct, so the changes above affect only this local copy, which sizes
            // the panel.
            _resizablePanel = new ResizablePanel
            {
                BackColor = chkTransparentBackground.Checked ? Color.Transparent : Color.White,
                Top = rectangle.Top,
                Left = rectangle.Left,
                Width = rectangle.Width,
                Height = rectangle.Height,
                DefaultImage = GetDefaultImage(),
                Rectangle = rectangle,
                Text = string.Empty,
                IsTransparent = chkTransparentBackground.Checked
            };

            // The panel is a child of the picture box, so its Left and Top are in picture box
            // coordinates. The SignForm close handler later reads them as the signature shape.
            pagePictureBox.Controls.Add(_resizablePanel);

            _resizablePanel.Show();
        }

        /// <summary>
        /// Opens the right-click menu at the cursor for a signature field. The sign item is shown
        /// only for empty fields, and only empty fields load their signature information first.
        /// </summary>
        private void ShowSignatureFieldContextMenu(ISignature signature)
        {
            menSign.Visibility = !signature.IsEmpty
                ? ElementVisibility.Collapsed
                : ElementVisibility.Visible;
            // The chosen field is stored in _currentSignature for the menu actions.
            _currentSignature = signature;

            if (signature.IsEmpty)
            {
                LoadSignatureInformation();
            }

            signatureContextMenu.Show(Cursor.Position.X, Cursor.Position.Y);
        }

        /// <summary>
        /// Right-click opens the field menu. A left-click signs an empty field, and on a signed
        /// field it opens the side panel with that signature's details.
        /// </summary>
        private void SignatureFieldOnMouseClick(object sender, MouseEventArgs mouseEventArgs)
        {
            if (mouseEventArgs.Button == MouseButtons.Right)
            {
                var signaturePictureBox = (SignaturePicturebox) sender;
                ShowSignatureFieldContextMenu(signaturePictureBox.Signature);
            }
            else
            {
                var signaturePictureBox = (SignaturePicturebox) sender;

                if (signaturePictureBox.Signature.IsEmpty)
                {
                    SignEmptyField(signaturePictureBox);
                }
                else
                {
                    _currentSignature = signaturePictureBox.Signature;

                    LoadSignatureInformation();

                    RightSignaturePanel.Expand();
                    grpSignatureInfo.Show();
                }
            }
        }

        /// <summary>
        /// Draws the live drag preview only while _drawing is set. When a default image exists,
        /// add-field mode is off and both sides exceed 10 pixels, it paints the scaled image or the
        /// fitted text. The dotted outline is always drawn.
        /// </summary>
        private void pagePictureBox_Paint(object sender, PaintEventArgs e)
        {
            if (_drawing)
            {
                var rec = GetRectangle();
                var defaultImage = DefaultImage;

                if (defaultImage?.Image != null &&
                    btnAddSignatureField.ToggleState != ToggleState.On)
                {
                    if (rec.Width > 10 && rec.Height > 10)
                    {
                        if (defaultImage.TextSignatureProperties == null)
                        {
                            // The image is scaled to the rectangle first, so the draw below reads
                            // a source area equal to the rectangle's size.
                            var resizedImage = _imageResizer.ScaleImage(defaultImage.Image, rec.Width, rec.Height);

                            using (var ms = new MemoryStream(resizedImage))
                            {
                                using (var img = Image.FromStream(ms))
                                {
                                    try
                                    {
                                        using var imageAttributes = new ImageAttributes();
                                        // Pure white pixels are made transparent, so the preview
                                        // does not hide the page behind a white box.
                                        imageAttributes.SetColorKey(Color.White, Color.White);

                                        e.Graphics.DrawImage(
                                            img,
                                            rec,
                                            0,
                                            0,
                                            rec.Width,
                                            rec.Height,
                                            GraphicsUnit.Pixel,
                                            imageAttributes);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A text signature uses the largest font size that fits the rectangle,
                            // measured on this same Graphics.
                            try
                            {
                                e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                                using var fontFamily = new FontFamily(
                                        defaultImage.TextSignatureProperties.FontName);
                                using var font = new Font(fontFamily,
                                        MeasureFontSize(defaultImage.TextSignatureProperties, rec,
                                            e.Graphics));
                                using var brush = new SolidBrush(
                                        defaultImage.TextSignatureProperties.FontColor);
                                e.Graphics.DrawString(defaultImage.TextSignatureProperties.Text,
                                    font,
                                    brush,
                                    rec.X,
                                    rec.Y);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }

                // The outline is drawn last so it stays visible on top of the preview. Errors from
                // either preview are swallowed so painting always reaches it.
                using var pen = new Pen(Color.Black)
                {
                    DashStyle = System.Drawing.Drawing2D.DashStyle.Dot
                };
                e.Graphics.DrawRectangle(pen, rec);
            }
        }

        private int MeasureFontSize(ITextSignatureProperties textSignatureProperties, Rectangle shape,
            Graphics target)
        {
            // The font size counts down from 199 and stops at the first size whose text fits the
            // rectangle in both width and height. If no size down to 1 fits, it falls back to 1.
            const int unrealistic_initial_value = 200;
            // One FontFamily serves every candidate size. Each Font is disposed at the end of its
            // loop pass.
            using var fontFamily = new FontFamily(textSignatureProperties.FontName);

            for (var fontSize = unrealistic_initial_value - 1; fontSize > 0; fontSize--)
            {
                using var font = new Font(fontFamily, fontSize);
                var proposedSize = target.MeasureString(textSignatureProperties.Text, font);
                if (proposedSize.Width <= shape.Width && proposedSize.Height <= shape.Height)
                {
                    return fontSize;
                }
            }

            return 1;
        }

        /// <summary>
        /// A negative index means nothing is selected and is ignored. Otherwise the page is stored
        /// in the state keeper and the combo box is kept in step.
        /// </summary>
        private void pageListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pageListView.SelectedIndex < 0) return;

            _stateKeeper.Page = pageListView.SelectedIndex;
            cmbPages.SelectedIndex = pageListView.SelectedIndex;
        }

        /// <summary>
        /// Shows the page image and attaches only the signature fields whose PageNumber equals the
        /// index. Other fields are removed and hidden.
        /// </summary>
        private void SetImage(int index)
        {
            ShowPage();

            _currentPage = index;

            foreach (var field in _fields)
            {
                // While the position tab is visible, every field is hidden so none of them
                // overlaps the placement panel.
                if (field.Signature.PageNumber.Equals(_currentPage) &&
                    tabPosition.Visibility != ElementVisibility.Visible)
                {
                    pagePictureBox.Controls.Add(field);
                    field.Show();
                    field.BringToFront();
                }
                else
                {
                    pagePictureBox.Controls.Remove(field);
                    field.Hide();
                }
            }

            // The up and down buttons are updated for the new page before the list selection is
            // synced.
            CheckButtons();

            pageListView.SelectedIndex = index;
        }

        private void ShowPage()
        {
            pagePictureBox.Show();
        }

        /// <summary>
        /// Shows the drawing help dialog unless the setting holds something other than true,
        /// compared case-insensitively. For example, "" and "TRUE" show it, and "false" skips it.
        /// </summary>
        private void ShowSignatureDrawingInformation()
        {
            var showSignatureDrawingInformation = _settingsReader.GetSetting("ShowSignatureDrawingInformation");
            if (!string.IsNullOrEmpty(showSignatureDrawingInformation) &&
                !showSignatureDrawingInformation.ToLower().Equals(bool.TrueString.ToLower()))
                return;

            var form = new SignatureDrawingInformationForm();

            form.ShowDialog(this);
        }

        /// <summary>
        /// Same rule as the visible variant, but reads its own setting and shows the
        /// invisible-signature help dialog.
        /// </summary>
        private void ShowSignatureDrawingInformationInvisible()
        {
            var showSignatureDrawingInformation =
                _settingsReader.GetSetting("ShowSignatureDrawingInformationInvisible");
            if (!string.IsNullOrEmpty(showSignatureDrawingInformation) &&
                !showSignatureDrawingInformation.ToLower().Equals(bool.TrueString.ToLower()))
                return;

            var form = new SignatureDrawingInformationFormInvisible();

            form.ShowDialog(this);
        }

        /// <summary>
        /// Sign mode turns the certify and add-field modes off so only one drawing mode is active.
        /// The help dialog appears when btnSign's state is not On as this handler runs.
        /// </summary>
        private void btnSign_Click(object sender, EventArgs e)
        {
            var signatureVisible = _settingsReader.GetSetting(IsSignatureVisible);

            btnAddSignatureField.ToggleState = ToggleState.Off;
            btnCertify.ToggleState = ToggleState.Off;

            if (!(btnSign.ToggleState == ToggleState.On))
            {
                // An empty visibility setting counts as visible, so the visible-signature help is
                // chosen.
                if (string.IsNullOrEmpty(signatureVisible) ||
                    signatureVisible.ToLower().Equals(bool.TrueString.ToLower()))
                {
                    ShowSignatureDrawingInformation();
                }
                else
                {
                    ShowSignatureDrawingInformationInvisible();
                }
            }
        }

        private void CheckUpdate()
        {
            // The update check runs on a plain thread so it does not block Shown. CheckForUpdates
            // must marshal any UI access itself.
            var updateThread = new System.Threading.Thread(CheckForUpdates);
            // A new Thread is a foreground thread by default, so the process can stay alive until
            // CheckForUpdates returns.
            updateThread.Start();
        }

        /// <summary>
        /// Startup runs in this order: license, profiles, metadata, bulk sign, update check, then
        /// loading the active file before Start. After that come the init path, the portal fetch
        /// and the output-path start. Being async void, an exception from Init surfaces on the UI
        /// context.
        /// </summary>
        private async void MainForm_Shown(object sender, EventArgs e)
        {
            SetPdfLicense();
            ShowDocumentProfiles();
            ShowMetadata();
            ShowBulkSign();
            CheckUpdate();

            if (!string.IsNullOrEmpty(_activeFile))
            {
                await Init(true);
            }

            Start();

            if (!string.IsNullOrEmpty(InitPath))
                OpenSelected(InitPath);

            if (DigitalServices != null)
            {
                FetchAndOpenFromDigitalServices();
            }

            if(!string.IsNullOrEmpty(OutputPath))
            {
                InOutputStart();
            }
        }

        /// <summary>
        /// No bound check is done here; CheckButtons enables btnUp only when _currentPage is above
        /// 0. The new page is pushed to the state keeper, the combo box and the list.
        /// </summary>
        private void btnPageUp_Click(object sender, EventArgs e)
        {
            _currentPage--;
            _stateKeeper.Page = _currentPage;
            cmbPages.SelectedIndex = _currentPage;
            pageListView.SelectedIndex = _currentPage;

            CheckButtons();
        }

        /// <summary>
        /// Up needs a page before the current one, and down needs one after it. With 3 pages, page
        /// 2 disables down (3 &gt; 3 is false) and enables up.
        /// </summary>
        private void CheckButtons()
        {
            btnUp.Enabled = _currentPage > 0;
            btnDown.Enabled = _pageCount > _currentPage + 1;
        }

        /// <summary>
        /// Mirror of page up; CheckButtons enables btnDown only when another page follows.
        /// </summary>
        private void btnPageDown_Click(object sender, EventArgs e)
        {
            _currentPage++;
            _stateKeeper.Page = _currentPage;
            cmbPages.SelectedIndex = _currentPage;
            pageListView.SelectedIndex = _currentPage;

            CheckButtons();
        }


        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            SaveAs();
        }

        /// <summary>
        /// Writes the active stream to a file chosen in the dialog, which starts in the active
        /// file's folder and name. On success, the path becomes the active file and the document
        /// counts as saved. HideLoading also runs when the dialog is cancelled.
        /// </summary>
        private void SaveAs()
        {
            saveFileDialog1.InitialDirectory = Path.GetDirectoryName(_activeFile);
            saveFileDialog1.FileName = Path.GetFileName(_activeFile);
            ShowLoading("Bezig met opslaan...");

            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                ShowLoading("Bezig met opslaan van bestand " + _activeFile);

                // File.Exists is checked first because IsFileLocked returns true for a missing
                // file, which would block saving to a new name.
                if (File.Exists(saveFileDialog1.FileName) && IsFileLocked(saveFileDialog1.FileName))
                {
                    ShowFileInUse(saveFileDialog1.FileName);
                    HideLoading();
                    return;
                }

                // The target is truncated and opened exclusively. The stream is rewound so the
                // whole document is copied.
                using (var saveFileStream = File.Open(saveFileDialog1.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                {
                    _activeStream.Position = 0;
                    _activeStream.CopyTo(saveFileStream);

                    saveFileStream.Flush(flushToDisk: true);
                }

                _activeFile = saveFileDialog1.FileName;

                _saved = true;

                if (RadMessageBox.Show("Het bestand is opgeslagen. Wilt u het bestand nu openen?",
                        "Bestand openen?", MessageBoxButtons.YesNo, RadMessageIcon.Question) ==
                    DialogResult.Yes)
                {
                    // Process.Start on the saved path opens it with the application linked to its
                    // file type.
                    Process.Start(saveFileDialog1.FileName);
                }
            }

            HideLoading();
        }

        /// <summary>
        /// Shows an error that the named file could not be saved, probably because another program
        /// has it open.
        /// </summary>
        private void ShowFileInUse(string currentFile)
        {
            RadMessageBox.Show(this,
                "Het bestand " + currentFile + " kon niet worden opgeslagen. Mogelijk is het bestand in gebruik. Controleer of het bestand niet geopend is in een ander programma.",
                "Bestand in gebruik", MessageBoxButtons.OK, RadMessageIcon.Error);
        }

        /// <summary>
        /// Tries an exclusive read-write open and closes it at once. Any IOException, including a
        /// missing file, counts as locked; other exception types are not caught here.
        /// </summary>
        private static bool IsFileLocked(string path)
        {
            try
            {
                using (File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                }
            }
            catch (IOException)
            {
                // the file is unavailable because it is:
                // still being written to
                // or being processed by another thread
                // or does not exist (has already been processed)
                return true;
            }

            // file is not locked
            return false;
        }

        /// <summary>
        /// Add-field mode switches sign and certify off, matching btnSign_Click, so the mouse
        /// handlers see at most one active mode.
        /// </summary>
        private void btnAddSignatureField_Click(object sender, EventArgs e)
        {
            btnSign.ToggleState = ToggleState.Off;
            btnCertify.ToggleState = ToggleState.Off;
        }
    }
}
