namespace SOLLATRA.Desktop.UI
{
    partial class SignatureImagesForm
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
            this.components = new System.ComponentModel.Container();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.lstImages = new System.Windows.Forms.ListView();
            this.btnAdd = new Telerik.WinControls.UI.RadButton();
            this.btnDefault = new Telerik.WinControls.UI.RadButton();
            this.btnDelete = new Telerik.WinControls.UI.RadButton();
            this.grpText = new Telerik.WinControls.UI.RadGroupBox();
            this.lblText = new Telerik.WinControls.UI.RadLabel();
            this.txtText = new Telerik.WinControls.UI.RadTextBox();
            this.cmbFont = new System.Windows.Forms.ComboBox();
            this.spnSize = new Telerik.WinControls.UI.RadSpinEditor();
            this.btnColor = new System.Windows.Forms.Button();
            this.lblFont = new Telerik.WinControls.UI.RadLabel();
            this.btnText = new Telerik.WinControls.UI.RadButton();
            this.chkVisible = new Telerik.WinControls.UI.RadCheckBox();
            this.chkTransparent = new Telerik.WinControls.UI.RadCheckBox();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(145, 55);
            // 
            // lstImages
            // 
            this.lstImages.HideSelection = false;
            this.lstImages.LargeImageList = this.imageList;
            this.lstImages.Location = new System.Drawing.Point(12, 12);
            this.lstImages.MultiSelect = false;
            this.lstImages.Size = new System.Drawing.Size(380, 220);
            this.lstImages.TabIndex = 0;
            this.lstImages.Name = "lstImages";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.add_small;
            this.btnAdd.Location = new System.Drawing.Point(402, 12);
            this.btnAdd.Size = new System.Drawing.Size(140, 30);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "&Afbeelding toevoegen";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Name = "btnAdd";
            // 
            // btnDefault
            // 
            this.btnDefault.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.Checked;
            this.btnDefault.Location = new System.Drawing.Point(402, 48);
            this.btnDefault.Size = new System.Drawing.Size(140, 30);
            this.btnDefault.TabIndex = 2;
            this.btnDefault.Text = "Als &standaard";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            this.btnDefault.Name = "btnDefault";
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.erase_tool;
            this.btnDelete.Location = new System.Drawing.Point(402, 84);
            this.btnDelete.Size = new System.Drawing.Size(140, 30);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "&Verwijderen";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Name = "btnDelete";
            // 
            // grpText
            // 
            this.grpText.HeaderText = "Tekst handtekening";
            this.grpText.Text = "Tekst handtekening";
            this.grpText.Location = new System.Drawing.Point(12, 242);
            this.grpText.Size = new System.Drawing.Size(530, 80);
            this.grpText.Name = "grpText";
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(10, 25);
            this.lblText.Text = "Tekst";
            this.lblText.Name = "lblText";
            this.grpText.Controls.Add(this.lblText);
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(80, 23);
            this.txtText.Size = new System.Drawing.Size(290, 20);
            this.txtText.TabIndex = 4;
            this.txtText.Name = "txtText";
            this.grpText.Controls.Add(this.txtText);
            // 
            // cmbFont
            // 
            this.cmbFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFont.Location = new System.Drawing.Point(80, 50);
            this.cmbFont.Size = new System.Drawing.Size(160, 21);
            this.cmbFont.TabIndex = 5;
            this.cmbFont.Name = "cmbFont";
            this.grpText.Controls.Add(this.cmbFont);
            // 
            // spnSize
            // 
            this.spnSize.Location = new System.Drawing.Point(250, 50);
            this.spnSize.Maximum = 200;
            this.spnSize.Minimum = 6;
            this.spnSize.Size = new System.Drawing.Size(60, 20);
            this.spnSize.TabIndex = 6;
            this.spnSize.Value = 36;
            this.spnSize.Name = "spnSize";
            this.grpText.Controls.Add(this.spnSize);
            // 
            // btnColor
            // 
            this.btnColor.BackColor = System.Drawing.Color.Black;
            this.btnColor.Location = new System.Drawing.Point(320, 49);
            this.btnColor.Size = new System.Drawing.Size(50, 22);
            this.btnColor.TabIndex = 7;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            this.btnColor.Name = "btnColor";
            this.grpText.Controls.Add(this.btnColor);
            // 
            // lblFont
            // 
            this.lblFont.Location = new System.Drawing.Point(10, 52);
            this.lblFont.Text = "Lettertype";
            this.lblFont.Name = "lblFont";
            this.grpText.Controls.Add(this.lblFont);
            // 
            // btnText
            // 
            this.btnText.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.edit;
            this.btnText.Location = new System.Drawing.Point(390, 23);
            this.btnText.Size = new System.Drawing.Size(130, 30);
            this.btnText.TabIndex = 8;
            this.btnText.Text = "&Maken";
            this.btnText.Click += new System.EventHandler(this.btnText_Click);
            this.btnText.Name = "btnText";
            this.grpText.Controls.Add(this.btnText);
            // 
            // chkVisible
            // 
            this.chkVisible.Location = new System.Drawing.Point(12, 332);
            this.chkVisible.Size = new System.Drawing.Size(300, 18);
            this.chkVisible.TabIndex = 9;
            this.chkVisible.Text = "Handtekening zichtbaar plaatsen";
            this.chkVisible.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkVisible_ToggleStateChanged);
            this.chkVisible.Name = "chkVisible";
            // 
            // chkTransparent
            // 
            this.chkTransparent.Location = new System.Drawing.Point(12, 356);
            this.chkTransparent.Size = new System.Drawing.Size(300, 18);
            this.chkTransparent.TabIndex = 10;
            this.chkTransparent.Text = "Transparante achtergrond";
            this.chkTransparent.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkTransparent_ToggleStateChanged);
            this.chkTransparent.Name = "chkTransparent";
            // 
            // btnClose
            // 
            this.btnClose.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.close;
            this.btnClose.Location = new System.Drawing.Point(417, 350);
            this.btnClose.Size = new System.Drawing.Size(125, 30);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "S&luiten";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Name = "btnClose";
            // 
            // SignatureImagesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(554, 392);
            this.Controls.Add(this.lstImages);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.grpText);
            this.Controls.Add(this.chkVisible);
            this.Controls.Add(this.chkTransparent);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SignatureImagesForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Handtekeningen";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.SignatureImagesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ListView lstImages;
        private Telerik.WinControls.UI.RadButton btnAdd;
        private Telerik.WinControls.UI.RadButton btnDefault;
        private Telerik.WinControls.UI.RadButton btnDelete;
        private Telerik.WinControls.UI.RadGroupBox grpText;
        private Telerik.WinControls.UI.RadLabel lblText;
        private Telerik.WinControls.UI.RadTextBox txtText;
        private System.Windows.Forms.ComboBox cmbFont;
        private Telerik.WinControls.UI.RadSpinEditor spnSize;
        private System.Windows.Forms.Button btnColor;
        private Telerik.WinControls.UI.RadLabel lblFont;
        private Telerik.WinControls.UI.RadButton btnText;
        private Telerik.WinControls.UI.RadCheckBox chkVisible;
        private Telerik.WinControls.UI.RadCheckBox chkTransparent;
        private Telerik.WinControls.UI.RadButton btnClose;
    }
}
