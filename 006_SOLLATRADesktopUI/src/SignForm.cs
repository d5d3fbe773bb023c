/*
 * Collects what a signing run needs: dependencies come from the shared kernel at construction, and
 * Load reads Certify to label the window and fills name, location and default identity from
 * settings. The identity button can replace the default, and signing is refused until some
 * identity is set. The Reason, location and name properties read the text boxes live, so a caller
 * should check Thumbprint before trusting them.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using SOLLATRA.Desktop.Tools;
using Ninject;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace SOLLATRA.Desktop.UI
{
    /// <summary>
    /// The last step before signing: the identity (the default one, or another chosen in the certificate
    /// dialog), the signer's name and location (filled from the settings) and the reason. Thumbprint and
    /// CommonName stay empty when the form is closed without signing, which callers read as cancelled.
    /// </summary>
    public partial class SignForm : RadForm
    {
        private readonly ISettingsReader _settingsReader;
        private readonly ICertificateLister _certificateLister;
        private X509Certificate2 _identity;

        public SignForm()
        {
            // BindingModule.CurrentKernel must already be configured before this form is
            // constructed, since both services are resolved here.
            var kernel = BindingModule.CurrentKernel;
            _settingsReader = kernel.Get<ISettingsReader>();
            _certificateLister = kernel.Get<ICertificateLister>();
            InitializeComponent();
        }

        /// <summary>
        /// Only the Load handler reads this, so set it before the form is shown; a later change
        /// does not relabel the window or button.
        /// </summary>
        public bool Certify { get; set; }

        public string Thumbprint { get; private set; } = string.Empty;

        public string CommonName { get; private set; } = string.Empty;

        public string Reason => txtReason.Text;

        public string SignatureLocation => txtLocation.Text;

        public string SignerName => txtName.Text;

        private void SignForm_Load(object sender, EventArgs e)
        {
            Text = Certify ? "Certificeren" : "Ondertekenen";
            btnSign.Text = Certify ? "&Certificeren" : "&Ondertekenen";
            txtName.Text = _settingsReader.GetSetting("Name");
            txtLocation.Text = _settingsReader.GetSetting("Location");
            // SetIdentity accepts a null result and shows the "no identity chosen" text, which
            // keeps signing blocked until one is picked.
            SetIdentity(IdentitiesForm.FindIdentity(_settingsReader.GetSetting("DefaultIdentityThumbprint")));
        }

        private void SetIdentity(X509Certificate2 identity)
        {
            _identity = identity;
            lblIdentityValue.Text = identity == null ? "Geen identiteit gekozen" : identity.GetNameInfo(X509NameType.SimpleName, false);
        }

        private void btnIdentity_Click(object sender, EventArgs e)
        {
            // A null result leaves the current identity in place rather than clearing it.
            var identity = _certificateLister.Select(Handle);
            if (identity != null)
                SetIdentity(identity);
        }

        private void btnSign_Click(object sender, EventArgs e)
        {
            if (_identity == null)
            {
                RadMessageBox.Show(this, "Kies eerst de identiteit waarmee u wilt ondertekenen.", "Identiteit", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                return;
            }

            // These two are assigned only here, so any other way of closing leaves them empty.
            Thumbprint = _identity.Thumbprint;
            CommonName = _identity.GetNameInfo(X509NameType.SimpleName, false);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
