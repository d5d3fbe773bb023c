/*
 * On load, fills a dialog with the licence file path, whether LicenseValidator accepts that file
 * for this product with LicenseCertificate.Certificate, one yes/no line per module and the support
 * address; the close button only closes the dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using SOLLATRA.Desktop.Tools;
using NetLicense.Logic.Classes;
using Telerik.WinControls.UI;

namespace SOLLATRA.Desktop.UI
{
    /// <summary>
    /// Shows where the licence is read from, whether it is valid and which modules it allows.
    /// </summary>
    public partial class LicenseInformationForm : RadForm
    {
        private const string Product = "PDFSigner";
        /// <summary>
        /// Each name is checked on its own against the licence file and shown as one "name: ja" or
        /// "name: nee" line, in this order.
        /// </summary>
        private static readonly string[] Modules = { "ExtensiveCertificateSupport", "CommandLine", "MetadataEditor", "BulkSign", "DocumentProfiles", "EmptyField", "PdfArchive" };

        public LicenseInformationForm()
        {
            InitializeComponent();
        }

        private void LicenseInformationForm_Load(object sender, EventArgs e)
        {
            // A licence beside the executable takes precedence over the per-user one, as everywhere else.
            var file = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\license.lic";
            // The per-user path is used and shown even when no file exists there, so the label
            // still names where a licence is looked for.
            var licensePath = File.Exists(file) ? file : Environment.ExpandEnvironmentVariables(@"%appdata%\" + BrandResolver.Name + @"\PDFSigner\license.lic");
            var certificate = LicenseCertificate.Certificate;
            lblFileValue.Text = licensePath;
            lblStateValue.Text = LicenseValidator.IsValid(licensePath, Product, certificate) ? "Geldig" : "Geen geldige licentie";
            lblModulesValue.Text = string.Join(Environment.NewLine, Modules.Select(p => p + ": " + (LicenseValidator.AllowedModule(licensePath, Product, p, certificate) ? "ja" : "nee")));
            lblSupport.Text = "Ondersteuning: " + BrandResolver.Email;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
