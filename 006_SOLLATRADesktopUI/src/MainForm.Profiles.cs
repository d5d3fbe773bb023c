/*
 * Implements the main form's ribbon actions for document profile signing, metadata editing, PDF
 * standard conformance and batch signing of a folder of PDFs. btnOpenMany_Click stores the chosen
 * file list, output folder and delete flag in shared fields and opens the first file.
 * btnExecuteProfileSign_Click checks that batch state and either signs every listed file into the
 * output folder or signs only the open document. Each dialog is resolved from the Ninject kernel,
 * shown modally and then disposed, and its Closed handler copies results back into form fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SOLLATRA.Desktop.DataTransfer;
using SOLLATRA.Desktop.Profiles;
using SOLLATRA.Desktop.Tools;
using Ninject;
using Telerik.WinControls;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;

namespace SOLLATRA.Desktop.UI
{
    public partial class MainForm : RadRibbonForm
    {
        /// <summary>
        /// Uses the profile key stored in the selected item's Tag, and runs in batch mode only when
        /// a file list and a non-blank output folder were set by btnOpenMany_Click.
        /// </summary>
        private void btnExecuteProfileSign_Click(object sender, EventArgs e)
        {
            var profile = (string)selProfiles.SelectedItem.Tag;

            if (_multiFiles != null && _multiFiles.Any() && !string.IsNullOrWhiteSpace(_multiFileOutput))
            {
                var i = 1;

                // Resets the stop flag so a cancellation in an earlier batch does not end this one
                // at once.
                _breakSigning = false;

                foreach (var file in _multiFiles)
                {
                    if (_breakSigning)
                        break;

                    // Copies the loop variable into a local that the Shown handler captures.
                    var localFile = file;

                    ShowLoading("Bezig met plaatsen " + i + " van " + _multiFiles.Length, true);
                    var fileName = Path.GetFileName(localFile);

                    var profileForm = BindingModule.CurrentKernel.Get<MainProfileForm>();
                    // Closing the dialog without signing sets the flag that ends the loop before
                    // the next file; files already written stay in the output folder.
                    profileForm.Closed += (o, args) =>
                    {
                        _breakSigning = !profileForm.Signed;
                    };

                    profileForm.Shown += (o, args) =>
                    {
                        // File.Create truncates any existing file of the same name, and the source
                        // is copied into it first, so the signing writes to the output copy and
                        // never to the source file.
                        using (var toStream = File.Create(_multiFileOutput + "\\" + fileName))
                        {
                            using (var fromStream = File.OpenRead(localFile))
                            {
                                fromStream.CopyTo(toStream);

                                profileForm.SignDocument(toStream, profile);
                            }
                        }
                    };

                    profileForm.ShowDialog(this);
                    profileForm.Dispose();

                    // Deletion runs after each dialog closes, and a failed delete only changes the
                    // loading text while the loop continues.
                    if (_removeFileFromSourceFolderAfterSigning)
                    {
                        ShowLoading("Verwijderen van bestand " + localFile, true);
                        try
                        {
                            File.Delete(localFile);
                        }
                        catch (Exception)
                        {
                            ShowLoading("Verwijderen van bestand is mislukt", true);
                        }
                    }

                    i++;
                }

                // Reopens the output copy of the first file, e.g. source C:\in\a.pdf with output
                // C:\out gives C:\out\a.pdf.
                var startDocument = _multiFileOutput + "\\" + Path.GetFileName(_multiFiles[0]);

                OpenSelected(startDocument);

                ShowDocumentProfiles();

                // The batch state is cleared so the next profile signing signs the single open
                // document.
                _multiFiles = null;
                _multiFileOutput = string.Empty;
            }
            else
            {
                var profileForm = BindingModule.CurrentKernel.Get<MainProfileForm>();
                // In single-document mode the handler does nothing unless signing succeeded;
                // otherwise it marks the document unsaved, reloads it through Init(true) and shows
                // the signature panel.
                profileForm.Closed += async (o, args) =>
                {
                    if (!profileForm.Signed)
                        return;

                    _saved = false;

                    await Init(true);

                    LoadSignatureInformation();
                    RightSignaturePanel.Expand();
                    grpSignatureInfo.Show();

                    ShowDocumentProfiles();
                };

                profileForm.Shown += (o, args) =>
                {
                    // Signs the open document's stream directly instead of a copy.
                    profileForm.SignDocument(_activeStream, profile);
                };

                profileForm.ShowDialog(this);
                profileForm.Dispose();
            }
        }

        private void btnDocumentProfileSettings_Click(object sender, EventArgs e)
        {
            var profileManagerForm = BindingModule.CurrentKernel.Get<ProfileManagerForm>();
            // Refreshes the profile list after the manager closes so added or changed profiles
            // appear.
            profileManagerForm.Closed += (o, args) =>
            {
                ShowDocumentProfiles();
            };

            profileManagerForm.ShowDialog(this);
            profileManagerForm.Dispose();
        }

        private void btnEditMetadata_Click(object sender, EventArgs e)
        {
            var metadataEditorForm = BindingModule.CurrentKernel.Get<DocumentMetadataEditorForm>();
            metadataEditorForm.Document = _activeStream;
            metadataEditorForm.Closed += (o, args) =>
            {
                // Takes the editor's metadata however the dialog was closed.
                _metadata = metadataEditorForm.Metadata;
            };

            metadataEditorForm.ShowDialog(this);
            metadataEditorForm.Dispose();
        }

        private void btnEditAllowed_Click(object sender, EventArgs e)
        {
            EnableEdit();
        }

        private void btnClearConformance_Click(object sender, EventArgs eventArgs)
        {
            // Asks for confirmation only when the signature tree shows at least one node, because
            // clearing the standard may invalidate those signatures.
            if (pageSignatureTreeView.Nodes.Any())
            {
                var result = RadMessageBox.Show(this, "Dit document bevat handtekeningen. Als u de PDF standaard ongedaan maakt zullen de handtekeningen mogelijk ongeldig worden.\r\n\r\nWilt u doorgaan met het ongedaan maken van de PDF standaard?", "PDF Standaard ongedaan maken", MessageBoxButtons.YesNo, RadMessageIcon.Question);

                if (result != DialogResult.Yes)
                    return;
            }

            ShowLoading("Bezig met het ongedaan maken van de PDF standaard", true);

            // Clears conformance on the open stream, then enables editing and hides the
            // conformance panel.
            _pdfArchiveConverter.ClearConformance(_activeStream);
            EnableEdit();

            HideLoading();

            pnlPdfConformance.Visible = false;
        }

        private void btnValidateConformance_Click(object sender, EventArgs eventArgs)
        {
            ShowLoading("Bezig met het valideren van de PDF", true);

            // Shows a fixed message when the PDF is valid, otherwise the converter's report text.
            var result = _pdfArchiveConverter.Validate(_activeStream);
            if (result.IsValid)
            {
                RadMessageBox.Show(this, "De PDF is conform de standaard", "Validatie resultaat", MessageBoxButtons.OK, RadMessageIcon.Info);
            }
            else
            {
                RadMessageBox.Show(this, result.Report);
            }

            HideLoading();
        }

        private void btnOpenMany_Click(object sender, EventArgs e)
        {
            // Creates a new folder dialog on each click and keeps it in a field so the Closed
            // handler can read its paths.
            _selectFolderForm = new SelectFolderForm();

            _selectFolderForm.Closed += (o, args) =>
            {
                // Does nothing if either path is blank.
                if (string.IsNullOrWhiteSpace(_selectFolderForm.TargetPath) || string.IsNullOrWhiteSpace(_selectFolderForm.SourcePath))
                    return;

                // Searches the source folder's top level for files matching *.pdf.
                var files = Directory.GetFiles(_selectFolderForm.SourcePath, "*.pdf");

                if (!files.Any())
                {
                    RadMessageBox.Show(this, "De opgegeven map bevat geen PDF bestanden.", "Geen bestanden gevonden", MessageBoxButtons.OK, RadMessageIcon.Error);
                }
                else
                {
                    _multiFileOutput = _selectFolderForm.TargetPath;
                    _multiFiles = files;
                    _removeFileFromSourceFolderAfterSigning = _selectFolderForm.RemoveAfterSigning;
                    OpenMany();
                }
            };

            _selectFolderForm.ShowDialog(this);
        }

        private void OpenMany()
        {
            // Opens only the first file for viewing; the caller ensures the list is non-empty.
            OpenSelected(_multiFiles[0]);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            ValidateLicense();

            // Replaces the window icon with one loaded from the executable's folder unless the
            // brand name matches.
            if(BrandResolver.Name != "ZalmeVel") Icon = new Icon(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\TORNENIAYouSignlogo256px.ico");
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
