using System;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace SOLLATRA.Desktop.UI
{
    /// <summary>
    /// Chooses the folder whose PDFs are signed in bulk, the folder the signed copies go to, and whether the
    /// sources are removed afterwards. The paths stay empty unless the choice is confirmed.
    /// </summary>
    public partial class SelectFolderForm : RadForm
    {
        public SelectFolderForm()
        {
            InitializeComponent();
        }

        public string SourcePath { get; private set; } = string.Empty;

        public string TargetPath { get; private set; } = string.Empty;

        public bool RemoveAfterSigning { get; private set; }

        private void btnSource_Click(object sender, EventArgs e)
        {
            Browse(txtSource);
        }

        private void btnTarget_Click(object sender, EventArgs e)
        {
            Browse(txtTarget);
        }

        private void Browse(RadTextBox target)
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = target.Text })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    target.Text = dialog.SelectedPath;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(txtSource.Text) || !Directory.Exists(txtTarget.Text))
            {
                RadMessageBox.Show(this, "Kies een bestaande bron- en doelmap.", "Mappen", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                return;
            }

            SourcePath = txtSource.Text;
            TargetPath = txtTarget.Text;
            RemoveAfterSigning = chkRemove.Checked;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
