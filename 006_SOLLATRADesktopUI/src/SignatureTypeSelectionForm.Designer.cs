namespace SOLLATRA.Desktop.UI
{
    partial class SignatureTypeSelectionForm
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
            this.lblQuestion = new Telerik.WinControls.UI.RadLabel();
            this.btnSign = new Telerik.WinControls.UI.RadButton();
            this.btnCertify = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblQuestion
            // 
            this.lblQuestion.Location = new System.Drawing.Point(12, 15);
            this.lblQuestion.Text = "Wilt u het veld ondertekenen of certificeren?";
            this.lblQuestion.Name = "lblQuestion";
            // 
            // btnSign
            // 
            this.btnSign.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.sign;
            this.btnSign.Location = new System.Drawing.Point(12, 45);
            this.btnSign.Size = new System.Drawing.Size(125, 30);
            this.btnSign.TabIndex = 0;
            this.btnSign.Text = "&Ondertekenen";
            this.btnSign.Click += new System.EventHandler(this.btnSign_Click);
            this.btnSign.Name = "btnSign";
            // 
            // btnCertify
            // 
            this.btnCertify.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.certify;
            this.btnCertify.Location = new System.Drawing.Point(143, 45);
            this.btnCertify.Size = new System.Drawing.Size(125, 30);
            this.btnCertify.TabIndex = 1;
            this.btnCertify.Text = "&Certificeren";
            this.btnCertify.Click += new System.EventHandler(this.btnCertify_Click);
            this.btnCertify.Name = "btnCertify";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.close;
            this.btnCancel.Location = new System.Drawing.Point(274, 45);
            this.btnCancel.Size = new System.Drawing.Size(125, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Annuleren";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Name = "btnCancel";
            // 
            // SignatureTypeSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(411, 87);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.btnSign);
            this.Controls.Add(this.btnCertify);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SignatureTypeSelectionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Handtekening plaatsen";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel lblQuestion;
        private Telerik.WinControls.UI.RadButton btnSign;
        private Telerik.WinControls.UI.RadButton btnCertify;
        private Telerik.WinControls.UI.RadButton btnCancel;
    }
}
