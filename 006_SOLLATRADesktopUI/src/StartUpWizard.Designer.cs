namespace SOLLATRA.Desktop.UI
{
    partial class StartUpWizard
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
            this.lblWelcome = new Telerik.WinControls.UI.RadLabel();
            this.lblName = new Telerik.WinControls.UI.RadLabel();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.lblLocation = new Telerik.WinControls.UI.RadLabel();
            this.txtLocation = new Telerik.WinControls.UI.RadTextBox();
            this.lblIdentity = new Telerik.WinControls.UI.RadLabel();
            this.lblIdentityValue = new Telerik.WinControls.UI.RadLabel();
            this.btnIdentity = new Telerik.WinControls.UI.RadButton();
            this.btnImages = new Telerik.WinControls.UI.RadButton();
            this.btnFinish = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.EvmeViklogo128px;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.Name = "pictureBox1";
            // 
            // lblWelcome
            // 
            this.lblWelcome.AutoSize = false;
            this.lblWelcome.Location = new System.Drawing.Point(90, 12);
            this.lblWelcome.Size = new System.Drawing.Size(302, 64);
            this.lblWelcome.Text = "Welkom. Vul uw gegevens in; ze worden bij elke handtekening gebruikt en zijn later te wijzigen onder Instellingen.";
            this.lblWelcome.Name = "lblWelcome";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 92);
            this.lblName.Text = "Naam";
            this.lblName.Name = "lblName";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(100, 90);
            this.txtName.Size = new System.Drawing.Size(292, 20);
            this.txtName.TabIndex = 0;
            this.txtName.Name = "txtName";
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(12, 118);
            this.lblLocation.Text = "Plaats";
            this.lblLocation.Name = "lblLocation";
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(100, 116);
            this.txtLocation.Size = new System.Drawing.Size(292, 20);
            this.txtLocation.TabIndex = 1;
            this.txtLocation.Name = "txtLocation";
            // 
            // lblIdentity
            // 
            this.lblIdentity.Location = new System.Drawing.Point(12, 150);
            this.lblIdentity.Text = "Identiteit";
            this.lblIdentity.Name = "lblIdentity";
            // 
            // lblIdentityValue
            // 
            this.lblIdentityValue.Location = new System.Drawing.Point(100, 150);
            this.lblIdentityValue.Name = "lblIdentityValue";
            // 
            // btnIdentity
            // 
            this.btnIdentity.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.Identities;
            this.btnIdentity.Location = new System.Drawing.Point(100, 172);
            this.btnIdentity.Size = new System.Drawing.Size(140, 30);
            this.btnIdentity.TabIndex = 2;
            this.btnIdentity.Text = "&Identiteit kiezen";
            this.btnIdentity.Click += new System.EventHandler(this.btnIdentity_Click);
            this.btnIdentity.Name = "btnIdentity";
            // 
            // btnImages
            // 
            this.btnImages.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.images;
            this.btnImages.Location = new System.Drawing.Point(252, 172);
            this.btnImages.Size = new System.Drawing.Size(140, 30);
            this.btnImages.TabIndex = 3;
            this.btnImages.Text = "&Handtekeningen";
            this.btnImages.Click += new System.EventHandler(this.btnImages_Click);
            this.btnImages.Name = "btnImages";
            // 
            // btnFinish
            // 
            this.btnFinish.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.Accept;
            this.btnFinish.Location = new System.Drawing.Point(267, 220);
            this.btnFinish.Size = new System.Drawing.Size(125, 30);
            this.btnFinish.TabIndex = 4;
            this.btnFinish.Text = "&Voltooien";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            this.btnFinish.Name = "btnFinish";
            // 
            // StartUpWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnFinish;
            this.ClientSize = new System.Drawing.Size(404, 262);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblWelcome);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.lblIdentity);
            this.Controls.Add(this.lblIdentityValue);
            this.Controls.Add(this.btnIdentity);
            this.Controls.Add(this.btnImages);
            this.Controls.Add(this.btnFinish);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "StartUpWizard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Welkom";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.StartUpWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadLabel lblWelcome;
        private Telerik.WinControls.UI.RadLabel lblName;
        private Telerik.WinControls.UI.RadTextBox txtName;
        private Telerik.WinControls.UI.RadLabel lblLocation;
        private Telerik.WinControls.UI.RadTextBox txtLocation;
        private Telerik.WinControls.UI.RadLabel lblIdentity;
        private Telerik.WinControls.UI.RadLabel lblIdentityValue;
        private Telerik.WinControls.UI.RadButton btnIdentity;
        private Telerik.WinControls.UI.RadButton btnImages;
        private Telerik.WinControls.UI.RadButton btnFinish;
    }
}
