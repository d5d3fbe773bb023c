/*
 * Reads the metadata of the Document stream through the extractor, puts the stream back at its
 * earlier position, and fills the text boxes, a read-only summary label and the custom-field grid.
 * It also lists the known properties in the combo box. Add appends a grid row for the chosen known
 * property. OK writes the edited values back into the same object that was loaded and exposes it.
 * Document must be set before the form is shown, because the load handler reads it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SOLLATRA.Desktop.Tools;
using Telerik.WinControls.UI;

namespace SOLLATRA.Desktop.UI
{
    /// <summary>
    /// Edits the title, author, subject, keywords and custom XMP fields of the open document. Metadata holds
    /// the edited values after OK, which MainForm writes at the next signing, and null after cancelling.
    /// </summary>
    public partial class DocumentMetadataEditorForm : RadForm
    {
        private readonly IPdfMetadataExtractor _pdfMetadataExtractor;
        private readonly IKnownMetadataTypes _knownMetadataTypes;
        /// <summary>
        /// The object the extractor returned at load. OK edits it in place and exposes this same
        /// instance as Metadata.
        /// </summary>
        private IMetadata _loaded;

        public DocumentMetadataEditorForm(IPdfMetadataExtractor pdfMetadataExtractor, IKnownMetadataTypes knownMetadataTypes)
        {
            _pdfMetadataExtractor = pdfMetadataExtractor;
            _knownMetadataTypes = knownMetadataTypes;
            InitializeComponent();
        }

        /// <summary>
        /// The open document; it is read when the form loads and left open at its position.
        /// </summary>
        public Stream Document { private get; set; }

        public IMetadata Metadata { get; private set; }

        private void DocumentMetadataEditorForm_Load(object sender, EventArgs e)
        {
            // The extractor reads from the stream, so the saved position is restored afterwards
            // and the caller's stream stays where it was.
            var position = Document.Position;
            _loaded = _pdfMetadataExtractor.GetMetadata(Document);
            Document.Position = position;

            txtTitle.Text = _loaded.Title;
            txtAuthor.Text = _loaded.Author;
            txtSubject.Text = _loaded.Subject;
            txtKeywords.Text = _loaded.Keywords;
            // Puts one value per line in a fixed order: filename, created, modified, producer,
            // version, page size and page count. Both dates use the current culture's short "g"
            // format.
            lblDocumentValue.Text = string.Join(Environment.NewLine, _loaded.Filename, _loaded.Created.ToString("g"), _loaded.Modified.ToString("g"),
                _loaded.Producer, _loaded.Version, _loaded.PageSize, _loaded.PageCount.ToString());
            // A null Custom list is read as empty, so no rows are added.
            foreach (var field in _loaded.Custom ?? new List<MetadataField>())
                grdCustom.Rows.Add(field.Namespace, field.Name, field.Value);
            // Items are added in the order of Properties, so combo index i matches Properties[i].
            // btnAdd_Click depends on this.
            cmbKnown.Items.AddRange(_knownMetadataTypes.Properties.Select(p => p.Prefix + ":" + p.Name).ToArray());
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen, and Add then does nothing.
            if (cmbKnown.SelectedIndex < 0)
                return;
            var property = _knownMetadataTypes.Properties[cmbKnown.SelectedIndex];
            // The new row gets the namespace URI, the name in the form prefix:name and an empty
            // value for the user to fill in.
            grdCustom.Rows.Add(property.Uri.ToString(), property.Prefix + ":" + property.Name, string.Empty);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _loaded.Title = txtTitle.Text;
            _loaded.Author = txtAuthor.Text;
            _loaded.Subject = txtSubject.Text;
            _loaded.Keywords = txtKeywords.Text;
            // Drops the grid's new-row placeholder and any row whose name is empty or whitespace.
            // A missing value becomes an empty string, a missing namespace stays null, and
            // duplicate names are kept.
            _loaded.Custom = grdCustom.Rows.Cast<DataGridViewRow>()
                .Where(p => !p.IsNewRow && !string.IsNullOrWhiteSpace(p.Cells[1].Value as string))
                .Select(p => new MetadataField { Namespace = p.Cells[0].Value as string, Name = (string)p.Cells[1].Value, Value = p.Cells[2].Value as string ?? string.Empty })
                .ToList();
            Metadata = _loaded;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only btnOk_Click assigns a non-null value, so closing the form any other way also
            // leaves Metadata null.
            Metadata = null;
            Close();
        }
    }
}
