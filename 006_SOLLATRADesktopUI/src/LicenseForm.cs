/*
 * Install runs three checks in order: the local validation of the file, the activation call with a
 * hash of the file's contents, and the service's answer. Only when all three pass does it copy the
 * file to _licensePath and set IsValid. After any failure it shows a message and returns, which
 * leaves the form open for another try.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SOLLATRA.Desktop.Tools;
using NetLicense.Logic.Classes;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace SOLLATRA.Desktop.UI
{
    /// <summary>
    /// Takes a licence file, checks it against the issuer certificate, activates it at the licence service
    /// and installs it as license.lic. IsValid is true only after a licence was installed.
    /// </summary>
    public partial class LicenseForm : RadForm
    {
        private const string Product = "PDFSigner";
        /// <summary>
        /// Builds a path inside the roaming application-data folder for the brand. File.Copy needs
        /// this folder to exist.
        /// </summary>
        private readonly string _licensePath = Environment.ExpandEnvironmentVariables(@"%appdata%\" + BrandResolver.Name + @"\PDFSigner\license.lic");
        private readonly IHashUtility _hashUtility;
        private readonly ILicenseActivator _licenseActivator;

        public LicenseForm(IHashUtility hashUtility, ILicenseActivator licenseActivator)
        {
            _hashUtility = hashUtility;
            _licenseActivator = licenseActivator;
            InitializeComponent();
            lblSupport.Text = "Heeft u nog geen licentie? Neem contact op met " + BrandResolver.Email;
        }

        public bool IsValid { get; private set; }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Licentiebestand (*.lic)|*.lic", Title = "Licentiebestand kiezen" })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    Install(dialog.FileName);
        }

        /// <summary>
        /// Runs on the UI thread. The await keeps the form responsive during the service call, and
        /// the code after it resumes on the UI thread, so the message boxes and Close are called
        /// from there.
        /// </summary>
        private async void Install(string file)
        {
            if (!LicenseValidator.IsValid(file, Product, LicenseCertificate.Certificate))
            {
                RadMessageBox.Show(this, "Het gekozen licentiebestand is niet geldig.", "Licentie", MessageBoxButtons.OK, RadMessageIcon.Error);
                return;
            }

            bool active;
            try
            {
                // Dashes are stripped from the hash, so "AB-CD" becomes "ABCD". The result is sent
                // with the usage type "ACTIVATE".
                using (var stream = File.OpenRead(file))
                    active = await _licenseActivator.ActivateLicense(_hashUtility.CalculateHash(stream).Replace("-", string.Empty), "ACTIVATE");
            }
            catch (Exception)
            {
                // Reached on any exception from opening the file, hashing it or calling the
                // service.
                RadMessageBox.Show(this, "De licentie kon niet worden geactiveerd. Controleer uw internetverbinding en probeer het opnieuw.", "Licentie", MessageBoxButtons.OK, RadMessageIcon.Error);
                return;
            }

            // A false answer from the service is reported as a revoked licence.
            if (!active)
            {
                RadMessageBox.Show(this, "Deze licentie is ingetrokken en kan niet worden gebruikt.", "Licentie", MessageBoxButtons.OK, RadMessageIcon.Error);
                return;
            }

            // The true argument overwrites any licence that is already installed.
            File.Copy(file, _licensePath, true);
            // IsValid is set before Close, so the caller can read it once the dialog returns.
            IsValid = true;
            RadMessageBox.Show(this, "De licentie is geïnstalleerd.", "Licentie", MessageBoxButtons.OK, RadMessageIcon.Info);
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
