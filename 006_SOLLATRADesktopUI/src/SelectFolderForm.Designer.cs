namespace SOLLATRA.Desktop.UI
{
    partial class SelectFolderForm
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
            this.lblSource = new Telerik.WinControls.UI.RadLabel();
            this.txtSource = new Telerik.WinControls.UI.RadTextBox();
            this.btnSource = new Telerik.WinControls.UI.RadButton();
            this.lblTarget = new Telerik.WinControls.UI.RadLabel();
            this.txtTarget = new Telerik.WinControls.UI.RadTextBox();
            this.btnTarget = new Telerik.WinControls.UI.RadButton();
            this.chkRemove = new Telerik.WinControls.UI.RadCheckBox();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSource
            // 
            this.lblSource.Location = new System.Drawing.Point(12, 17);
            this.lblSource.Text = "Bronmap";
            this.lblSource.Name = "lblSource";
            // 
            // txtSource
            // 
            this.txtSource.Location = new System.Drawing.Point(100, 15);
            this.txtSource.Size = new System.Drawing.Size(220, 20);
            this.txtSource.TabIndex = 0;
            this.txtSource.Name = "txtSource";
            // 
            // btnSource
            // 
            this.btnSource.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.open_small;
            this.btnSource.Location = new System.Drawing.Point(326, 10);
            this.btnSource.Size = new System.Drawing.Size(80, 30);
            this.btnSource.TabIndex = 1;
            this.btnSource.Text = "&Bladeren";
            this.btnSource.Click += new System.EventHandler(this.btnSource_Click);
            this.btnSource.Name = "btnSource";
            // 
            // lblTarget
            // 
            this.lblTarget.Location = new System.Drawing.Point(12, 53);
            this.lblTarget.Text = "Doelmap";
            this.lblTarget.Name = "lblTarget";
            // 
            // txtTarget
            // 
            this.txtTarget.Location = new System.Drawing.Point(100, 51);
            this.txtTarget.Size = new System.Drawing.Size(220, 20);
            this.txtTarget.TabIndex = 2;
            this.txtTarget.Name = "txtTarget";
            // 
            // btnTarget
            // 
            this.btnTarget.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.open_small;
            this.btnTarget.Location = new System.Drawing.Point(326, 46);
            this.btnTarget.Size = new System.Drawing.Size(80, 30);
            this.btnTarget.TabIndex = 3;
            this.btnTarget.Text = "B&laderen";
            this.btnTarget.Click += new System.EventHandler(this.btnTarget_Click);
            this.btnTarget.Name = "btnTarget";
            // 
            // chkRemove
            // 
            this.chkRemove.Location = new System.Drawing.Point(100, 84);
            this.chkRemove.Size = new System.Drawing.Size(300, 18);
            this.chkRemove.TabIndex = 4;
            this.chkRemove.Text = "Bestanden na ondertekenen uit de bronmap verwijderen";
            this.chkRemove.Name = "chkRemove";
            // 
            // btnOk
            // 
            this.btnOk.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.Accept;
            this.btnOk.Location = new System.Drawing.Point(150, 115);
            this.btnOk.Size = new System.Drawing.Size(125, 30);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "&OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.Name = "btnOk";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.close;
            this.btnCancel.Location = new System.Drawing.Point(281, 115);
            this.btnCancel.Size = new System.Drawing.Size(125, 30);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Annuleren";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Name = "btnCancel";
            // 
            // SelectFolderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(418, 157);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.txtSource);
            this.Controls.Add(this.btnSource);
            this.Controls.Add(this.lblTarget);
            this.Controls.Add(this.txtTarget);
            this.Controls.Add(this.btnTarget);
            this.Controls.Add(this.chkRemove);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SelectFolderForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bulk ondertekenen";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel lblSource;
        private Telerik.WinControls.UI.RadTextBox txtSource;
        private Telerik.WinControls.UI.RadButton btnSource;
        private Telerik.WinControls.UI.RadLabel lblTarget;
        private Telerik.WinControls.UI.RadTextBox txtTarget;
        private Telerik.WinControls.UI.RadButton btnTarget;
        private Telerik.WinControls.UI.RadCheckBox chkRemove;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
    }
}
