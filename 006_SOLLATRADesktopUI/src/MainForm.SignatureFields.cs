/*
 * Checks a download server for a newer program version and offers an update dialog. It also lays
 * clickable picture boxes over the active PDF's signature fields, then fills them with validation
 * results. LoadSignatureFields must fill _fields before LoadSignaturesInformation runs, because
 * the latter finds boxes there by field index and emptiness and skips fields with no match.
 * Results from asynchronous work reach the controls through BeginInvoke or Invoke. Update-check
 * failures are swallowed, while validation failures turn boxes still pending into the unknown
 * state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Windows.Forms;
using Aspose.Pdf;
using SOLLATRA.Desktop.DataTransfer;
using SOLLATRA.Desktop.Signer;
using SOLLATRA.Desktop.Tools;
using Microsoft.Win32;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Commands;
using Telerik.WinControls.UI.Export;
using Telerik.WinControls.UI.Localization;
using Task = System.Threading.Tasks.Task;

namespace SOLLATRA.Desktop.UI
{
    public partial class MainForm : RadRibbonForm
    {
        private async void CheckForUpdates()
        {
            try
            {
                var allowUpdateCheck = _settingsReader.GetSetting("CheckForUpdates");
                // A missing or empty setting counts as enabled. Otherwise only the exact lowercase
                // "true" enables the check, because string.Equals is case-sensitive, so "True"
                // turns it off.
                if (string.IsNullOrEmpty(allowUpdateCheck) || allowUpdateCheck.Equals(bool.TrueString.ToLower()))
                {
                    // A configured base URL wins; without one the brand name picks one of two
                    // built-in servers.
                    var downloadBaseUrl = System.Configuration.ConfigurationManager.AppSettings["DownloadBaseUrl"] ?? (BrandResolver.Name == "ZalmeVel" ? "https://downloads.example/signer" : "https://downloads.example/signer-partner");
                    using (var client = new HttpClient())
                    {
                        // An anonymous object is used, and the object built below repeats the same
                        // property names in the same order so it can be assigned to the same
                        // variable.
                        var update = new
                        {
                            versionString = (await client.GetStringAsync($"{downloadBaseUrl}/Download/Version.txt")),
                            downloadLink = string.Empty
                        };

                        // A version text that System.Version cannot parse throws, and the catch
                        // below ends the check silently.
                        var newestVersion = new System.Version(update.versionString);
                        var currentVersion = new System.Version(ProductVersion);
                        if (newestVersion > currentVersion)
                        {
                            update = new
                            {
                                update.versionString,
                                downloadLink = $"{downloadBaseUrl}/Download/{newestVersion}/Setup.exe"
                            };
                            // The continuation may not be on the UI thread, so the modal dialog is
                            // queued onto it; BeginInvoke returns without waiting for the dialog.
                            this.BeginInvoke(new Action(delegate
                            {
                                var form = new UpdateForm()
                                {
                                    DownloadUrl = update.downloadLink,
                                    Version = update.versionString
                                };

                                form.ShowDialog();
                            }));
                        }
                    }
                }
            }
            catch (Exception)
            {
                //not a crucial feature...
            }
        }

        private async Task LoadSignatureFields()
        {
            var fields = await _fieldExtractor.GetAllFields(_activeStream, _cancellationTokenSource).ConfigureAwait(true);

            foreach (var signature in fields)
            {
                // The vertical position is computed as page height minus Top minus Height: with
                // 842, 700 and 50 the box starts 92 units from the top edge, then scaled like the
                // other values.
                var top = ConvertTo110Dpi(signature.PageHeight - signature.Top - signature.Height);

                var pictureBox = new SignaturePicturebox
                {
                    BackColor = System.Drawing.Color.Transparent,
                    Width = (int)ConvertTo110Dpi(signature.Width),
                    Height = (int)ConvertTo110Dpi(signature.Height),
                    Top = (int)top,
                    Left = (int)ConvertTo110Dpi(signature.Left),
                    Cursor = Cursors.Hand,
                    SizeMode = PictureBoxSizeMode.StretchImage,
                    Name = signature.FieldName,
                    Signature = signature
                };

                // Signed fields start in the Init state with a "being checked" message until
                // LoadSignaturesInformation replaces it.
                if (!signature.IsEmpty) //Not an empty signature field
                {
                    pictureBox.SignatureValidationDegree = SignatureValidationDegree.Init;
                    pictureBox.ValidationMessages = new []
                    {
                        new ValidationMessageRule {Message = "Handtekening wordt gecontroleerd", State = SignatureValidationDegree.Init}
                    };
                }

                if (pictureBox.Signature.IsEmpty)
                    pictureBox.Image = Properties.Resources.signaturefieldback;

                pictureBox.MouseClick += SignatureFieldOnMouseClick;
                pictureBox.MouseDoubleClick += SignatureFieldOnMouseDoubleClick;

                // LoadSignaturesInformation and the catch handler later search this list.
                _fields.Add(pictureBox);
            }
        }

        private async void LoadSignaturesInformation()
        {
            // The current token source is kept so the catch can tell whether this particular load
            // was cancelled, even after a later document load replaces the field.
            var cancellationTokenSource = _cancellationTokenSource;
            try
            {
                var signatures = await _documentValidator.Validate(_activeStream).ConfigureAwait(true);
                var fields = await _fieldExtractor.GetAllFields(_activeStream, _cancellationTokenSource).ConfigureAwait(true);

                foreach (var field in fields)
                {
                    // Matching needs both the index and the empty flag to agree.
                    var pictureBox = _fields.FirstOrDefault(p => p.Signature.FieldIndex.Equals(field.FieldIndex) && p.Signature.IsEmpty.Equals(field.IsEmpty));
                    if (pictureBox == null)
                        continue;

                    // Once the window handle is gone, BeginInvoke cannot be used, so the whole
                    // update stops.
                    if (!IsHandleCreated)
                        return;

                    BeginInvoke(new Action(() =>
                    {
                        // A signed field for which the validator returned no entry is dropped from
                        // _fields and hidden.
                        if (!signatures.ContainsKey(field.FieldIndex) && !field.IsEmpty)
                        {
                            _fields.Remove(pictureBox);
                            pictureBox.Hide();
                        }
                        else if (!field.IsEmpty)
                        {
                            var signatureInformation = signatures[field.FieldIndex];

                            pictureBox.SignatureValidationDegree = signatureInformation.SignatureValidationDegree;
                            pictureBox.ValidationMessages = signatureInformation.ValidationMessages;
                            pictureBox.SigningCertificate = signatureInformation.Certificate;
                            pictureBox.Refresh();
                        }

                        // Each queued update makes its field current and reloads the detail view,
                        // so the last matched field ends up selected.
                        _currentSignature = pictureBox.Signature;
                        LoadSignatureInformation();
                    }));
                }

                // The tree view is rebuilt once after all updates have been queued, so it can run
                // before they are applied.
                SetPageSignatureTreeView();
            }
            catch (Exception exception)
            {
                // A document that could not be validated shows its signed fields as unknown, with
                // the error, instead of leaving them in the processing state. A closed or replaced
                // document is left alone.
                if (!IsHandleCreated || cancellationTokenSource.IsCancellationRequested)
                    return;
                // Invoke waits until the boxes are updated, so the tree view and detail view below
                // see the new states.
                Invoke(new Action(() =>
                {
                    // Only boxes still pending are changed; any already given a result keep it.
                    foreach (var pictureBox in _fields.Where(p => p.SignatureValidationDegree == SignatureValidationDegree.Init))
                    {
                        pictureBox.SignatureValidationDegree = SignatureValidationDegree.Unknown;
                        pictureBox.ValidationMessages = new[] { new ValidationMessageRule { Message = "De handtekening kon niet worden gecontroleerd: " + exception.Message, State = SignatureValidationDegree.Unknown } };
                        pictureBox.Refresh();
                    }
                }));
                SetPageSignatureTreeView();
                LoadSignatureInformation();
            }
        }
    }
}
