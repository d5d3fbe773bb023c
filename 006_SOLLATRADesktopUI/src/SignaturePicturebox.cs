using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using SOLLATRA.Desktop.Signer;

namespace SOLLATRA.Desktop.UI
{
    /// <summary>
    /// The box of one signature field over the page. Its frame shows the validation state of a signed field:
    /// green valid, red invalid, chocolate unknown, grey while it is checked; an empty field gets a dashed frame.
    /// </summary>
    public class SignaturePicturebox : PictureBox
    {
        public ISignature Signature { get; set; }

        public SignatureValidationDegree SignatureValidationDegree { get; set; } = SignatureValidationDegree.Init;

        public IList<IValidationMessageRule> ValidationMessages { get; set; }

        public X509Certificate2 SigningCertificate { get; set; }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            var empty = Signature == null || Signature.IsEmpty;
            using (var pen = new Pen(empty ? Color.SteelBlue : FrameColor(SignatureValidationDegree), 2) { DashStyle = empty ? DashStyle.Dash : DashStyle.Solid })
                pe.Graphics.DrawRectangle(pen, 1, 1, Width - 2, Height - 2);
        }

        private static Color FrameColor(SignatureValidationDegree degree)
        {
            switch (degree)
            {
                case SignatureValidationDegree.Valid:
                    return Color.Green;
                case SignatureValidationDegree.Invalid:
                    return Color.Red;
                case SignatureValidationDegree.Unknown:
                    return Color.Chocolate;
                default:
                    return Color.Gray;
            }
        }
    }
}
