/*
 * Shows the PNG files of a per-user folder as thumbnails and lets the user import a picture,
 * render typed text to a new PNG, pick a default, delete one and set two options. The constructor
 * takes its settings reader, serializer and resizer from the shared Ninject kernel. Every change
 * to the folder or to DefaultImage ends in BindImages, which rebuilds the list from disk, so the
 * view follows the files rather than in-memory state. Load must run first: it creates the folder
 * and fills the font list that btnText_Click indexes into.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SOLLATRA.Desktop.DataTransfer;
using SOLLATRA.Desktop.Tools;
using Ninject;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace SOLLATRA.Desktop.UI
{
    /// <summary>
    /// Manages the signature images in SignatureImages: imported pictures are stored as PNG; a text signature
    /// is a PNG preview with a .txt of the same name holding its TextSignatureProperties as JSON. Also sets the
    /// default image (setting DefaultImage) and the options IsSignatureVisible and
    /// IsSignatureImageBackgroundTransparent.
    /// </summary>
    public partial class SignatureImagesForm : RadForm
    {
        /// <summary>
        /// Expanded once per form and ends in a backslash.
        /// </summary>
        private readonly string _folder = Environment.ExpandEnvironmentVariables(@"%appdata%\" + BrandResolver.Name + @"\PDFSigner\SignatureImages\");
        private readonly ISettingsReader _settingsReader;
        private readonly ISerializer<TextSignatureProperties> _serializer;
        private readonly IImageResizer _imageResizer;

        public SignatureImagesForm()
        {
            // The kernel must already be set up before this form is built, or these lookups fail.
            var kernel = BindingModule.CurrentKernel;
            _settingsReader = kernel.Get<ISettingsReader>();
            _serializer = kernel.Get<ISerializer<TextSignatureProperties>>();
            _imageResizer = kernel.Get<IImageResizer>();
            InitializeComponent();
        }

        private void SignatureImagesForm_Load(object sender, EventArgs e)
        {
            // Does nothing if the folder exists; BindImages needs it, since Directory.GetFiles
            // throws on a missing folder.
            Directory.CreateDirectory(_folder);
            // Names are added in PostscriptFonts order, so a combo index maps back to the same
            // font in btnText_Click.
            cmbFont.Items.AddRange(FontLister.PostscriptFonts.Select(p => p.WindowsName).ToArray());
            // Index 0 needs at least one font in the list.
            cmbFont.SelectedIndex = 0;
            // Visibility is on unless the stored value is exactly "false", a missing setting
            // included; transparency is the reverse and is on only for "true". Setting Checked can
            // raise ToggleStateChanged, which writes the value back.
            chkVisible.Checked = _settingsReader.GetSetting("IsSignatureVisible") != "false";
            chkTransparent.Checked = _settingsReader.GetSetting("IsSignatureImageBackgroundTransparent") == "true";
            BindImages();
        }

        private void BindImages()
        {
            var chosen = _settingsReader.GetSetting("DefaultImage");
            // Both collections are cleared so the image keys stay unique when the list is rebuilt.
            lstImages.Items.Clear();
            imageList.Images.Clear();
            foreach (var file in Directory.GetFiles(_folder, "*.png"))
            {
                var name = Path.GetFileName(file);
                // Each file is scaled to the 145 by 55 image size; the image key is the file name,
                // which the item also uses as its Name, so SelectedImage returns a file name.
                using (var stream = new MemoryStream(_imageResizer.ScaleImage(File.ReadAllBytes(file), imageList.ImageSize.Width, imageList.ImageSize.Height)))
                    imageList.Images.Add(name, Image.FromStream(stream));
                // Only the item matching the DefaultImage setting gets the label "Standaard".
                lstImages.Items.Add(new ListViewItem(name == chosen ? "Standaard" : string.Empty, name) { Name = name });
            }
        }

        /// <summary>
        /// Null when nothing is selected; MultiSelect is off, so at most one item is.
        /// </summary>
        private string SelectedImage => lstImages.SelectedItems.Count == 0 ? null : lstImages.SelectedItems[0].Name;

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Afbeeldingen (*.png;*.jpg;*.bmp;*.gif)|*.png;*.jpg;*.jpeg;*.bmp;*.gif", Title = "Afbeelding toevoegen" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    // Any file Image.FromFile cannot read ends in the catch; a readable one is
                    // saved as PNG under its base name, so "logo.jpg" becomes "logo.png" or "logo
                    // 2.png".
                    using (var image = Image.FromFile(dialog.FileName))
                    using (var file = File.Create(NewFile(Path.GetFileNameWithoutExtension(dialog.FileName))))
                        image.Save(file, ImageFormat.Png);
                }
                catch (Exception)
                {
                    RadMessageBox.Show(this, "Het bestand is geen afbeelding.", "Afbeelding toevoegen", MessageBoxButtons.OK, RadMessageIcon.Error);
                }
            }

            BindImages();
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            using (var dialog = new ColorDialog { Color = btnColor.BackColor })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    btnColor.BackColor = dialog.Color;
        }

        private void btnText_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtText.Text))
            {
                RadMessageBox.Show(this, "Vul de tekst van de handtekening in.", "Tekst handtekening", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                return;
            }

            // Relies on the combo order matching PostscriptFonts, as filled in Load.
            var font = FontLister.PostscriptFonts.ElementAt(cmbFont.SelectedIndex);
            var properties = new TextSignatureProperties
            {
                FontName = font.WindowsName,
                FontPostScriptName = font.Name,
                FontSize = (int)spnSize.Value,
                FontColor = btnColor.BackColor,
                Text = txtText.Text,
                FileName = font.FileName
            };
            var file = NewFile("Tekst");
            using (var drawingFont = new Font(properties.FontName, properties.FontSize))
            {
                var size = TextRenderer.MeasureText(properties.Text, drawingFont);
                // Math.Max keeps both sides at least 1, since a Bitmap cannot have a zero width or
                // height.
                using (var bitmap = new Bitmap(Math.Max(size.Width, 1), Math.Max(size.Height, 1)))
                {
                    using (var graphics = Graphics.FromImage(bitmap))
                    using (var brush = new SolidBrush(properties.FontColor))
                    {
                        // Text is drawn at the origin on the new bitmap's empty background.
                        graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                        graphics.DrawString(properties.Text, drawingFont, brush, 0, 0);
                    }

                    using (var stream = File.Create(file))
                        bitmap.Save(stream, ImageFormat.Png);
                }
            }

            // The .txt shares the PNG's base name, which btnDelete_Click relies on to remove both.
            File.WriteAllBytes(Path.ChangeExtension(file, ".txt"), _serializer.Serialize(properties));
            BindImages();
        }

        /// <summary>
        /// A free .png path in the folder for the name: "Tekst.png", else "Tekst 2.png" and so on.
        /// </summary>
        private string NewFile(string name)
        {
            var file = Path.Combine(_folder, name + ".png");
            // Numbering starts at 2: with Tekst.png and Tekst 2.png present, the loop tries 2,
            // then 3, and returns "Tekst 3.png".
            for (var i = 2; File.Exists(file); i++)
                file = Path.Combine(_folder, name + " " + i + ".png");
            return file;
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            if (SelectedImage == null)
                return;
            // Stores the file name, which BindImages compares against each item.
            _settingsReader.SetSetting("DefaultImage", SelectedImage);
            BindImages();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var name = SelectedImage;
            if (name == null || RadMessageBox.Show(this, "Weet u zeker dat u deze handtekening wilt verwijderen?", "Verwijderen", MessageBoxButtons.YesNo, RadMessageIcon.Question) != DialogResult.Yes)
                return;
            imageList.Images.RemoveByKey(name);
            // File.Delete does nothing when a file is absent, so deleting an imported picture
            // without a .txt succeeds.
            File.Delete(Path.Combine(_folder, name));
            File.Delete(Path.Combine(_folder, Path.ChangeExtension(name, ".txt")));
            // Clears the default when the deleted file was the default, so it does not point at a
            // missing image.
            if (_settingsReader.GetSetting("DefaultImage") == name)
                _settingsReader.SetSetting("DefaultImage", string.Empty);
            BindImages();
        }

        private void chkVisible_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            _settingsReader.SetSetting("IsSignatureVisible", chkVisible.Checked);
        }

        private void chkTransparent_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            _settingsReader.SetSetting("IsSignatureImageBackgroundTransparent", chkTransparent.Checked);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
