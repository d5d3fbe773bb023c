namespace SOLLATRA.Desktop.UI
{
    partial class SignatureDrawingInformationForm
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
            this.lblInformation = new Telerik.WinControls.UI.RadLabel();
            this.chkDoNotShowAgain = new Telerik.WinControls.UI.RadCheckBox();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInformation
            // 
            this.lblInformation.AutoSize = false;
            this.lblInformation.Location = new System.Drawing.Point(12, 12);
            this.lblInformation.Size = new System.Drawing.Size(380, 70);
            this.lblInformation.Name = "lblInformation";
            // 
            // chkDoNotShowAgain
            // 
            this.chkDoNotShowAgain.Location = new System.Drawing.Point(12, 90);
            this.chkDoNotShowAgain.Size = new System.Drawing.Size(300, 18);
            this.chkDoNotShowAgain.TabIndex = 0;
            this.chkDoNotShowAgain.Text = "Dit bericht niet meer tonen";
            this.chkDoNotShowAgain.Name = "chkDoNotShowAgain";
            // 
            // btnOk
            // 
            this.btnOk.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.Accept;
            this.btnOk.Location = new System.Drawing.Point(267, 115);
            this.btnOk.Size = new System.Drawing.Size(125, 30);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "&OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.Name = "btnOk";
            // 
            // SignatureDrawingInformationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(404, 157);
            this.Controls.Add(this.lblInformation);
            this.Controls.Add(this.chkDoNotShowAgain);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SignatureDrawingInformationForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Handtekening plaatsen";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SignatureDrawingInformationForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel lblInformation;
        private Telerik.WinControls.UI.RadCheckBox chkDoNotShowAgain;
        private Telerik.WinControls.UI.RadButton btnOk;
    }
}
