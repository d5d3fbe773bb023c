using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace SOLLATRA.Desktop.UI
{
    partial class OnlineSettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpLogin = new Telerik.WinControls.UI.RadGroupBox();
            this.txtServerUrl = new Telerik.WinControls.UI.RadTextBox();
            this.lblServer = new Telerik.WinControls.UI.RadLabel();
            this.txtPassword = new Telerik.WinControls.UI.RadTextBox();
            this.txtUsername = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.chkNone = new Telerik.WinControls.UI.RadRadioButton();
            this.chkEnterprise = new Telerik.WinControls.UI.RadRadioButton();
            this.chkOnline = new Telerik.WinControls.UI.RadRadioButton();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radWaitingBar1 = new Telerik.WinControls.UI.RadWaitingBar();
            ((System.ComponentModel.ISupportInitialize)(this.grpLogin)).BeginInit();
            this.grpLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtServerUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnterprise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grpLogin
            // 
            this.grpLogin.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpLogin.Controls.Add(this.txtServerUrl);
            this.grpLogin.Controls.Add(this.lblServer);
            this.grpLogin.Controls.Add(this.txtPassword);
            this.grpLogin.Controls.Add(this.txtUsername);
            this.grpLogin.Controls.Add(this.radLabel1);
            this.grpLogin.Controls.Add(this.radLabel2);
            this.grpLogin.Enabled = false;
            this.grpLogin.HeaderText = "Inloggegevens";
            this.grpLogin.Location = new System.Drawing.Point(12, 91);
            this.grpLogin.Name = "grpLogin";
            this.grpLogin.Size = new System.Drawing.Size(520, 106);
            this.grpLogin.TabIndex = 0;
            this.grpLogin.Text = "Inloggegevens";
            // 
            // txtServerUrl
            // 
            this.txtServerUrl.Enabled = false;
            this.txtServerUrl.Location = new System.Drawing.Point(108, 72);
            this.txtServerUrl.Name = "txtServerUrl";
            this.txtServerUrl.Size = new System.Drawing.Size(393, 20);
            this.txtServerUrl.TabIndex = 4;
            // 
            // lblServer
            // 
            this.lblServer.Enabled = false;
            this.lblServer.Location = new System.Drawing.Point(12, 71);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(40, 18);
            this.lblServer.TabIndex = 3;
            this.lblServer.Text = "Server:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(108, 46);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '●';
            this.txtPassword.Size = new System.Drawing.Size(393, 20);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.Click += new System.EventHandler(this.txtPassword_Click);
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(108, 22);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(393, 20);
            this.txtUsername.TabIndex = 1;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(12, 47);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(73, 18);
            this.radLabel1.TabIndex = 1;
            this.radLabel1.Text = "Wachtwoord:";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(12, 23);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(90, 18);
            this.radLabel2.TabIndex = 0;
            this.radLabel2.Text = "Gebruikersnaam:";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.save_small;
            this.btnSave.Location = new System.Drawing.Point(306, 203);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnSave.Size = new System.Drawing.Size(110, 30);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Opslaan";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.close;
            this.btnClose.Location = new System.Drawing.Point(422, 203);
            this.btnClose.Name = "btnClose";
            this.btnClose.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnClose.Size = new System.Drawing.Size(110, 30);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Sluiten";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.chkNone);
            this.radGroupBox1.Controls.Add(this.chkEnterprise);
            this.radGroupBox1.Controls.Add(this.chkOnline);
            this.radGroupBox1.Controls.Add(this.radLabel4);
            this.radGroupBox1.HeaderText = "Product";
            this.radGroupBox1.Location = new System.Drawing.Point(12, 3);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(520, 82);
            this.radGroupBox1.TabIndex = 2;
            this.radGroupBox1.Text = "Product";
            // 
            // chkNone
            // 
            this.chkNone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNone.Location = new System.Drawing.Point(410, 45);
            this.chkNone.Name = "chkNone";
            this.chkNone.Size = new System.Drawing.Size(46, 18);
            this.chkNone.TabIndex = 6;
            this.chkNone.Text = "Geen";
            this.chkNone.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chkNone.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkNone_ToggleStateChanged);
            // 
            // chkEnterprise
            // 
            this.chkEnterprise.Location = new System.Drawing.Point(179, 45);
            this.chkEnterprise.Name = "chkEnterprise";
            this.chkEnterprise.Size = new System.Drawing.Size(149, 18);
            this.chkEnterprise.TabIndex = 5;
            this.chkEnterprise.TabStop = false;
            this.chkEnterprise.Text = "YouSign Enterprise Server";
            this.chkEnterprise.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkEnterprise_ToggleStateChanged);
            // 
            // chkOnline
            // 
            this.chkOnline.Location = new System.Drawing.Point(14, 45);
            this.chkOnline.Name = "chkOnline";
            this.chkOnline.Size = new System.Drawing.Size(97, 18);
            this.chkOnline.TabIndex = 0;
            this.chkOnline.TabStop = false;
            this.chkOnline.Text = "YouSign Online";
            this.chkOnline.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkOnline_ToggleStateChanged);
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(14, 21);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(167, 18);
            this.radLabel4.TabIndex = 0;
            this.radLabel4.Text = "Welk online product gebruikt u?";
            // 
            // radWaitingBar1
            // 
            this.radWaitingBar1.Location = new System.Drawing.Point(12, 203);
            this.radWaitingBar1.Name = "radWaitingBar1";
            this.radWaitingBar1.Size = new System.Drawing.Size(288, 30);
            this.radWaitingBar1.TabIndex = 3;
            this.radWaitingBar1.Text = "radWaitingBar1";
            this.radWaitingBar1.Visible = false;
            // 
            // OnlineSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 243);
            this.Controls.Add(this.radWaitingBar1);
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "OnlineSettingsForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.Text = "Instellingen YouSign Online";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.OnlineSettingsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpLogin)).EndInit();
            this.grpLogin.ResumeLayout(false);
            this.grpLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtServerUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnterprise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RadGroupBox grpLogin;
        private RadTextBox txtUsername;
        private RadLabel radLabel1;
        private RadLabel radLabel2;
        private RadButton btnSave;
        private RadButton btnClose;
        private RadTextBox txtPassword;
        private RadTextBox txtServerUrl;
        private RadLabel lblServer;
        private RadGroupBox radGroupBox1;
        private RadRadioButton chkNone;
        private RadRadioButton chkEnterprise;
        private RadRadioButton chkOnline;
        private RadLabel radLabel4;
        private RadWaitingBar radWaitingBar1;
    }
}
