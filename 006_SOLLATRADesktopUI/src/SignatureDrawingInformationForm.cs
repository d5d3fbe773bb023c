/*
 * Shows a fixed explanation with a "do not show again" box. The public constructor supplies this
 * form's setting key and text, and subclasses pass their own through the protected one. When the
 * form closes with the box checked, false is written to that setting.
 */
using System;
using System.Windows.Forms;
using SOLLATRA.Desktop.Tools;
using Ninject;
using Telerik.WinControls.UI;

namespace SOLLATRA.Desktop.UI
{
    /// <summary>
    /// Explains how a signature is placed. "Niet meer tonen" stores false under the form's setting, after
    /// which MainForm no longer shows it.
    /// </summary>
    public partial class SignatureDrawingInformationForm : RadForm
    {
        private readonly string _setting;

        public SignatureDrawingInformationForm()
            : this("ShowSignatureDrawingInformation",
                "Teken met de muis een rechthoek op de pagina waar de handtekening moet komen. Daarna kunt u de handtekening nog verplaatsen en van grootte veranderen en kiest u 'Accepteren' om te ondertekenen.")
        {
        }

        protected SignatureDrawingInformationForm(string setting, string information)
        {
            _setting = setting;
            InitializeComponent();
            lblInformation.Text = information;
        }

        /// <summary>
        /// This handler runs however the form is closed, not only through OK, so the checkbox also
        /// takes effect when the title-bar close is used.
        /// </summary>
        private void SignatureDrawingInformationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (chkDoNotShowAgain.Checked)
                BindingModule.CurrentKernel.Get<ISettingsReader>().SetSetting(_setting, false);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
