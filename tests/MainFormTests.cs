using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SOLLATRA.Desktop.Signer;
using SOLLATRA.Desktop.UI;
using Telerik.WinControls.UI;
using Xunit;

namespace SOLLATRA.Desktop.Tests
{
    // The main window's jobs, through a MainForm that BindingModule builds, behind the licence check (UiDriver).
    [Collection("UI")]
    public class MainFormTests
    {
        private static string PdfFile(int pages = 2, string emptyField = null)
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            File.WriteAllBytes(file, SignerTests.Pdf(pages, emptyField).ToArray());
            return file;
        }

        private static void Open(UiDriver ui, string file)
        {
            ui.Call("OpenSelected", file);
            UiDriver.Pump(() => ui.Form.pagePictureBox.Image != null && ui.Form.pagePictureBox.Image.Width > 100);
            UiDriver.Settle();
        }

        /// <summary>Signing settings as a user has them: the test identity as default, an image as the default stamp.</summary>
        private static void SignWithTestIdentity(bool visible = true)
        {
            var settings = new Tools.SettingsReader();
            settings.SetSetting("DefaultIdentityThumbprint", TestEnvironment.CertificateThumbprint);
            settings.SetSetting("TimestampUrl", SignerTests.TimestampUrl.Value);
            settings.SetSetting("IsSignatureVisible", visible);
            settings.SetSetting("ShowSignatureDrawingInformation", false);
            settings.SetSetting("ShowSignatureDrawingInformationInvisible", false);
            var images = Environment.ExpandEnvironmentVariables(@"%appdata%\ZalmeVel\PDFSigner\SignatureImages\");
            Directory.CreateDirectory(images);
            File.WriteAllBytes(images + "stempel.png", SignerTests.Png());
            settings.SetSetting("DefaultImage", "stempel.png");
        }

        private static iTextSharp.text.pdf.AcroFields ActiveDocument(UiDriver ui)
        {
            var stream = ui.Get<FileStream>("_activeStream");
            stream.Position = 0;
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            return SignerTests.Fields(copy);
        }

        private static void Drag(UiDriver ui, Point from, Point to)
        {
            var box = ui.Form.pagePictureBox;
            ui.Call("pagePictureBox_MouseDown", box, new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
            ui.Call("pagePictureBox_MouseMove", box, new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
            ui.Call("pagePictureBox_MouseUp", box, new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
        }

        [Fact]
        public void SignsVisiblyWithTheStampMovedAndResized() => UiDriver.Run(ui =>
        {
            SignWithTestIdentity();
            ui.Start();
            Open(ui, PdfFile());
            ui.Answer<SignForm>(form => UiDriver.Press(form, "btnSign"));

            UiDriver.Click(ui.Get<RadToggleButtonElement>("btnSign"));
            Drag(ui, new Point(100, 150), new Point(300, 250));
            var stamp = ui.Get<ResizablePanel>("_resizablePanel");
            Assert.True(stamp.Visible);
            stamp.Bounds = new Rectangle(120, 160, 220, 110);
            UiDriver.Click(ui.Get<RadButtonElement>("btnAccept"));
            UiDriver.Pump(() => ui.Get<IList<SignaturePicturebox>>("_fields").Any(f => f.SignatureValidationDegree == SignatureValidationDegree.Valid));

            var fields = ActiveDocument(ui);
            var name = Assert.Single(SignerTests.Verified(fields));
            Assert.Equal(new float[] { 1, 78, 663, 78 + 151, 663 + 75 }, fields.GetFieldPositions(name));
        });

        [Fact]
        public void OpensADocumentWithItsPagesAndFields() => UiDriver.Run(ui =>
        {
            ui.Start();
            Open(ui, PdfFile(3, "Handtekening1"));

            Assert.Equal(3, ui.Get<int>("_pageCount"));
            var pages = ui.Get<RadListView>("pageListView");
            Assert.Equal(3, pages.Items.Count);
            Assert.Equal(new Size(909, 1286), ui.Form.pagePictureBox.Image.Size);
            var field = Assert.Single(ui.Get<IList<SignaturePicturebox>>("_fields"));
            Assert.True(field.Signature.IsEmpty);
            Assert.Contains(field, ui.Form.pagePictureBox.Controls.Cast<Control>());
        });
    }
}
