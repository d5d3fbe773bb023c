namespace SOLLATRA.Desktop.UI
{
    partial class SignForm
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
            this.lblIdentity = new Telerik.WinControls.UI.RadLabel();
            this.lblIdentityValue = new Telerik.WinControls.UI.RadLabel();
            this.btnIdentity = new Telerik.WinControls.UI.RadButton();
            this.lblName = new Telerik.WinControls.UI.RadLabel();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.lblLocation = new Telerik.WinControls.UI.RadLabel();
            this.txtLocation = new Telerik.WinControls.UI.RadTextBox();
            this.lblReason = new Telerik.WinControls.UI.RadLabel();
            this.txtReason = new Telerik.WinControls.UI.RadTextBox();
            this.btnSign = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblIdentity
            // 
            this.lblIdentity.Location = new System.Drawing.Point(12, 15);
            this.lblIdentity.Name = "lblIdentity";
            this.lblIdentity.Text = "Identiteit";
            // 
            // lblIdentityValue
            // 
            this.lblIdentityValue.Location = new System.Drawing.Point(100, 15);
            this.lblIdentityValue.Name = "lblIdentityValue";
            // 
            // btnIdentity
            // 
            this.btnIdentity.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.Identities;
            this.btnIdentity.Location = new System.Drawing.Point(282, 10);
            this.btnIdentity.Name = "btnIdentity";
            this.btnIdentity.Size = new System.Drawing.Size(110, 26);
            this.btnIdentity.TabIndex = 0;
            this.btnIdentity.Text = "&Wijzigen";
            this.btnIdentity.Click += new System.EventHandler(this.btnIdentity_Click);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 50);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Naam";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(100, 48);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(292, 20);
            this.txtName.TabIndex = 1;
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(12, 80);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Text = "Plaats";
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(100, 78);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(292, 20);
            this.txtLocation.TabIndex = 2;
            // 
            // lblReason
            // 
            this.lblReason.Location = new System.Drawing.Point(12, 110);
            this.lblReason.Name = "lblReason";
            this.lblReason.Text = "Reden";
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(100, 108);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(292, 20);
            this.txtReason.TabIndex = 3;
            // 
            // btnSign
            // 
            this.btnSign.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.sign;
            this.btnSign.Location = new System.Drawing.Point(136, 145);
            this.btnSign.Name = "btnSign";
            this.btnSign.Size = new System.Drawing.Size(125, 30);
            this.btnSign.TabIndex = 4;
            this.btnSign.Click += new System.EventHandler(this.btnSign_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.close;
            this.btnCancel.Location = new System.Drawing.Point(267, 145);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 30);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Annuleren";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SignForm
            // 
            this.AcceptButton = this.btnSign;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(404, 187);
            this.Controls.Add(this.lblIdentity);
            this.Controls.Add(this.lblIdentityValue);
            this.Controls.Add(this.btnIdentity);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.btnSign);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SignForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.SignForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel lblIdentity;
        private Telerik.WinControls.UI.RadLabel lblIdentityValue;
        private Telerik.WinControls.UI.RadButton btnIdentity;
        private Telerik.WinControls.UI.RadLabel lblName;
        private Telerik.WinControls.UI.RadTextBox txtName;
        private Telerik.WinControls.UI.RadLabel lblLocation;
        private Telerik.WinControls.UI.RadTextBox txtLocation;
        private Telerik.WinControls.UI.RadLabel lblReason;
        private Telerik.WinControls.UI.RadTextBox txtReason;
        private Telerik.WinControls.UI.RadButton btnSign;
        private Telerik.WinControls.UI.RadButton btnCancel;
    }
}
