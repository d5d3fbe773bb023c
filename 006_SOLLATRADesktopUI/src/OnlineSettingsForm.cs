/*
 * Edits the sign-in settings for an online signing product and stores them through ISettingsReader
 * under the key constants below. On Load, Initiate reads the stored mode, user name and password,
 * ticks the matching radio button and calls CheckEnabled. Each radio toggle calls CheckEnabled
 * again, so the login fields follow the chosen mode. Save runs ValidateSettings, then SetSettings,
 * then closes the form; a failed check leaves the dialog open with nothing written. The password
 * box holds the stored hash, and SetSettings relies on that to tell an edited password from an
 * untouched one.
 */
using System;
using System.IO;
using System.Text;
using SOLLATRA.Desktop.Tools;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace SOLLATRA.Desktop.UI
{
    public partial class OnlineSettingsForm : RadForm
    {
        /// <summary>
        /// Setting keys; the OnlineType key holds one of the three values Online, Enterprise or
        /// None defined just below.
        /// </summary>
        public const string Username = "YouSignUsername";
        public const string Password = "YouSignPassword";
        public const string OnlineType = "YouSignOnlineType";
        public const string Online = "YouSignOnline";
        public const string Enterprise = "YouSignEnterprise";
        public const string None = "YouSignNone";

        private readonly IHashUtility _hashUtility;
        private readonly ISettingsReader _settingsReader;
        private readonly IValidator _validator;

        public OnlineSettingsForm(ISettingsReader settingsReader, IValidator validator, IHashUtility hashUtility)
        {
            _settingsReader = settingsReader;
            _validator = validator;
            _hashUtility = hashUtility;
            this.InitializeComponent();
        }

        /// <summary>
        /// Keeps the inputs in step with the mode: None disables the whole login group, Online
        /// enables only user name and password, and Enterprise also enables the server label and
        /// box.
        /// </summary>
        private void CheckEnabled()
        {
            grpLogin.Enabled = !(chkNone.CheckState == System.Windows.Forms.CheckState.Checked);

            lblServer.Enabled = chkEnterprise.CheckState == System.Windows.Forms.CheckState.Checked;
            txtServerUrl.Enabled = chkEnterprise.CheckState == System.Windows.Forms.CheckState.Checked;
            txtUsername.Enabled = chkOnline.CheckState == System.Windows.Forms.CheckState.Checked || chkEnterprise.CheckState == System.Windows.Forms.CheckState.Checked;
            txtPassword.Enabled = chkOnline.CheckState == System.Windows.Forms.CheckState.Checked || chkEnterprise.CheckState == System.Windows.Forms.CheckState.Checked;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateSettings())
                return;

            SetSettings();

            Close();
        }

        /// <summary>
        /// Checks run in order, and the first failure shows an error box and returns false, so at
        /// most one message appears per save. The user name must be non-empty and pass the e-mail
        /// check, the password must be non-empty, and the server is only required when Enterprise
        /// is chosen.
        /// </summary>
        private bool ValidateSettings()
        {
            // With None chosen the login group is disabled, so none of its fields is required.
            if (chkNone.CheckState == System.Windows.Forms.CheckState.Checked)
                return true;

            if (string.IsNullOrEmpty(txtUsername.Text) || !_validator.ValidateEmailAddress(txtUsername.Text))
            {
                RadMessageBox.Show("De opgegeven gebruikersnaam is onjuist", "Gebruikersnaam onjuist",
                                   System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txtPassword.Text))
            {
                RadMessageBox.Show("Het wachtwoord is een verplicht veld", "Wachtwoord onjuist",
                                   System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txtServerUrl.Text) && chkEnterprise.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                RadMessageBox.Show("De server is een verplicht veld als u gebruik maakt van YouSign Enterprise Server", "Server",
                                   System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error);
                return false;
            }

            return true;
        }

        private void SetSettings()
        {
            _settingsReader.SetSetting(Username, txtUsername.Text);

            // The stored password is a hash, and Initiate loads that hash into the box. An
            // untouched box therefore equals the stored value and is skipped, so the hash is not
            // hashed a second time. Any edit, or the click handler clearing the box, makes them
            // differ, and the new text is hashed from its UTF-8 bytes.
            var pass = _settingsReader.GetSetting(Password);
            if (pass != txtPassword.Text)
            {
                using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(txtPassword.Text)))
                {
                    _settingsReader.SetSetting(Password, _hashUtility.CalculateHash(ms));
                }
            }

            // The mode falls back to None unless Online or Enterprise is checked.
            var onlineType = None;
            if (chkOnline.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                onlineType = Online;
            }
            else if (chkEnterprise.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                onlineType = Enterprise;
            }

            _settingsReader.SetSetting(OnlineType, onlineType);
        }

        private void OnlineSettingsForm_Load(object sender, EventArgs e)
        {
            Initiate();
        }

        private void Initiate()
        {
            var type = _settingsReader.GetSetting(OnlineType);
            chkOnline.CheckState = type.Equals(Online) ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
            chkEnterprise.CheckState = type.Equals(Enterprise) ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
            // None is ticked whenever the stored type matches neither Online nor Enterprise, so
            // any other stored value opens the form in None mode.
            chkNone.CheckState = (chkOnline.CheckState == System.Windows.Forms.CheckState.Unchecked &&
                                 chkEnterprise.CheckState == System.Windows.Forms.CheckState.Unchecked) ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;

            txtUsername.Text = _settingsReader.GetSetting(Username);
            txtPassword.Text = _settingsReader.GetSetting(Password);

            CheckEnabled();

            ((System.Windows.Forms.TextBox)txtPassword.TextBoxElement.TextBoxItem.HostedControl).UseSystemPasswordChar = true;

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clearing on click means a new password must be typed in full; leaving it empty then
        /// fails validation unless None is chosen.
        /// </summary>
        private void txtPassword_Click(object sender, EventArgs e)
        {
            txtPassword.Text = string.Empty;
        }

        private void chkOnline_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            CheckEnabled();
        }

        private void chkEnterprise_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            CheckEnabled();
        }

        private void chkNone_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            CheckEnabled();
        }
    }
}
