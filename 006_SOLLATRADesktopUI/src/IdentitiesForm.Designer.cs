namespace SOLLATRA.Desktop.UI
{
    partial class IdentitiesForm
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
            this.grpIdentity = new Telerik.WinControls.UI.RadGroupBox();
            this.lblName = new Telerik.WinControls.UI.RadLabel();
            this.lblNameValue = new Telerik.WinControls.UI.RadLabel();
            this.lblIssuer = new Telerik.WinControls.UI.RadLabel();
            this.lblIssuerValue = new Telerik.WinControls.UI.RadLabel();
            this.lblValid = new Telerik.WinControls.UI.RadLabel();
            this.lblValidValue = new Telerik.WinControls.UI.RadLabel();
            this.btnSelect = new Telerik.WinControls.UI.RadButton();
            this.btnRemove = new Telerik.WinControls.UI.RadButton();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grpIdentity
            // 
            this.grpIdentity.HeaderText = "Standaard identiteit";
            this.grpIdentity.Text = "Standaard identiteit";
            this.grpIdentity.Location = new System.Drawing.Point(12, 12);
            this.grpIdentity.Size = new System.Drawing.Size(380, 100);
            this.grpIdentity.Name = "grpIdentity";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(10, 25);
            this.lblName.Text = "Naam";
            this.lblName.Name = "lblName";
            this.grpIdentity.Controls.Add(this.lblName);
            // 
            // lblNameValue
            // 
            this.lblNameValue.Location = new System.Drawing.Point(100, 25);
            this.lblNameValue.Name = "lblNameValue";
            this.grpIdentity.Controls.Add(this.lblNameValue);
            // 
            // lblIssuer
            // 
            this.lblIssuer.Location = new System.Drawing.Point(10, 48);
            this.lblIssuer.Text = "Uitgever";
            this.lblIssuer.Name = "lblIssuer";
            this.grpIdentity.Controls.Add(this.lblIssuer);
            // 
            // lblIssuerValue
            // 
            this.lblIssuerValue.Location = new System.Drawing.Point(100, 48);
            this.lblIssuerValue.Name = "lblIssuerValue";
            this.grpIdentity.Controls.Add(this.lblIssuerValue);
            // 
            // lblValid
            // 
            this.lblValid.Location = new System.Drawing.Point(10, 71);
            this.lblValid.Text = "Geldig tot";
            this.lblValid.Name = "lblValid";
            this.grpIdentity.Controls.Add(this.lblValid);
            // 
            // lblValidValue
            // 
            this.lblValidValue.Location = new System.Drawing.Point(100, 71);
            this.lblValidValue.Name = "lblValidValue";
            this.grpIdentity.Controls.Add(this.lblValidValue);
            // 
            // btnSelect
            // 
            this.btnSelect.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.Identities;
            this.btnSelect.Location = new System.Drawing.Point(12, 124);
            this.btnSelect.Size = new System.Drawing.Size(120, 30);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "&Selecteren";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnSelect.Name = "btnSelect";
            // 
            // btnRemove
            // 
            this.btnRemove.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.erase_tool;
            this.btnRemove.Location = new System.Drawing.Point(138, 124);
            this.btnRemove.Size = new System.Drawing.Size(120, 30);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.Text = "&Verwijderen";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.btnRemove.Name = "btnRemove";
            // 
            // btnClose
            // 
            this.btnClose.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.close;
            this.btnClose.Location = new System.Drawing.Point(272, 124);
            this.btnClose.Size = new System.Drawing.Size(120, 30);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "S&luiten";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Name = "btnClose";
            // 
            // IdentitiesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(404, 166);
            this.Controls.Add(this.grpIdentity);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "IdentitiesForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Identiteiten";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.IdentitiesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadGroupBox grpIdentity;
        private Telerik.WinControls.UI.RadLabel lblName;
        private Telerik.WinControls.UI.RadLabel lblNameValue;
        private Telerik.WinControls.UI.RadLabel lblIssuer;
        private Telerik.WinControls.UI.RadLabel lblIssuerValue;
        private Telerik.WinControls.UI.RadLabel lblValid;
        private Telerik.WinControls.UI.RadLabel lblValidValue;
        private Telerik.WinControls.UI.RadButton btnSelect;
        private Telerik.WinControls.UI.RadButton btnRemove;
        private Telerik.WinControls.UI.RadButton btnClose;
    }
}
