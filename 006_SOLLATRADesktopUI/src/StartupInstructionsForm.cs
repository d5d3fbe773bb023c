/*
 * Builds a Telerik panel in code with a title, numbered Dutch instructions and a checkbox.
 * Toggling the checkbox stores the inverse of its state as ShowStartUp, and checking it also hides
 * the panel.
 */
using System.Drawing;
using System.Windows.Forms;
using SOLLATRA.Desktop.Tools;
using Ninject;
using Telerik.WinControls.UI;

namespace SOLLATRA.Desktop.UI
{
    /// <summary>
    /// Getting-started instructions shown over the page area while no document is open. "Niet meer tonen"
    /// stores ShowStartUp=false, after which MainForm no longer shows the panel.
    /// </summary>
    public class StartupInstructionsForm : RadPanel
    {
        private RadLabel lblTitle;
        private RadLabel lblInstructions;
        private RadCheckBox chkDoNotShowAgain;

        public StartupInstructionsForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblTitle = new RadLabel { Location = new Point(40, 30), Font = new Font("Segoe UI", 18F), Text = "Aan de slag" };
            lblInstructions = new RadLabel
            {
                AutoSize = false,
                Location = new Point(40, 80),
                Size = new Size(600, 150),
                Text = "1. Open een PDF document met 'Openen' of Ctrl+O.\r\n" +
                       "2. Kies 'Ondertekenen' of 'Certificeren' en teken een rechthoek op de pagina.\r\n" +
                       "3. Verplaats of vergroot de handtekening en kies 'Accepteren'.\r\n" +
                       "4. Kies uw identiteit en sla het ondertekende document op met 'Opslaan als' of Ctrl+S.\r\n\r\n" +
                       "Uw handtekeningafbeeldingen, identiteiten en instellingen beheert u op het tabblad 'Instellingen'. Met F1 opent u de help."
            };
            chkDoNotShowAgain = new RadCheckBox { Location = new Point(40, 240), Size = new Size(300, 18), Text = "Niet meer tonen" };
            chkDoNotShowAgain.ToggleStateChanged += (sender, args) =>
            {
                BindingModule.CurrentKernel.Get<ISettingsReader>().SetSetting("ShowStartUp", !chkDoNotShowAgain.Checked);
                if (chkDoNotShowAgain.Checked)
                    Hide();
            };
            BackColor = Color.White;
            Controls.Add(lblTitle);
            Controls.Add(lblInstructions);
            Controls.Add(chkDoNotShowAgain);
        }
    }
}
