/*
 * Keeps the chosen identity as a certificate thumbprint in the settings under a fixed key. Each
 * refresh turns that thumbprint back into a certificate from the current user's personal store.
 * Select and Remove both write the setting and then call ShowIdentity, so the labels always show
 * what is stored. FindIdentity is static and needs no form instance.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using SOLLATRA.Desktop.Tools;
using Telerik.WinControls.UI;

namespace SOLLATRA.Desktop.UI
{
    /// <summary>
    /// Shows the default signing identity and lets the user choose another one (setting
    /// DefaultIdentityThumbprint), which the signing dialog then offers first.
    /// </summary>
    public partial class IdentitiesForm : RadForm
    {
        /// <summary>
        /// The key under which the thumbprint is kept in the settings.
        /// </summary>
        private const string DefaultIdentityThumbprint = "DefaultIdentityThumbprint";
        private readonly ICertificateLister _certificateLister;
        private readonly ISettingsReader _settingsReader;

        public IdentitiesForm(ICertificateLister certificateLister, ISettingsReader settingsReader)
        {
            _certificateLister = certificateLister;
            _settingsReader = settingsReader;
            InitializeComponent();
        }

        /// <summary>
        /// The certificate with its private key in the current user's store "MY", or null when the thumbprint
        /// is empty or matches none.
        /// </summary>
        public static X509Certificate2 FindIdentity(string thumbprint)
        {
            if (string.IsNullOrEmpty(thumbprint))
                return null;
            var store = new X509Store("MY", StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                // With validOnly set to false, matches are returned whatever their chain or expiry
                // status. Of these, only certificates with a private key count, and the first one
                // is returned.
                return store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false).OfType<X509Certificate2>().FirstOrDefault(p => p.HasPrivateKey);
            }
            finally
            {
                // The store is closed even when Find throws.
                store.Close();
            }
        }

        private void IdentitiesForm_Load(object sender, EventArgs e)
        {
            ShowIdentity();
        }

        private void ShowIdentity()
        {
            var identity = FindIdentity(_settingsReader.GetSetting(DefaultIdentityThumbprint));
            // Shows the subject's simple name here and the issuer's simple name below. With no
            // identity, the name shows placeholder text, issuer and expiry stay empty, and Remove
            // is disabled.
            lblNameValue.Text = identity?.GetNameInfo(X509NameType.SimpleName, false) ?? "Geen standaard identiteit";
            lblIssuerValue.Text = identity?.GetNameInfo(X509NameType.SimpleName, true) ?? string.Empty;
            lblValidValue.Text = identity?.NotAfter.ToString("d") ?? string.Empty;
            btnRemove.Enabled = identity != null;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // A null result means the user chose nothing, and the stored setting stays as it was.
            var identity = _certificateLister.Select(Handle);
            if (identity == null)
                return;
            _settingsReader.SetSetting(DefaultIdentityThumbprint, identity.Thumbprint);
            ShowIdentity();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // An empty thumbprint makes FindIdentity return null, which means there is no default
            // identity.
            _settingsReader.SetSetting(DefaultIdentityThumbprint, string.Empty);
            ShowIdentity();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
