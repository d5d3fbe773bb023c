namespace SOLLATRA.Desktop.UI
{
    partial class LicenseInformationForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblFile = new Telerik.WinControls.UI.RadLabel();
            this.lblFileValue = new Telerik.WinControls.UI.RadLabel();
            this.lblState = new Telerik.WinControls.UI.RadLabel();
            this.lblStateValue = new Telerik.WinControls.UI.RadLabel();
            this.lblModules = new Telerik.WinControls.UI.RadLabel();
            this.lblModulesValue = new Telerik.WinControls.UI.RadLabel();
            this.lblSupport = new Telerik.WinControls.UI.RadLabel();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFile
            // 
            this.lblFile.Location = new System.Drawing.Point(12, 15);
            this.lblFile.Text = "Licentiebestand";
            this.lblFile.Name = "lblFile";
            // 
            // lblFileValue
            // 
            this.lblFileValue.Location = new System.Drawing.Point(120, 15);
            this.lblFileValue.Name = "lblFileValue";
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(12, 40);
            this.lblState.Text = "Status";
            this.lblState.Name = "lblState";
            // 
            // lblStateValue
            // 
            this.lblStateValue.Location = new System.Drawing.Point(120, 40);
            this.lblStateValue.Name = "lblStateValue";
            // 
            // lblModules
            // 
            this.lblModules.Location = new System.Drawing.Point(12, 65);
            this.lblModules.Text = "Modules";
            this.lblModules.Name = "lblModules";
            // 
            // lblModulesValue
            // 
            this.lblModulesValue.AutoSize = false;
            this.lblModulesValue.Location = new System.Drawing.Point(120, 65);
            this.lblModulesValue.Size = new System.Drawing.Size(272, 110);
            this.lblModulesValue.Name = "lblModulesValue";
            // 
            // lblSupport
            // 
            this.lblSupport.Location = new System.Drawing.Point(12, 185);
            this.lblSupport.Name = "lblSupport";
            // 
            // btnClose
            // 
            this.btnClose.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.close;
            this.btnClose.Location = new System.Drawing.Point(267, 210);
            this.btnClose.Size = new System.Drawing.Size(125, 30);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Sluiten";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Name = "btnClose";
            // 
            // LicenseInformationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(404, 252);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.lblFileValue);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.lblStateValue);
            this.Controls.Add(this.lblModules);
            this.Controls.Add(this.lblModulesValue);
            this.Controls.Add(this.lblSupport);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "LicenseInformationForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Licentie informatie";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.LicenseInformationForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel lblFile;
        private Telerik.WinControls.UI.RadLabel lblFileValue;
        private Telerik.WinControls.UI.RadLabel lblState;
        private Telerik.WinControls.UI.RadLabel lblStateValue;
        private Telerik.WinControls.UI.RadLabel lblModules;
        private Telerik.WinControls.UI.RadLabel lblModulesValue;
        private Telerik.WinControls.UI.RadLabel lblSupport;
        private Telerik.WinControls.UI.RadButton btnClose;
    }
}
