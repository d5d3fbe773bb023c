namespace SOLLATRA.Desktop.UI
{
    partial class UpdateForm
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
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.btnInstall = new Telerik.WinControls.UI.RadButton();
            this.btnPostpone = new Telerik.WinControls.UI.RadButton();
            this.radProgressBar1 = new Telerik.WinControls.UI.RadProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPostpone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.UpdateShield;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(39, 46);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel1.Location = new System.Drawing.Point(74, 17);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(322, 37);
            this.radLabel1.TabIndex = 1;
            this.radLabel1.Text = "Er is een update beschikbaar";
            // 
            // btnInstall
            // 
            this.btnInstall.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.Checked;
            this.btnInstall.Location = new System.Drawing.Point(104, 77);
            this.btnInstall.Name = "btnInstall";
            this.btnInstall.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnInstall.Size = new System.Drawing.Size(140, 30);
            this.btnInstall.TabIndex = 9;
            this.btnInstall.Text = "&Nu installeren";
            this.btnInstall.Click += new System.EventHandler(this.btnInstall_Click);
            // 
            // btnPostpone
            // 
            this.btnPostpone.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.close;
            this.btnPostpone.Location = new System.Drawing.Point(250, 77);
            this.btnPostpone.Name = "btnPostpone";
            this.btnPostpone.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnPostpone.Size = new System.Drawing.Size(140, 30);
            this.btnPostpone.TabIndex = 10;
            this.btnPostpone.Text = "&Uitstellen";
            this.btnPostpone.Click += new System.EventHandler(this.btnPostpone_Click);
            // 
            // radProgressBar1
            // 
            this.radProgressBar1.Location = new System.Drawing.Point(12, 77);
            this.radProgressBar1.Name = "radProgressBar1";
            this.radProgressBar1.Size = new System.Drawing.Size(378, 30);
            this.radProgressBar1.TabIndex = 12;
            this.radProgressBar1.Text = "Bezig met downloaden";
            this.radProgressBar1.Visible = false;
            // 
            // UpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 119);
            this.Controls.Add(this.btnPostpone);
            this.Controls.Add(this.btnInstall);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.radProgressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "UpdateForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Er is een update beschikbaar";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPostpone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadButton btnInstall;
        private Telerik.WinControls.UI.RadButton btnPostpone;
        private Telerik.WinControls.UI.RadProgressBar radProgressBar1;
    }
}
