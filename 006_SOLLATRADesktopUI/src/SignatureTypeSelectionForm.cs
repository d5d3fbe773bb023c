using System;
using SOLLATRA.Desktop.Signer;
using Telerik.WinControls.UI;

namespace SOLLATRA.Desktop.UI
{
    /// <summary>
    /// Asks whether an empty field is signed or certified; SignatureType stays None when the form is closed
    /// without a choice.
    /// </summary>
    public partial class SignatureTypeSelectionForm : RadForm
    {
        public SignatureTypeSelectionForm()
        {
            InitializeComponent();
        }

        public SignatureType SignatureType { get; private set; } = SignatureType.None;

        private void btnSign_Click(object sender, EventArgs e)
        {
            SignatureType = SignatureType.Signature;
            Close();
        }

        private void btnCertify_Click(object sender, EventArgs e)
        {
            SignatureType = SignatureType.Mdp;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
