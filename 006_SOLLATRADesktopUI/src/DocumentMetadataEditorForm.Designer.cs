namespace SOLLATRA.Desktop.UI
{
    partial class DocumentMetadataEditorForm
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
            this.lblTitle = new Telerik.WinControls.UI.RadLabel();
            this.txtTitle = new Telerik.WinControls.UI.RadTextBox();
            this.lblAuthor = new Telerik.WinControls.UI.RadLabel();
            this.txtAuthor = new Telerik.WinControls.UI.RadTextBox();
            this.lblSubject = new Telerik.WinControls.UI.RadLabel();
            this.txtSubject = new Telerik.WinControls.UI.RadTextBox();
            this.lblKeywords = new Telerik.WinControls.UI.RadLabel();
            this.txtKeywords = new Telerik.WinControls.UI.RadTextBox();
            this.lblDocument = new Telerik.WinControls.UI.RadLabel();
            this.lblDocumentValue = new Telerik.WinControls.UI.RadLabel();
            this.grdCustom = new System.Windows.Forms.DataGridView();
            this.cmbKnown = new System.Windows.Forms.ComboBox();
            this.btnAdd = new Telerik.WinControls.UI.RadButton();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(12, 15);
            this.lblTitle.Text = "Titel";
            this.lblTitle.Name = "lblTitle";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(100, 13);
            this.txtTitle.Size = new System.Drawing.Size(300, 20);
            this.txtTitle.TabIndex = 0;
            this.txtTitle.Name = "txtTitle";
            // 
            // lblAuthor
            // 
            this.lblAuthor.Location = new System.Drawing.Point(12, 41);
            this.lblAuthor.Text = "Auteur";
            this.lblAuthor.Name = "lblAuthor";
            // 
            // txtAuthor
            // 
            this.txtAuthor.Location = new System.Drawing.Point(100, 39);
            this.txtAuthor.Size = new System.Drawing.Size(300, 20);
            this.txtAuthor.TabIndex = 1;
            this.txtAuthor.Name = "txtAuthor";
            // 
            // lblSubject
            // 
            this.lblSubject.Location = new System.Drawing.Point(12, 67);
            this.lblSubject.Text = "Onderwerp";
            this.lblSubject.Name = "lblSubject";
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(100, 65);
            this.txtSubject.Size = new System.Drawing.Size(300, 20);
            this.txtSubject.TabIndex = 2;
            this.txtSubject.Name = "txtSubject";
            // 
            // lblKeywords
            // 
            this.lblKeywords.Location = new System.Drawing.Point(12, 93);
            this.lblKeywords.Text = "Trefwoorden";
            this.lblKeywords.Name = "lblKeywords";
            // 
            // txtKeywords
            // 
            this.txtKeywords.Location = new System.Drawing.Point(100, 91);
            this.txtKeywords.Size = new System.Drawing.Size(300, 20);
            this.txtKeywords.TabIndex = 3;
            this.txtKeywords.Name = "txtKeywords";
            // 
            // lblDocument
            // 
            this.lblDocument.AutoSize = false;
            this.lblDocument.Location = new System.Drawing.Point(12, 120);
            this.lblDocument.Size = new System.Drawing.Size(85, 110);
            this.lblDocument.Text = "Bestand\r\nAangemaakt\r\nGewijzigd\r\nProducent\r\nVersie\r\nPaginaformaat\r\nPagina's";
            this.lblDocument.Name = "lblDocument";
            // 
            // lblDocumentValue
            // 
            this.lblDocumentValue.AutoSize = false;
            this.lblDocumentValue.Location = new System.Drawing.Point(100, 120);
            this.lblDocumentValue.Size = new System.Drawing.Size(300, 110);
            this.lblDocumentValue.Name = "lblDocumentValue";
            // 
            // grdCustom
            // 
            this.grdCustom.ColumnCount = 3;
            this.grdCustom.Location = new System.Drawing.Point(12, 236);
            this.grdCustom.Size = new System.Drawing.Size(388, 130);
            this.grdCustom.TabIndex = 4;
            this.grdCustom.Name = "grdCustom";
            this.grdCustom.Columns[0].HeaderText = "Namespace";
            this.grdCustom.Columns[1].HeaderText = "Naam";
            this.grdCustom.Columns[2].HeaderText = "Waarde";
            // 
            // cmbKnown
            // 
            this.cmbKnown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKnown.Location = new System.Drawing.Point(12, 376);
            this.cmbKnown.Size = new System.Drawing.Size(257, 21);
            this.cmbKnown.TabIndex = 5;
            this.cmbKnown.Name = "cmbKnown";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.add_small;
            this.btnAdd.Location = new System.Drawing.Point(275, 372);
            this.btnAdd.Size = new System.Drawing.Size(125, 30);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "&Toevoegen";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Name = "btnAdd";
            // 
            // btnOk
            // 
            this.btnOk.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.Accept;
            this.btnOk.Location = new System.Drawing.Point(144, 410);
            this.btnOk.Size = new System.Drawing.Size(125, 30);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "&OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.Name = "btnOk";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.close;
            this.btnCancel.Location = new System.Drawing.Point(275, 410);
            this.btnCancel.Size = new System.Drawing.Size(125, 30);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Annuleren";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Name = "btnCancel";
            // 
            // DocumentMetadataEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(412, 452);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblAuthor);
            this.Controls.Add(this.txtAuthor);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.lblKeywords);
            this.Controls.Add(this.txtKeywords);
            this.Controls.Add(this.lblDocument);
            this.Controls.Add(this.lblDocumentValue);
            this.Controls.Add(this.grdCustom);
            this.Controls.Add(this.cmbKnown);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DocumentMetadataEditorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Metadata";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.DocumentMetadataEditorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel lblTitle;
        private Telerik.WinControls.UI.RadTextBox txtTitle;
        private Telerik.WinControls.UI.RadLabel lblAuthor;
        private Telerik.WinControls.UI.RadTextBox txtAuthor;
        private Telerik.WinControls.UI.RadLabel lblSubject;
        private Telerik.WinControls.UI.RadTextBox txtSubject;
        private Telerik.WinControls.UI.RadLabel lblKeywords;
        private Telerik.WinControls.UI.RadTextBox txtKeywords;
        private Telerik.WinControls.UI.RadLabel lblDocument;
        private Telerik.WinControls.UI.RadLabel lblDocumentValue;
        private System.Windows.Forms.DataGridView grdCustom;
        private System.Windows.Forms.ComboBox cmbKnown;
        private Telerik.WinControls.UI.RadButton btnAdd;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
    }
}
