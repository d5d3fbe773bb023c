using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using SOLLATRA.Desktop.DataTransfer;

namespace SOLLATRA.Desktop.UI
{
    /// <summary>
    /// The stamp being placed: it is dragged to move it and resized with the grip in its bottom-right corner,
    /// and shows the default image scaled to its size, or the text signature fitted into it. Its bounds
    /// become the signature's shape.
    /// </summary>
    public class ResizablePanel : Panel
    {
        private const int GripSize = 12;
        private readonly Panel _grip = new Panel { Size = new Size(GripSize, GripSize), Cursor = Cursors.SizeNWSE, BackColor = Color.DimGray };
        private Point _gripStart;

        public ResizablePanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            MinimumSize = new Size(2 * GripSize, 2 * GripSize);
            _grip.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _grip.MouseDown += (sender, e) => _gripStart = e.Location;
            _grip.MouseMove += (sender, e) =>
            {
                if (e.Button == MouseButtons.Left)
                    Size = new Size(Width + e.X - _gripStart.X, Height + e.Y - _gripStart.Y);
            };
            Controls.Add(_grip);
            this.Draggable(true);
        }

        public DefaultImage DefaultImage { get; set; }

        public Rectangle Rectangle
        {
            set { Bounds = value; }
        }

        /// <summary>
        /// White in the image is left out, as the transparent-background mask does when it is signed.
        /// </summary>
        public bool IsTransparent { get; set; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            _grip.Location = new Point(ClientSize.Width - GripSize, ClientSize.Height - GripSize);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var text = DefaultImage?.TextSignatureProperties;
            if (text != null && !string.IsNullOrEmpty(text.Text))
            {
                using (var font = FitFont(text, e.Graphics))
                using (var brush = new SolidBrush(text.FontColor))
                    e.Graphics.DrawString(text.Text, font, brush, 0, 0);
            }
            else if (DefaultImage?.Image != null)
            {
                using (var image = Image.FromStream(new MemoryStream(DefaultImage.Image)))
                using (var attributes = new ImageAttributes())
                {
                    if (IsTransparent)
                        attributes.SetColorKey(Color.White, Color.White);
                    e.Graphics.DrawImage(image, ClientRectangle, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                }
            }

            using (var pen = new Pen(Color.Black) { DashStyle = DashStyle.Dot })
                e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }

        /// <summary>
        /// The largest whole font size at which the text fits the panel, at least 1.
        /// </summary>
        private Font FitFont(ITextSignatureProperties text, Graphics graphics)
        {
            for (var size = 199; size > 1; size--)
            {
                var font = new Font(text.FontName ?? FontFamily.GenericSansSerif.Name, size);
                var measured = graphics.MeasureString(text.Text, font);
                if (measured.Width <= ClientSize.Width && measured.Height <= ClientSize.Height)
                    return font;
                font.Dispose();
            }

            return new Font(text.FontName ?? FontFamily.GenericSansSerif.Name, 1);
        }
    }
}
