namespace SOLLATRA.Desktop.UI
{
    partial class LicenseForm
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblInformation = new Telerik.WinControls.UI.RadLabel();
            this.lblSupport = new Telerik.WinControls.UI.RadLabel();
            this.btnChoose = new Telerik.WinControls.UI.RadButton();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.License_Large;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.Name = "pictureBox1";
            // 
            // lblInformation
            // 
            this.lblInformation.AutoSize = false;
            this.lblInformation.Location = new System.Drawing.Point(74, 12);
            this.lblInformation.Size = new System.Drawing.Size(318, 50);
            this.lblInformation.Text = "Voor het gebruik van deze applicatie is een geldige licentie nodig. Kies het licentiebestand dat u heeft ontvangen.";
            this.lblInformation.Name = "lblInformation";
            // 
            // lblSupport
            // 
            this.lblSupport.AutoSize = false;
            this.lblSupport.Location = new System.Drawing.Point(74, 66);
            this.lblSupport.Size = new System.Drawing.Size(318, 34);
            this.lblSupport.Name = "lblSupport";
            // 
            // btnChoose
            // 
            this.btnChoose.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.license;
            this.btnChoose.Location = new System.Drawing.Point(136, 110);
            this.btnChoose.Size = new System.Drawing.Size(125, 30);
            this.btnChoose.TabIndex = 0;
            this.btnChoose.Text = "&Licentie kiezen";
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            this.btnChoose.Name = "btnChoose";
            // 
            // btnClose
            // 
            this.btnClose.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.close;
            this.btnClose.Location = new System.Drawing.Point(267, 110);
            this.btnClose.Size = new System.Drawing.Size(125, 30);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Sluiten";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Name = "btnClose";
            // 
            // LicenseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(404, 152);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblInformation);
            this.Controls.Add(this.lblSupport);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "LicenseForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Licentie";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadLabel lblInformation;
        private Telerik.WinControls.UI.RadLabel lblSupport;
        private Telerik.WinControls.UI.RadButton btnChoose;
        private Telerik.WinControls.UI.RadButton btnClose;
    }
}
