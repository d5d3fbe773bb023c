/*
 * Offers a downloaded update: the caller sets DownloadUrl and Version, and Install downloads the
 * installer into the per-user Updates folder while the progress bar shows the percentage, then
 * starts it and exits the application. Postponing, a failed download or a failed launch closes
 * only this form.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using SOLLATRA.Desktop.Tools;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace SOLLATRA.Desktop.UI
{
    public partial class UpdateForm : RadForm
    {
        /// <summary>
        /// Installers are saved here as setup_{Version}.exe.
        /// </summary>
        private readonly string _updatesPath = Environment.ExpandEnvironmentVariables(@"%appdata%\" + BrandResolver.Name + @"\PDFSigner\Updates\");


        public UpdateForm()
        {
            InitializeComponent();
            if (!Directory.Exists(_updatesPath))
                Directory.CreateDirectory(_updatesPath);
        }

        /// <summary>
        /// Only the caller sets these, and both must be set before Install is clicked, since they
        /// form the download source and the file name.
        /// </summary>
        public string DownloadUrl { private get; set; }
        public string Version { private get; set; }

        private void btnPostpone_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The buttons are hidden so the download cannot be started twice or postponed halfway; the
        /// progress bar takes their place.
        /// </summary>
        private async void btnInstall_Click(object sender, EventArgs e)
        {
            btnInstall.Hide();
            btnPostpone.Hide();
            radProgressBar1.Show();
            using (var webClient = new WebClient())
            {
                try
                {
                    var downloadPath = _updatesPath + $"setup_{Version}.exe";
                    webClient.DownloadProgressChanged += (o, args) =>
                    {
                        radProgressBar1.Value1 = args.ProgressPercentage;
                        radProgressBar1.Text = $"Bezig met downloaden ({args.ProgressPercentage}%)";
                    };
                    // Any exception from the download, such as a bad URL or a network error, is
                    // caught by the outer handler and shown as an error.
                    await webClient.DownloadFileTaskAsync(DownloadUrl, downloadPath);
                    // Started only once the download has completed and the file is closed.
                    if (!File.Exists(downloadPath)) {
                        ShowErrorMessage();
                        Close();
                    }
                    else {
                        try {
                            // Application.Exit follows only if the installer process started; a
                            // launch failure shows its own message and leaves the application
                            // running.
                            Process.Start(downloadPath);
                            Application.Exit();
                        }
                        catch (Exception) {
                            RadMessageBox.Show(this, "De update kan niet worden geopend.",
                                "Fout bij het openen", MessageBoxButtons.OK, RadMessageIcon.Error);
                            Close();
                        }
                    }
                }
                catch (Exception)
                {
                    ShowErrorMessage();
                    Close();
                }
            }
        }
        /// <summary>
        /// Shared by the missing-file case and the outer catch, so both show the same download
        /// error.
        /// </summary>
        private void ShowErrorMessage()
        {
            RadMessageBox.Show(this, "Er is iets mis gegaan bij het downloaden van de update.",
                "Fout bij het downloaden", MessageBoxButtons.OK, RadMessageIcon.Error);
        }
    }
}
