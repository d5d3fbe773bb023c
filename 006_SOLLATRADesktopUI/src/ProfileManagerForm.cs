/*
 * Lists document profiles stored as XML files in a per-user application data folder and lets the
 * user add, import, edit, delete and export them. BindProfiles rebuilds the list when the form is
 * shown, after each delete, and whenever an editor form opened here closes. Each list item keeps
 * the full path of its file in Tag. Delete and export use that path directly, while edit passes
 * only the file name without extension as the profile id. Editor forms are resolved from the
 * Ninject kernel, shown modally, then disposed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SOLLATRA.Desktop.Profiles;
using SOLLATRA.Desktop.Tools;
using Ninject;
using Telerik.WinControls;

namespace SOLLATRA.Desktop.UI
{
    public class ProfileManagerForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Used by BindProfiles only to read each profile file for its display name.
        /// </summary>
        private readonly ISerializer _xmlSerializer;
        private Telerik.WinControls.UI.RadListView lstProfiles;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnDelete;
        private System.Windows.Forms.OpenFileDialog openProfileDialog;
        private Telerik.WinControls.UI.RadButton btnEdit;
        private Telerik.WinControls.UI.RadSplitButton radSplitButton1;
        private Telerik.WinControls.UI.RadMenuItem btnFile;
        private Telerik.WinControls.UI.RadMenuItem btnNew;
        private Telerik.WinControls.UI.RadButton btnSaveAsFile;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Expands to the roaming application data folder plus the brand name and fixed subfolders.
        /// BindProfiles requires this folder to exist, since Directory.GetFiles throws when it is
        /// missing.
        /// </summary>
        private readonly string _documentProfiles =
            Environment.ExpandEnvironmentVariables(
                string.Format(@"%appdata%\{0}\PDFSigner\DocumentProfiles\", BrandResolver.Name));
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before any control field is touched.
        /// </summary>
        public ProfileManagerForm(ISerializer xmlSerializer)
        {
            _xmlSerializer = xmlSerializer;
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void openProfileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Subscribed to every editor this form opens, so the list is reread from disk after any
        /// editor closes, whatever it did.
        /// </summary>
        private void DocumentProfileEditorFormOnClosed(object sender, EventArgs eventArgs)
        {
            BindProfiles();
        }

        private void ProfileManagerForm_Shown(object sender, EventArgs e)
        {
            BindProfiles();
        }

        private void BindProfiles()
        {
            // Only .xml files directly in the folder are listed. The list is cleared after the
            // scan, so a failing scan leaves the old items in place.
            var files = Directory.GetFiles(_documentProfiles, "*.xml");
            lstProfiles.Items.Clear();
            foreach (var file in files)
            {
                try
                {
                    // A file that cannot be read or deserialized is left out, and the remaining
                    // files still load.
                    DocumentProfile documentProfile = _xmlSerializer.DeSerialize<DocumentProfile>(File.ReadAllBytes(file));
                    // A null Name gets a fixed fallback label, but an empty name is shown as is.
                    // Tag keeps the full path for delete, edit and export.
                    lstProfiles.Items.Add(new Telerik.WinControls.UI.ListViewDataItem(documentProfile.Name ?? "Naamloos profiel") { Tag = file });
                }
                catch (Exception)
                { 
                }
            }
            
        }

        private void lstProfiles_SelectedItemChanged(object sender, EventArgs e)
        {
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var selectedItem = lstProfiles.SelectedItem;
            File.Delete((string)selectedItem.Tag);
            BindProfiles();
        }

        /// <summary>
        /// All three item actions are enabled together only while an item is selected, matching
        /// their disabled state in the designer.
        /// </summary>
        private void lstProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnDelete.Enabled = lstProfiles.SelectedIndex >= 0;
            btnEdit.Enabled = lstProfiles.SelectedIndex >= 0;
            btnSaveAsFile.Enabled = lstProfiles.SelectedIndex >= 0;
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog returns before any editor is created.
            if (openProfileDialog.ShowDialog() != DialogResult.OK) return;
            try
            {
                // Any exception from resolving, configuring or showing the editor is reported as a
                // wrong file format, with the exception text appended.
                DocumentProfileEditorForm form = BindingModule.CurrentKernel.Get<DocumentProfileEditorForm>();
                form.IsImport = true;
                form.DocumentProfilePath = openProfileDialog.FileName;
                // Subscribing before ShowDialog makes the list refresh when the modal editor
                // closes.
                form.Closed += DocumentProfileEditorFormOnClosed;
                form.ShowDialog(this);
                // A form shown with ShowDialog is not disposed on close, so it is disposed here
                // once ShowDialog returns.
                form.Dispose();
            }
            catch (System.Exception ex)
            {
                RadMessageBox.Show("Het opgegeven bestand is niet van het juiste formaat " + ex, "Bestandsformaat",
                    MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            DocumentProfileEditorForm form = BindingModule.CurrentKernel.Get<DocumentProfileEditorForm>();
            form.Closed += DocumentProfileEditorFormOnClosed;
            form.ShowDialog(this);
            form.Dispose();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditItem();
        }

        private void EditItem()
        {
            var form = BindingModule.CurrentKernel.Get<DocumentProfileEditorForm>();
            var selectedItem = lstProfiles.SelectedItem;
            // For a Tag of ...\DocumentProfiles\abc.xml the id is "abc"; the editor gets this id,
            // not the path.
            var id = Path.GetFileNameWithoutExtension((string)selectedItem.Tag);
            form.Closed += DocumentProfileEditorFormOnClosed;
            form.DocumentProfileId = id;
            form.ShowDialog(this);
            form.Dispose();
        }

        /// <summary>
        /// Double-clicking an item opens the same editor as the Edit button.
        /// </summary>
        private void lstProfiles_ItemMouseDoubleClick(object sender, Telerik.WinControls.UI.ListViewItemEventArgs e)
        {
            EditItem();
        }

        private void btnSaveAsFile_Click(object sender, EventArgs e)
        {
            var selectedItem = lstProfiles.SelectedItem;
            if(selectedItem == null)
                return;
            // The suggested export name is the displayed profile name, not the stored file name.
            saveFileDialog1.FileName = selectedItem.Text;
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // The profile is read in full before the target is written, so exporting it
                    // onto its own file keeps it, and an existing file the user chose to replace
                    // is kept when the profile cannot be read.
                    File.WriteAllBytes(saveFileDialog1.FileName, File.ReadAllBytes((string)selectedItem.Tag));
                }
                catch (Exception)
                {
                    // Any read or write failure shows this one message.
                    RadMessageBox.Show(this, "Het opslaan is niet gelukt. Mogelijk is het bestand in gebruik of is de locatie niet toeganglijk.",
                        "Opslaan mislukt",
                        MessageBoxButtons.OK, RadMessageIcon.Error);
                }

            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only components held by the container are disposed here; the base class disposes the
            // child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: all three item buttons start disabled, and the Shown, selection,
        /// double-click and menu Click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileManagerForm));
            this.lstProfiles = new Telerik.WinControls.UI.RadListView();
            this.openProfileDialog = new System.Windows.Forms.OpenFileDialog();
            this.radSplitButton1 = new Telerik.WinControls.UI.RadSplitButton();
            this.btnFile = new Telerik.WinControls.UI.RadMenuItem();
            this.btnNew = new Telerik.WinControls.UI.RadMenuItem();
            this.btnEdit = new Telerik.WinControls.UI.RadButton();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnDelete = new Telerik.WinControls.UI.RadButton();
            this.btnSaveAsFile = new Telerik.WinControls.UI.RadButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.lstProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveAsFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lstProfiles
            // 
            this.lstProfiles.AllowColumnReorder = false;
            this.lstProfiles.AllowColumnResize = false;
            this.lstProfiles.AllowEdit = false;
            this.lstProfiles.AllowRemove = false;
            this.lstProfiles.Location = new System.Drawing.Point(12, 12);
            this.lstProfiles.Name = "lstProfiles";
            this.lstProfiles.SelectLastAddedItem = false;
            this.lstProfiles.Size = new System.Drawing.Size(656, 218);
            this.lstProfiles.TabIndex = 0;
            this.lstProfiles.Text = "radListView1";
            this.lstProfiles.SelectedItemChanged += new System.EventHandler(this.lstProfiles_SelectedItemChanged);
            this.lstProfiles.SelectedIndexChanged += new System.EventHandler(this.lstProfiles_SelectedIndexChanged);
            this.lstProfiles.ItemMouseDoubleClick += new Telerik.WinControls.UI.ListViewItemEventHandler(this.lstProfiles_ItemMouseDoubleClick);
            // 
            // openProfileDialog
            // 
            this.openProfileDialog.Filter = "XML bestanden|*.xml";
            this.openProfileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openProfileDialog_FileOk);
            // 
            // radSplitButton1
            // 
            this.radSplitButton1.Image = Properties.Resources.add_small;
            this.radSplitButton1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnFile,
            this.btnNew});
            this.radSplitButton1.Location = new System.Drawing.Point(426, 236);
            this.radSplitButton1.Name = "radSplitButton1";
            this.radSplitButton1.Size = new System.Drawing.Size(126, 31);
            this.radSplitButton1.TabIndex = 7;
            this.radSplitButton1.Text = "Toevoegen";
            // 
            // btnFile
            // 
            this.btnFile.AccessibleDescription = "Van bestand";
            this.btnFile.AccessibleName = "Van bestand";
            this.btnFile.Image = Properties.Resources.open_small;
            this.btnFile.Name = "btnFile";
            this.btnFile.Text = "Van bestand";
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // btnNew
            // 
            this.btnNew.AccessibleDescription = "Nieuw";
            this.btnNew.AccessibleName = "Nieuw";
            this.btnNew.Image = Properties.Resources.NewFile;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "Nieuw";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = Properties.Resources.edit;
            this.btnEdit.Location = new System.Drawing.Point(310, 236);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnEdit.Size = new System.Drawing.Size(110, 30);
            this.btnEdit.TabIndex = 6;
            this.btnEdit.Text = "&Bewerken";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnOk
            // 
            this.btnOk.Image = Properties.Resources.Checked;
            this.btnOk.Location = new System.Drawing.Point(558, 236);
            this.btnOk.Name = "btnOk";
            this.btnOk.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnOk.Size = new System.Drawing.Size(110, 30);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(178, 236);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnDelete.Size = new System.Drawing.Size(126, 30);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "&Verwijderen";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSaveAsFile
            // 
            this.btnSaveAsFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAsFile.Enabled = false;
            this.btnSaveAsFile.Image = Properties.Resources.save_small;
            this.btnSaveAsFile.Location = new System.Drawing.Point(12, 236);
            this.btnSaveAsFile.Name = "btnSaveAsFile";
            this.btnSaveAsFile.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnSaveAsFile.Size = new System.Drawing.Size(160, 30);
            this.btnSaveAsFile.TabIndex = 4;
            this.btnSaveAsFile.Text = "&Opslaan als bestand";
            this.btnSaveAsFile.Click += new System.EventHandler(this.btnSaveAsFile_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "XML bestanden|*.xml";
            // 
            // ProfileManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 273);
            this.Controls.Add(this.btnSaveAsFile);
            this.Controls.Add(this.radSplitButton1);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lstProfiles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ProfileManagerForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.Text = "Document profielen beheren";
            this.ThemeName = "ControlDefault";
            this.Shown += new System.EventHandler(this.ProfileManagerForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.lstProfiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveAsFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
