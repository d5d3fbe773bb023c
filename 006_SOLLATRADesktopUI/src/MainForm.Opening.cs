/*
 * Handles opening a PDF in the main form: the chosen file is copied into a temporary stream,
 * checked, and loaded through Init, while background workers render page images into temporary
 * files named after the form's temp key GUID. Opening cancels the previous token source, so
 * workers still rendering the old document receive a cancelled token. Conformance and profile
 * selection then switch which ribbon groups and buttons are enabled.
 */
using System;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using Telerik.WinControls.UI;
using Ninject;
using SOLLATRA.Desktop.Profiles;
using SOLLATRA.Desktop.Tools;
using SOLLATRA.Desktop.Signer;
using SOLLATRA.Desktop.UI.Properties;
using Telerik.WinControls.UI.Docking;

namespace SOLLATRA.Desktop.UI
{
    public partial class MainForm : RadRibbonForm
    {
        /// <summary>
        /// The job carries From, To and Path; a range renders every page into the list view using a
        /// "_%d" name pattern, while a single page writes one file, e.g. key G with From = To = 3
        /// gives "G_3.tmp".
        /// </summary>
        private void imageGenerateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            dynamic job = e.Argument;
            if ((job.From != job.To))
            {
                PdfPageImage.GetImages(pageListView, 18, job.Path, _tempPath + this._tempKeyGuid + "_%d.tmp", this._cancellationTokenSource);
                return;
            }
            PdfPageImage.GetImage(job.From, 18, job.Path, _tempPath + this._tempKeyGuid + "_" + job.From + ".tmp", this._cancellationTokenSource, pageListView);
        }

        /// <summary>
        /// Renders the selected PDF page into the page picture box.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DoWorkEventArgs"/> instance containing the event data.</param>
        private void pageImageGenerateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            dynamic job = e.Argument;
            // The "110_" part keeps these files apart from the list view's files, so page 3
            // becomes "G110_3.tmp" rather than "G_3.tmp".
            var fileName = _tempPath + this._tempKeyGuid + "110_" + job.From + ".tmp";
            PdfPageImage.GetImage(job.From, 110, job.Path, fileName, this._cancellationTokenSource, null, pagePictureBox);
        }

        /// <summary>
        /// Runs only after the dialog accepted a file, so OpenSelected receives the dialog's chosen
        /// path.
        /// </summary>
        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            OpenSelected(this.openFileDialog1.FileName);
        }

        /// <summary>
        /// Checks whether the specified PDF stream is in PDF/A format.
        /// </summary>
        /// <param name="pdfStream">The PDF stream.</param>
        private void CheckConformance(Stream pdfStream)
        {
            var format = this._pdfArchiveConverter.GetFormat(pdfStream);

            // A PDF/A-2b document opens read-only, because signing or editing would break its
            // conformance; any other document can be edited.
            if (format == Tools.PdfConversionType.PdfA2B)
            {
                this.DisableEdit();
            }
            else
            {
                this.EnableEdit();
            }
        }

        /// <summary>
        /// Enables the edit ribbon elements.
        /// </summary>
        private void EnableEdit()
        {
            // The panel is collapsed before it is hidden, mirroring DisableEdit, which makes it
            // visible before expanding it.
            if (this.pnlPdfConformance.IsExpanded) this.pnlPdfConformance.Collapse();

            this.pnlPdfConformance.Visible = false;

            this.grpEdit.Enabled = true;
            this.grpProfiles.Enabled = true;
            this.grpMetadata.Enabled = true;
        }

        /// <summary>
        /// Disables the edit ribbon elements.
        /// </summary>
        private void DisableEdit()
        {
            this.pnlPdfConformance.Visible = true;

            this.pnlPdfConformance.Expand();

            this.grpEdit.Enabled = false;
            this.grpProfiles.Enabled = false;
            this.grpMetadata.Enabled = false;
        }

        /// <summary>
        /// Opens the selected PDF file.
        /// </summary>
        /// <param name="selectedFile">The selected file.</param>
        private async void OpenSelected(string selectedFile)
        {
            // Cancelling with false lets every registered callback run and collects their
            // exceptions; the fresh source gives the new file's rendering a token that is not
            // already cancelled.
            this._cancellationTokenSource.Cancel(false);
            this._cancellationTokenSource = new CancellationTokenSource();

            this._activeFile = string.Empty;

            // The old temporary stream is disposed before the field is replaced, since nothing
            // else refers to it afterwards.
            this._activeStream?.Dispose();

            this._currentPage = 0;
            this._currentSignature = null;

            this.cmbPages.Items.Clear();
            this.pageListView.Items.Clear();

            this.pagePictureBox.ImageLocation = string.Empty;
            this.pagePictureBox.Image = Resources.pageLoader;
            this.pagePictureBox.Visible = false;

            this._activeFile = selectedFile;
            // A new GUID-named temp file holds a copy of the document, so later work reads and
            // writes the copy rather than the selected file.
            this._activeStream = File.Create(this._tempPath + Guid.NewGuid() + ".tmp");

            this._currentPage = 0;

            this.pagePictureBox.ImageLocation = string.Empty;
            this.pagePictureBox.Image = Resources.pageLoader;

            // The whole file is read into memory at once, so memory use grows with the PDF's size.
            var fileContent = File.ReadAllBytes(this._activeFile);
            this._activeStream.Write(fileContent, 0, fileContent.Length);
            this._activeStream.Flush();

            PdfPageImage.CheckFormType(this._activeStream);

            this.pageListView.Items.Clear();
            this.pagePictureBox.Image = null;

            this.grpSignatureInfo.Hide();

            // The startup form is hidden and _saved set only after Init(true) finishes, so a
            // freshly opened document counts as unmodified.
            await Init(true);

            this._startUpForm?.Hide();

            this._saved = true;

            this.pagePictureBox.Focus();
        }

        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// With a tagged profile and a non-empty document, the form is disabled except the sign
        /// button; without a tag it is re-enabled and that button disabled. With no document or an
        /// empty stream, nothing changes.
        /// </summary>
        private void selProfiles_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (this.selProfiles.SelectedItem?.Tag != null && _activeStream != null && _activeStream.Length > 0)
            {
                SetDisabled(true);
                btnExecuteProfileSign.Enabled = true;
            }
            else if (_activeStream != null && _activeStream.Length > 0)
            {
                btnExecuteProfileSign.Enabled = false;
                this.SetEnabled();
            }
        }

    }
}
