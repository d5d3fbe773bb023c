/*
 * Collects first-run settings through services resolved from the shared Ninject kernel. Load fills
 * the name and location boxes and the identity label from stored settings. The identity button
 * stores the chosen certificate's thumbprint at once, so that choice is kept even when the wizard
 * is closed without finishing. Finish writes the name and location back, then closes.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using SOLLATRA.Desktop.Tools;
using Ninject;
using Telerik.WinControls.UI;

namespace SOLLATRA.Desktop.UI
{
    /// <summary>
    /// First-run setup: the signer's name and location, the default identity and the signature images.
    /// Finishing stores ShowStartUpWizard=false and sets IsCompleted; MainForm ends the program when the
    /// wizard is closed before that.
    /// </summary>
    public partial class StartUpWizard : RadForm
    {
        private readonly ISettingsReader _settingsReader;
        private readonly ICertificateLister _certificateLister;

        public StartUpWizard()
        {
            var kernel = BindingModule.CurrentKernel;
            _settingsReader = kernel.Get<ISettingsReader>();
            _certificateLister = kernel.Get<ICertificateLister>();
            InitializeComponent();
        }

        public bool IsCompleted { get; private set; }

        private void StartUpWizard_Load(object sender, EventArgs e)
        {
            txtName.Text = _settingsReader.GetSetting("Name");
            txtLocation.Text = _settingsReader.GetSetting("Location");
            ShowIdentity();
        }

        private void ShowIdentity()
        {
            // When FindIdentity returns null, the null-conditional chain falls through to the
            // Dutch placeholder text; otherwise the certificate's simple name is shown.
            lblIdentityValue.Text = IdentitiesForm.FindIdentity(_settingsReader.GetSetting("DefaultIdentityThumbprint"))?.GetNameInfo(X509NameType.SimpleName, false) ?? "Nog geen identiteit gekozen";
        }

        private void btnIdentity_Click(object sender, EventArgs e)
        {
            var identity = _certificateLister.Select(Handle);
            // A null result means no certificate was chosen, so the stored identity is left
            // unchanged.
            if (identity == null)
                return;
            _settingsReader.SetSetting("DefaultIdentityThumbprint", identity.Thumbprint);
            ShowIdentity();
        }

        private void btnImages_Click(object sender, EventArgs e)
        {
            using (var form = new SignatureImagesForm())
                form.ShowDialog(this);
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Name and location are saved only here, so edits made in the text boxes are lost if
            // the wizard is closed any other way.
            _settingsReader.SetSetting("Name", txtName.Text);
            _settingsReader.SetSetting("Location", txtLocation.Text);
            _settingsReader.SetSetting("ShowStartUpWizard", false);
            IsCompleted = true;
            Close();
        }
    }
}
