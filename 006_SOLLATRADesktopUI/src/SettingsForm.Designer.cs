using System;
using SOLLATRA.Desktop.Tools;

namespace SOLLATRA.Desktop.UI
{
    partial class SettingsForm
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.radPageViewPage1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.txtLocation = new Telerik.WinControls.UI.RadTextBox();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radPageViewPage2 = new Telerik.WinControls.UI.RadPageViewPage();
            this.btnReset = new Telerik.WinControls.UI.RadButton();
            this.chkTrailTimestamp = new Telerik.WinControls.UI.RadCheckBox();
            this.lblTimestampServer = new Telerik.WinControls.UI.RadLabel();
            this.txtTimestampServer = new Telerik.WinControls.UI.RadTextBox();
            this.chkTimestamp = new Telerik.WinControls.UI.RadCheckBox();
            this.chkEnableLongTermValidation = new Telerik.WinControls.UI.RadCheckBox();
            this.radPageViewPage4 = new Telerik.WinControls.UI.RadPageViewPage();
            this.btnCheckForUpdate = new Telerik.WinControls.UI.RadButton();
            this.chkCheckForUpdates = new Telerik.WinControls.UI.RadCheckBox();
            this.radPageViewPage3 = new Telerik.WinControls.UI.RadPageViewPage();
            this.rdiConvertPdfX3 = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiConvertPdfX1A = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiConvertPdfA3B = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiConvertPdfA2B = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiConvertPdfA3A = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiConvertPdfA2A = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiConvertPdfA1B = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiConvertPdfA1A = new Telerik.WinControls.UI.RadRadioButton();
            this.rdiConvertNone = new Telerik.WinControls.UI.RadRadioButton();
            this.Office2010BlueTheme1 = new Telerik.WinControls.Themes.Office2010BlueTheme();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).BeginInit();
            this.radPageView1.SuspendLayout();
            this.radPageViewPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            this.radPageViewPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrailTimestamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimestampServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimestampServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTimestamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableLongTermValidation)).BeginInit();
            this.radPageViewPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckForUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckForUpdates)).BeginInit();
            this.radPageViewPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfX1A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA3B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA2B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA3A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA2A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA1B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA1A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertNone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radPageView1
            // 
            this.radPageView1.Controls.Add(this.radPageViewPage1);
            this.radPageView1.Controls.Add(this.radPageViewPage2);
            this.radPageView1.Controls.Add(this.radPageViewPage4);
            this.radPageView1.Controls.Add(this.radPageViewPage3);
            this.radPageView1.Location = new System.Drawing.Point(12, 12);
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.SelectedPage = this.radPageViewPage1;
            this.radPageView1.Size = new System.Drawing.Size(740, 402);
            this.radPageView1.TabIndex = 0;
            this.radPageView1.Text = "Handtekeningen";
            this.radPageView1.ViewMode = Telerik.WinControls.UI.PageViewMode.Backstage;
            this.radPageView1.SelectedPageChanging += new EventHandler<Telerik.WinControls.UI.RadPageViewCancelEventArgs>(this.radPageView1_SelectedPageChanging);
            // 
            // radPageViewPage1
            // 
            this.radPageViewPage1.Controls.Add(this.txtLocation);
            this.radPageViewPage1.Controls.Add(this.txtName);
            this.radPageViewPage1.Controls.Add(this.radLabel2);
            this.radPageViewPage1.Controls.Add(this.radLabel1);
            this.radPageViewPage1.ItemSize = new System.Drawing.SizeF(170F, 45F);
            this.radPageViewPage1.Location = new System.Drawing.Point(305, 4);
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.Size = new System.Drawing.Size(431, 394);
            this.radPageViewPage1.Text = "Profiel";
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(77, 34);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(351, 20);
            this.txtLocation.TabIndex = 3;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(77, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(351, 20);
            this.txtName.TabIndex = 2;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(3, 32);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(38, 18);
            this.radLabel2.TabIndex = 1;
            this.radLabel2.Text = "Plaats:";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(3, 8);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(55, 18);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Uw naam:";
            // 
            // radPageViewPage2
            // 
            this.radPageViewPage2.Controls.Add(this.btnReset);
            this.radPageViewPage2.Controls.Add(this.chkTrailTimestamp);
            this.radPageViewPage2.Controls.Add(this.lblTimestampServer);
            this.radPageViewPage2.Controls.Add(this.txtTimestampServer);
            this.radPageViewPage2.Controls.Add(this.chkTimestamp);
            this.radPageViewPage2.Controls.Add(this.chkEnableLongTermValidation);
            this.radPageViewPage2.ItemSize = new System.Drawing.SizeF(170F, 45F);
            this.radPageViewPage2.Location = new System.Drawing.Point(305, 4);
            this.radPageViewPage2.Name = "radPageViewPage2";
            this.radPageViewPage2.Size = new System.Drawing.Size(431, 394);
            this.radPageViewPage2.Text = "Handtekeningenconfiguratie";
            // 
            // btnReset
            // 
            this.btnReset.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.icoBack;
            this.btnReset.Location = new System.Drawing.Point(222, 132);
            this.btnReset.Name = "btnReset";
            this.btnReset.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnReset.Size = new System.Drawing.Size(206, 30);
            this.btnReset.TabIndex = 4;
            this.btnReset.Text = "Standaardwaarden herstellen";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // chkTrailTimestamp
            // 
            this.chkTrailTimestamp.Location = new System.Drawing.Point(4, 57);
            this.chkTrailTimestamp.Name = "chkTrailTimestamp";
            this.chkTrailTimestamp.Size = new System.Drawing.Size(218, 18);
            this.chkTrailTimestamp.TabIndex = 3;
            this.chkTrailTimestamp.Text = "Document afsluiten met een timestamp";
            this.chkTrailTimestamp.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkTrailTimestamp_ToggleStateChanged);
            // 
            // lblTimestampServer
            // 
            this.lblTimestampServer.Location = new System.Drawing.Point(4, 81);
            this.lblTimestampServer.Name = "lblTimestampServer";
            this.lblTimestampServer.Size = new System.Drawing.Size(120, 18);
            this.lblTimestampServer.TabIndex = 2;
            this.lblTimestampServer.Text = "Timestamp server URL:";
            // 
            // txtTimestampServer
            // 
            this.txtTimestampServer.Location = new System.Drawing.Point(5, 105);
            this.txtTimestampServer.Name = "txtTimestampServer";
            this.txtTimestampServer.Size = new System.Drawing.Size(424, 20);
            this.txtTimestampServer.TabIndex = 1;
            this.txtTimestampServer.Text = SigningSettings.DefaultTimeStampUrl;
            // 
            // chkTimestamp
            // 
            this.chkTimestamp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTimestamp.Location = new System.Drawing.Point(4, 33);
            this.chkTimestamp.Name = "chkTimestamp";
            this.chkTimestamp.Size = new System.Drawing.Size(127, 18);
            this.chkTimestamp.TabIndex = 0;
            this.chkTimestamp.Text = "Tijdstempel invoegen";
            this.chkTimestamp.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chkTimestamp.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkTimestamp_ToggleStateChanged);
            // 
            // chkEnableLongTermValidation
            // 
            this.chkEnableLongTermValidation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnableLongTermValidation.Location = new System.Drawing.Point(4, 9);
            this.chkEnableLongTermValidation.Name = "chkEnableLongTermValidation";
            this.chkEnableLongTermValidation.Size = new System.Drawing.Size(185, 18);
            this.chkEnableLongTermValidation.TabIndex = 0;
            this.chkEnableLongTermValidation.Text = "Long term validation inschakelen";
            this.chkEnableLongTermValidation.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // radPageViewPage4
            // 
            this.radPageViewPage4.Controls.Add(this.btnCheckForUpdate);
            this.radPageViewPage4.Controls.Add(this.chkCheckForUpdates);
            this.radPageViewPage4.ItemSize = new System.Drawing.SizeF(170F, 45F);
            this.radPageViewPage4.Location = new System.Drawing.Point(305, 4);
            this.radPageViewPage4.Name = "radPageViewPage4";
            this.radPageViewPage4.Size = new System.Drawing.Size(431, 394);
            this.radPageViewPage4.Text = "Updates";
            // 
            // btnCheckForUpdate
            // 
            this.btnCheckForUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckForUpdate.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.CheckForUpdate;
            this.btnCheckForUpdate.Location = new System.Drawing.Point(4, 33);
            this.btnCheckForUpdate.Name = "btnCheckForUpdate";
            this.btnCheckForUpdate.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnCheckForUpdate.Size = new System.Drawing.Size(184, 30);
            this.btnCheckForUpdate.TabIndex = 8;
            this.btnCheckForUpdate.Text = "&Controleren op updates";
            this.btnCheckForUpdate.Click += new System.EventHandler(this.btnCheckForUpdate_Click);
            // 
            // chkCheckForUpdates
            // 
            this.chkCheckForUpdates.Location = new System.Drawing.Point(4, 9);
            this.chkCheckForUpdates.Name = "chkCheckForUpdates";
            this.chkCheckForUpdates.Size = new System.Drawing.Size(232, 18);
            this.chkCheckForUpdates.TabIndex = 0;
            this.chkCheckForUpdates.Text = "Controleren op updates tijdens het starten";
            // 
            // radPageViewPage3
            // 
            this.radPageViewPage3.Controls.Add(this.rdiConvertPdfX3);
            this.radPageViewPage3.Controls.Add(this.rdiConvertPdfX1A);
            this.radPageViewPage3.Controls.Add(this.rdiConvertPdfA3B);
            this.radPageViewPage3.Controls.Add(this.rdiConvertPdfA2B);
            this.radPageViewPage3.Controls.Add(this.rdiConvertPdfA3A);
            this.radPageViewPage3.Controls.Add(this.rdiConvertPdfA2A);
            this.radPageViewPage3.Controls.Add(this.rdiConvertPdfA1B);
            this.radPageViewPage3.Controls.Add(this.rdiConvertPdfA1A);
            this.radPageViewPage3.Controls.Add(this.rdiConvertNone);
            this.radPageViewPage3.ItemSize = new System.Drawing.SizeF(170F, 45F);
            this.radPageViewPage3.Location = new System.Drawing.Point(305, 4);
            this.radPageViewPage3.Name = "radPageViewPage3";
            this.radPageViewPage3.Size = new System.Drawing.Size(431, 394);
            this.radPageViewPage3.Text = "Conversie";
            // 
            // rdiConvertPdfX3
            // 
            this.rdiConvertPdfX3.Location = new System.Drawing.Point(3, 195);
            this.rdiConvertPdfX3.Name = "rdiConvertPdfX3";
            this.rdiConvertPdfX3.Size = new System.Drawing.Size(62, 18);
            this.rdiConvertPdfX3.TabIndex = 7;
            this.rdiConvertPdfX3.TabStop = true;
            this.rdiConvertPdfX3.Text = "PDF/X-3";
            // 
            // rdiConvertPdfX1A
            // 
            this.rdiConvertPdfX1A.Location = new System.Drawing.Point(3, 171);
            this.rdiConvertPdfX1A.Name = "rdiConvertPdfX1A";
            this.rdiConvertPdfX1A.Size = new System.Drawing.Size(69, 18);
            this.rdiConvertPdfX1A.TabIndex = 6;
            this.rdiConvertPdfX1A.TabStop = true;
            this.rdiConvertPdfX1A.Text = "PDF/X-1A";
            // 
            // rdiConvertPdfA3B
            // 
            this.rdiConvertPdfA3B.Location = new System.Drawing.Point(3, 147);
            this.rdiConvertPdfA3B.Name = "rdiConvertPdfA3B";
            this.rdiConvertPdfA3B.Size = new System.Drawing.Size(69, 18);
            this.rdiConvertPdfA3B.TabIndex = 5;
            this.rdiConvertPdfA3B.TabStop = true;
            this.rdiConvertPdfA3B.Text = "PDF/A-3B";
            // 
            // rdiConvertPdfA2B
            // 
            this.rdiConvertPdfA2B.Location = new System.Drawing.Point(3, 99);
            this.rdiConvertPdfA2B.Name = "rdiConvertPdfA2B";
            this.rdiConvertPdfA2B.Size = new System.Drawing.Size(69, 18);
            this.rdiConvertPdfA2B.TabIndex = 4;
            this.rdiConvertPdfA2B.TabStop = true;
            this.rdiConvertPdfA2B.Text = "PDF/A-2B";
            // 
            // rdiConvertPdfA3A
            // 
            this.rdiConvertPdfA3A.Location = new System.Drawing.Point(3, 123);
            this.rdiConvertPdfA3A.Name = "rdiConvertPdfA3A";
            this.rdiConvertPdfA3A.Size = new System.Drawing.Size(70, 18);
            this.rdiConvertPdfA3A.TabIndex = 4;
            this.rdiConvertPdfA3A.TabStop = true;
            this.rdiConvertPdfA3A.Text = "PDF/A-3A";
            // 
            // rdiConvertPdfA2A
            // 
            this.rdiConvertPdfA2A.Location = new System.Drawing.Point(3, 75);
            this.rdiConvertPdfA2A.Name = "rdiConvertPdfA2A";
            this.rdiConvertPdfA2A.Size = new System.Drawing.Size(70, 18);
            this.rdiConvertPdfA2A.TabIndex = 3;
            this.rdiConvertPdfA2A.TabStop = true;
            this.rdiConvertPdfA2A.Text = "PDF/A-2A";
            // 
            // rdiConvertPdfA1B
            // 
            this.rdiConvertPdfA1B.Location = new System.Drawing.Point(3, 51);
            this.rdiConvertPdfA1B.Name = "rdiConvertPdfA1B";
            this.rdiConvertPdfA1B.Size = new System.Drawing.Size(69, 18);
            this.rdiConvertPdfA1B.TabIndex = 2;
            this.rdiConvertPdfA1B.TabStop = true;
            this.rdiConvertPdfA1B.Text = "PDF/A-1B";
            // 
            // rdiConvertPdfA1A
            // 
            this.rdiConvertPdfA1A.Location = new System.Drawing.Point(3, 27);
            this.rdiConvertPdfA1A.Name = "rdiConvertPdfA1A";
            this.rdiConvertPdfA1A.Size = new System.Drawing.Size(70, 18);
            this.rdiConvertPdfA1A.TabIndex = 1;
            this.rdiConvertPdfA1A.TabStop = true;
            this.rdiConvertPdfA1A.Text = "PDF/A-1A";
            // 
            // rdiConvertNone
            // 
            this.rdiConvertNone.Location = new System.Drawing.Point(3, 3);
            this.rdiConvertNone.Name = "rdiConvertNone";
            this.rdiConvertNone.Size = new System.Drawing.Size(46, 18);
            this.rdiConvertNone.TabIndex = 0;
            this.rdiConvertNone.TabStop = true;
            this.rdiConvertNone.Text = "Geen";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.save_small;
            this.btnSave.Location = new System.Drawing.Point(526, 420);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnSave.Size = new System.Drawing.Size(110, 30);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "&Opslaan";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.close;
            this.btnCancel.Location = new System.Drawing.Point(642, 420);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnCancel.Size = new System.Drawing.Size(110, 30);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Sluiten";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 461);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.radPageView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SettingsForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.Text = "Instellingen";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).EndInit();
            this.radPageView1.ResumeLayout(false);
            this.radPageViewPage1.ResumeLayout(false);
            this.radPageViewPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            this.radPageViewPage2.ResumeLayout(false);
            this.radPageViewPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrailTimestamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimestampServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimestampServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTimestamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableLongTermValidation)).EndInit();
            this.radPageViewPage4.ResumeLayout(false);
            this.radPageViewPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckForUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckForUpdates)).EndInit();
            this.radPageViewPage3.ResumeLayout(false);
            this.radPageViewPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfX1A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA3B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA2B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA3A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA2A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA1B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertPdfA1A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdiConvertNone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private Telerik.WinControls.UI.RadTextBox txtLocation;
        private Telerik.WinControls.UI.RadTextBox txtName;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage2;
        private Telerik.WinControls.Themes.Office2010BlueTheme Office2010BlueTheme1;
        private Telerik.WinControls.UI.RadLabel lblTimestampServer;
        private Telerik.WinControls.UI.RadTextBox txtTimestampServer;
        private Telerik.WinControls.UI.RadCheckBox chkTimestamp;
        private Telerik.WinControls.UI.RadCheckBox chkEnableLongTermValidation;
        private Telerik.WinControls.UI.RadButton btnSave;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadCheckBox chkTrailTimestamp;
        private Telerik.WinControls.UI.RadButton btnReset;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage3;
        private Telerik.WinControls.UI.RadRadioButton rdiConvertNone;
        private Telerik.WinControls.UI.RadRadioButton rdiConvertPdfX1A;
        private Telerik.WinControls.UI.RadRadioButton rdiConvertPdfA3B;
        private Telerik.WinControls.UI.RadRadioButton rdiConvertPdfA2B;
        private Telerik.WinControls.UI.RadRadioButton rdiConvertPdfA3A;
        private Telerik.WinControls.UI.RadRadioButton rdiConvertPdfA2A;
        private Telerik.WinControls.UI.RadRadioButton rdiConvertPdfA1B;
        private Telerik.WinControls.UI.RadRadioButton rdiConvertPdfA1A;
        private Telerik.WinControls.UI.RadRadioButton rdiConvertPdfX3;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage4;
        private Telerik.WinControls.UI.RadCheckBox chkCheckForUpdates;
        private Telerik.WinControls.UI.RadButton btnCheckForUpdate;
    }
}
