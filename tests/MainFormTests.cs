/*
 * Drives the main window in-process through UiDriver. Each test starts the form and opens a PDF
 * that is written to the temp folder from SignerTests' builders. It then acts through private
 * handlers, fields and key presses reached by name, and answers the dialogs it expects ahead of
 * time. After each step it pumps the message loop until the asynchronous page rendering, reload or
 * validation has finished. Signing tests first write settings and stamp files with
 * SignWithTestIdentity, because the form reads them when it starts, and they check the saved bytes
 * through ActiveDocument and SignerTests' verification. The UI collection makes xUnit run these
 * tests one at a time together with the other UI tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SOLLATRA.Desktop.DataTransfer;
using SOLLATRA.Desktop.Signer;
using SOLLATRA.Desktop.Tools;
using SOLLATRA.Desktop.UI;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Xunit;

namespace SOLLATRA.Desktop.Tests
{
    // The main window's jobs, through a MainForm that BindingModule builds, behind the licence check (UiDriver).
    [Collection("UI")]
    public class MainFormTests
    {
        /// <summary>
        /// This is the current user's roaming app-data folder, from which the form reads its
        /// stamps, so files written here outlive the test unless a test deletes them.
        /// </summary>
        private static readonly string Images = Environment.ExpandEnvironmentVariables(@"%appdata%\ZalmeVel\PDFSigner\SignatureImages\");

        private static string PdfFile(int pages = 2, string emptyField = null, byte[] content = null)
        {
            // A new file with a unique name in the temp folder is written for each call and is
            // never deleted. When content is given it is used as is, and pages and emptyField are
            // ignored.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            File.WriteAllBytes(file, content ?? SignerTests.Pdf(pages, emptyField).ToArray());
            return file;
        }

        private static void Open(UiDriver ui, string file)
        {
            // The form's open routine is called directly with the path, so no file dialog is
            // involved.
            ui.Call("OpenSelected", file);
            WaitForPage(ui);
        }

        private static void WaitForPage(UiDriver ui)
        {
            // Waits until the picture box holds an image more than 100 pixels wide, then lets
            // pending UI work finish before the test continues.
            UiDriver.Pump(() => ui.Form.pagePictureBox.Image != null && ui.Form.pagePictureBox.Image.Width > 100);
            UiDriver.Settle();
        }

        /// <summary>Signing settings as a user has them: the test identity as default, an image or a text as the default stamp.</summary>
        private static void SignWithTestIdentity(bool visible = true, bool transparent = false, bool text = false)
        {
            // Tests call this before ui.Start, because the form picks up the identity, time-stamp
            // URL, visibility and default stamp as it loads.
            var settings = new SettingsReader();
            settings.SetSetting("DefaultIdentityThumbprint", TestEnvironment.CertificateThumbprint);
            settings.SetSetting("TimestampUrl", SignerTests.TimestampUrl.Value);
            settings.SetSetting("IsSignatureVisible", visible);
            settings.SetSetting("IsSignatureImageBackgroundTransparent", transparent);
            settings.SetSetting("ShowSignatureDrawingInformation", false);
            settings.SetSetting("ShowSignatureDrawingInformationInvisible", false);
            Directory.CreateDirectory(Images);
            File.WriteAllBytes(Images + "stempel.png", SignerTests.Png());
            // A text stamp is a PNG together with a .txt of the same base name that holds the
            // serialized properties. ReadsTheTextOfAStampWhoseExtensionIsUpperCase renames both
            // files and still gets the text back. Courier is the name the visible-signing test
            // later looks for in the signed bytes.
            var properties = new TextSignatureProperties { FontName = "DejaVu Sans", FontPostScriptName = "Courier", FontSize = 20, FontColor = Color.Navy, Text = "J. de Vries" };
            File.WriteAllBytes(Images + "tekst.png", SignerTests.Png());
            File.WriteAllBytes(Images + "tekst.txt", new JsonSerializer<TextSignatureProperties>().Serialize(properties));
            // Both stamps are always written, and this setting alone chooses which one the form
            // uses.
            settings.SetSetting("DefaultImage", text ? "tekst.png" : "stempel.png");
        }

        private static MemoryStream ActiveDocument(UiDriver ui)
        {
            // The form's own stream is rewound and copied, so the test sees the document as the
            // form last wrote it without keeping a handle on the form's file.
            var stream = ui.Get<FileStream>("_activeStream");
            stream.Position = 0;
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            return copy;
        }

        /// <summary>
        /// The form's live list of field controls, read afresh on each call, so it reflects the
        /// latest reload.
        /// </summary>
        private static IList<SignaturePicturebox> Fields(UiDriver ui) => ui.Get<IList<SignaturePicturebox>>("_fields");

        /// <summary>
        /// Only non-empty signatures whose degree has left Init are counted, and empty fields are
        /// left out. For example, with two signatures of which one has been validated the count is
        /// 1, which is not 2, so pumping goes on.
        /// </summary>
        private static void WaitForValidation(UiDriver ui, int signatures) =>
            UiDriver.Pump(() => Fields(ui).Count(f => !f.Signature.IsEmpty && f.SignatureValidationDegree != SignatureValidationDegree.Init) == signatures);

        private static void Drag(UiDriver ui, Point from, Point to)
        {
            var box = ui.Form.pagePictureBox;
            // Press, a single move to the end point, and release are sent straight to the picture
            // box's handlers in picture-box coordinates. A drag from (100,150) to (300,250)
            // therefore spans 200 by 100 pixels.
            ui.Call("pagePictureBox_MouseDown", box, new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
            ui.Call("pagePictureBox_MouseMove", box, new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
            ui.Call("pagePictureBox_MouseUp", box, new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
        }

        /// <summary>
        /// An empty Message is enough here, because the form's shortcut handling only needs the key
        /// combination.
        /// </summary>
        private static void Key(UiDriver ui, Keys keys) => ui.Call("ProcessCmdKey", new Message(), keys);

        /// <summary>
        /// This has to be registered before the action that opens the sign form. When a list is
        /// given, the identity label shown on the form is recorded before Sign is pressed.
        /// </summary>
        private static void AnswerSignForm(UiDriver ui, IList<string> identity = null) => ui.Answer<SignForm>(form =>
        {
            identity?.Add(UiDriver.Get<RadLabel>(form, "lblIdentityValue").Text);
            UiDriver.Press(form, "btnSign");
        });

        [Fact]
        public void TheLicenceCheckShowsTheLicenceFormAndKeepsAskingWhileRefused() => UiDriver.Run(ui =>
        {
            ui.Start();
            var texts = new List<string>();
            // Answers are set up in the order the dialogs are expected: the first licence form is
            // closed, the warning that follows is answered Yes, and the second licence form is
            // disposed so that ValidateLicense can return.
            ui.Answer<LicenseForm>(form => form.Close());
            ui.AnswerMessage(DialogResult.Yes, texts);
            // "Yes" keeps the licence form open; only the user's closing it otherwise ends the program.
            ui.Answer<LicenseForm>(form => form.Dispose());

            ui.Call("ValidateLicense");

            // Exactly one warning may appear across both rounds.
            Assert.Contains("U dient te beschikken over een geldige licentie", Assert.Single(texts));
        });

        [Fact]
        public void TempFilesGoAtExit()
        {
            var temp = Environment.ExpandEnvironmentVariables(@"%appdata%\ZalmeVel\PDFSigner\Temp\");
            Directory.CreateDirectory(temp);
            File.WriteAllText(temp + "left.tmp", "x");

            // The program's private static exit handler is called by reflection with a null
            // sender, and no form is needed. Every file in the app's temp folder is expected to be
            // deleted, not just the one written here.
            typeof(MainForm).Assembly.GetType("SOLLATRA.Desktop.UI.Program").GetMethod("ApplicationOnApplicationExit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .Invoke(null, new object[] { null, EventArgs.Empty });

            Assert.Empty(Directory.GetFiles(temp));
        }

        [Fact]
        public void OpensADocumentFromItsArgumentAndWithCtrlO() => UiDriver.Run(ui =>
        {
            // InitPath is set before the form loads, as a start-up argument would do.
            ui.Start(form => form.InitPath = PdfFile(3, "Handtekening1"));
            WaitForPage(ui);

            var pages = ui.Get<RadListView>("pageListView");
            Assert.Equal(3, pages.Items.Count);
            UiDriver.Pump(() => pages.Items.All(item => item.Image != null && item.Image.Width > 100));
            // The size at which the form renders a page of the builder's PDF.
            Assert.Equal(new Size(909, 1286), ui.Form.pagePictureBox.Image.Size);
            var field = Assert.Single(Fields(ui));
            Assert.True(field.Signature.IsEmpty);
            // A field on the shown page is placed as a child control of the picture box.
            Assert.Contains(field, ui.Form.pagePictureBox.Controls.Cast<Control>());

            // The last page selected scrolls the list down; the next document and closing still paint it.
            pages.SelectedIndex = 2;
            ui.AnswerFileDialog(PdfFile(2));
            Key(ui, Keys.Control | Keys.O);
            // The page count and the list update separately, so the test waits for both.
            UiDriver.Pump(() => ui.Get<int>("_pageCount") == 2 && pages.Items.Count == 2);
            Assert.Empty(Fields(ui));
            UiDriver.Settle();

            UiDriver.Click(ui.Get<RadButtonElement>("btnClose"));
            UiDriver.Settle();
            Assert.Empty(pages.Items);
        });

        [Fact]
        public void PagesUpAndDownThroughTheButtonsListAndDropdown() => UiDriver.Run(ui =>
        {
            ui.Start();
            Open(ui, PdfFile(3, "Handtekening1"));
            var field = Fields(ui).Single();
            var pages = ui.Get<RadListView>("pageListView");
            var dropdown = ui.Get<RadDropDownListElement>("cmbPages");

            UiDriver.Click(ui.Get<RadButtonElement>("btnDown"));
            // The move counts as finished only once the second page has been rendered and its
            // cache file exists under the form's temp path and key.
            UiDriver.Pump(() => ui.Form.pagePictureBox.Image?.Height == 1286 && File.Exists(ui.Get<string>("_tempPath") + ui.Get<Guid>("_tempKeyGuid") + "110_2.tmp"));
            // Indexes start at zero, so 1 is the second page, and the list, the dropdown and the
            // state keeper must agree on it.
            Assert.Equal((1, 1, 1), (pages.SelectedIndex, dropdown.SelectedIndex, ui.Get<IStateKeeper>("_stateKeeper").Page));
            // The field belongs to page 1, so it is removed from the picture box when another page
            // is shown.
            Assert.DoesNotContain(field, ui.Form.pagePictureBox.Controls.Cast<Control>());

            pages.SelectedIndex = 2;
            // A selection in the list reaches the dropdown and the state keeper at once, and the
            // last page disables Down.
            Assert.Equal((2, 2), (dropdown.SelectedIndex, ui.Get<IStateKeeper>("_stateKeeper").Page));
            Assert.False(ui.Get<RadButtonElement>("btnDown").Enabled);

            dropdown.SelectedIndex = 0;
            // A change made in the dropdown reaches the list only asynchronously, hence the pump.
            UiDriver.Pump(() => pages.SelectedIndex == 0);
            Assert.Contains(field, ui.Form.pagePictureBox.Controls.Cast<Control>());
            Assert.False(ui.Get<RadButtonElement>("btnUp").Enabled);
        });

        [Fact]
        public void SavesAsAsksAboutUnsavedChangesAndCloses() => UiDriver.Run(ui =>
        {
            ui.Start();
            var source = PdfFile();
            Open(ui, source);
            // Marking the document as unsaved makes closing ask about saving.
            ui.Set("_saved", false);
            var questions = new List<string>();

            ui.AnswerMessage(DialogResult.Cancel, questions);
            UiDriver.Click(ui.Get<RadButtonElement>("btnClose"));
            // Cancel on that question leaves the document open.
            Assert.Equal(2, ui.Get<int>("_pageCount"));

            var target = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            // Ctrl+S takes its target from the file dialog answer and then asks whether to open
            // the saved file, which is answered No.
            ui.AnswerFileDialog(target);
            ui.AnswerMessage(DialogResult.No, questions);
            Key(ui, Keys.Control | Keys.S);
            // Nothing was changed, so the saved copy must match the source byte for byte.
            Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(target));
            Assert.True(ui.Get<bool>("_saved"));

            UiDriver.Click(ui.Get<RadButtonElement>("btnClose"));
            // The second close asks nothing because the document is now saved, so only these two
            // questions were ever put.
            Assert.Equal(new[] { "Wilt u de wijzigingen die u aan het document gemaakt heeft opslaan?", "Het bestand is opgeslagen. Wilt u het bestand nu openen?" }, questions);
            Assert.Equal(0, ui.Get<RadListView>("pageListView").Items.Count);
            Assert.Equal(string.Empty, ui.Get<string>("_activeFile"));
        });

        [Theory]
        [InlineData(false, true)]
        [InlineData(true, false)]
        public void SignsVisiblyWithTheStampMovedAndResized(bool text, bool transparent) => UiDriver.Run(ui =>
        {
            // The two cases are an opaque image stamp and a transparent text stamp, so each of the
            // byte checks below sees both true and false once.
            SignWithTestIdentity(transparent: transparent, text: text);
            ui.Start();
            Open(ui, PdfFile());
            AnswerSignForm(ui);

            UiDriver.Click(ui.Get<RadToggleButtonElement>("btnSign"));
            // With the sign tool on, a drag places the stamp. The bounds are then set directly, as
            // a resize by the user would do.
            Drag(ui, new Point(100, 150), new Point(300, 250));
            var stamp = ui.Get<ResizablePanel>("_resizablePanel");
            Assert.True(stamp.Visible);
            // The stamp comes from the default image, and only the text stamp carries text
            // properties.
            Assert.Equal((text, transparent), (stamp.DefaultImage.TextSignatureProperties != null, stamp.IsTransparent));
            stamp.Bounds = new Rectangle(120, 160, 220, 110);
            UiDriver.Click(ui.Get<RadButtonElement>("btnAccept"));
            WaitForValidation(ui, 1);

            var fields = SignerTests.Fields(ActiveDocument(ui));
            var name = Assert.Single(SignerTests.Verified(fields));
            // The stamp's top-left corner on the page; an image fills the stamp, a text stamp is as large as its text.
            var place = fields.GetFieldPositions(name);
            Assert.Equal((1f, 78f, 738f), (place[0], place[1], place[4]));
            if (!text)
                Assert.Equal((663f, 78f + 151), (place[2], place[3]));
            // The raw PDF bytes are searched: the Courier font name appears only for the text
            // stamp, and /Mask only when the stamp is transparent.
            var appearance = Encoding.ASCII.GetString(ActiveDocument(ui).ToArray());
            Assert.Equal(text, appearance.Contains("/Courier"));
            Assert.Equal(transparent, appearance.Contains("/Mask"));
            Assert.Equal(SignatureValidationDegree.Valid, Fields(ui).Single().SignatureValidationDegree);
        });

        [Fact]
        public void SignsInvisiblyWithTheDefaultIdentity() => UiDriver.Run(ui =>
        {
            SignWithTestIdentity(visible: false);
            ui.Start();
            Open(ui, PdfFile());
            var identity = new List<string>();
            AnswerSignForm(ui, identity);

            UiDriver.Click(ui.Get<RadToggleButtonElement>("btnSign"));
            WaitForValidation(ui, 1);

            // The sign form shows the name of the test certificate, which was chosen through the
            // default identity thumbprint.
            Assert.Equal(new[] { "Test Ondertekenaar" }, identity);
            var fields = SignerTests.Fields(ActiveDocument(ui));
            // An invisible signature is recorded on page 1 with an all-zero rectangle.
            Assert.Equal(new float[] { 1, 0, 0, 0, 0 }, fields.GetFieldPositions(Assert.Single(SignerTests.Verified(fields))));
            Assert.False(Fields(ui).Single().Signature.IsVisible);
        });

        [Fact]
        public void CertifiesOnceAndRefusesASecondCertification() => UiDriver.Run(ui =>
        {
            SignWithTestIdentity(visible: false);
            ui.Start();
            Open(ui, PdfFile());
            AnswerSignForm(ui);
            UiDriver.Click(ui.Get<RadToggleButtonElement>("btnCertify"));
            WaitForValidation(ui, 1);
            Assert.True(Fields(ui).Single().Signature.Certified);
            var certified = ActiveDocument(ui).ToArray();

            var refusal = new List<string>();
            // The second attempt is answered in the same way, and the refusal message is recorded.
            AnswerSignForm(ui);
            ui.AnswerMessage(DialogResult.OK, refusal);
            UiDriver.Click(ui.Get<RadToggleButtonElement>("btnCertify"));
            UiDriver.Pump(() => refusal.Any());

            Assert.StartsWith("Het document bevat al een handtekening of certificering.", refusal.Single());
            // The refused attempt must leave the document unchanged down to the last byte.
            Assert.Equal(certified, ActiveDocument(ui).ToArray());
        });

        [Fact]
        public void AddsAnEmptyFieldAndSignsIt() => UiDriver.Run(ui =>
        {
            SignWithTestIdentity();
            ui.Start();
            Open(ui, PdfFile());
            UiDriver.Click(ui.Get<RadToggleButtonElement>("btnAddSignatureField"));
            // With the add-field tool on, the drag from (110,110) to (330,220) becomes an empty
            // field of 220 by 110 pixels, as the next assertions check.
            Drag(ui, new Point(110, 110), new Point(330, 220));
            UiDriver.Pump(() => Fields(ui).Count == 1);
            var empty = Fields(ui).Single();
            Assert.True(empty.Signature.IsEmpty);
            Assert.Equal(new Rectangle(110, 110, 220, 110), empty.Bounds);

            ui.Answer<SignatureTypeSelectionForm>(form => UiDriver.Press(form, "btnSign"));
            // A double click on an empty field asks for the kind of signature, answered with Sign,
            // and the stamp panel takes over the field's bounds.
            ui.Call("SignatureFieldOnMouseDoubleClick", empty, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            Assert.Equal(empty.Bounds, ui.Get<ResizablePanel>("_resizablePanel").Bounds);
            AnswerSignForm(ui);
            UiDriver.Click(ui.Get<RadButtonElement>("btnAccept"));
            // Once the document is reloaded, the field just signed is the current signature.
            UiDriver.Pump(() => Fields(ui).Any(f => !f.Signature.IsEmpty));
            // The reload rebuilds the field controls, and the current signature must be the same
            // object as the new control's signature.
            Assert.Same(Fields(ui).Single().Signature, ui.Get<ISignature>("_currentSignature"));
            WaitForValidation(ui, 1);

            var fields = SignerTests.Fields(ActiveDocument(ui));
            // The signed field is the former empty field, matched by its name, and no blank field
            // remains.
            Assert.Equal(empty.Signature.FieldName, Assert.Single(SignerTests.Verified(fields)));
            Assert.Empty(fields.GetBlankSignatureNames());
        });

        [Fact]
        public void DeletesAnEmptyFieldAndASignatureWithItsWarning()
        {
            // The inner call builds a PDF with an empty field named Leeg and signs it. The outer
            // call signs it again with a location, which gives two signatures and one empty field.
            var signedTwice = SignerTests.Signed(d => d.Location = "Amsterdam", SignerTests.Signed(pdf: SignerTests.Pdf(emptyField: "Leeg")).Result).Result;
            UiDriver.Run(ui =>
        {
            ui.Start();
            Open(ui, PdfFile(content: signedTwice.ToArray()));
            WaitForValidation(ui, 2);
            var questions = new List<string>();

            // The field to delete is chosen by setting the current signature directly before the
            // menu handler runs, and the confirmation is answered Yes.
            ui.Set("_currentSignature", Fields(ui).Single(f => f.Signature.IsEmpty).Signature);
            ui.AnswerMessage(DialogResult.Yes, questions);
            ui.Call("MenDeleteOnClick", null, EventArgs.Empty);
            // Deleting the empty field leaves both signatures in place.
            UiDriver.Pump(() => Fields(ui).Count == 2 && Fields(ui).All(f => !f.Signature.IsEmpty));
            WaitForValidation(ui, 2);

            // Deleting the first signature also removes the one placed after it, so no fields
            // remain, and the confirmation question ends with that warning.
            ui.Set("_currentSignature", Fields(ui).Single(f => f.Signature.FieldIndex == 0).Signature);
            ui.AnswerMessage(DialogResult.Yes, questions);
            ui.Call("MenDeleteOnClick", null, EventArgs.Empty);
            UiDriver.Pump(() => Fields(ui).Count == 0);

            Assert.Equal("Weet u zeker dat u dit veld wilt verwijderen?", questions[0]);
            Assert.EndsWith("De handtekeningen die na deze handtekening zijn geplaatst zullen ook worden verwijderd.", questions[1]);
            Assert.Empty(SignerTests.Fields(ActiveDocument(ui)).GetSignatureNames());
        });
        }

        [Fact]
        public void ShowsEachSignaturesStateMessagesAndTreeColours()
        {
            var bytes = SignerTests.Signed(d => d.Location = "Amsterdam", SignerTests.Signed().Result).Result.ToArray();
            // The location text occurs only in the second signing. Changing "(Amsterdam)" into
            // "(Emsterdam)" alters bytes that only the second signature covers, so the first
            // signature stays valid.
            var at = Encoding.ASCII.GetString(bytes).IndexOf("(Amsterdam)", StringComparison.Ordinal);
            bytes[at + 1] = (byte)'E';
            UiDriver.Run(ui =>
        {
            ui.Start();
            Open(ui, PdfFile(content: bytes));
            WaitForValidation(ui, 2);

            var first = Fields(ui).Single(f => f.Signature.FieldIndex == 0);
            var second = Fields(ui).Single(f => f.Signature.FieldIndex == 1);
            Assert.Equal((SignatureValidationDegree.Valid, SignatureValidationDegree.Invalid), (first.SignatureValidationDegree, second.SignatureValidationDegree));
            Assert.Contains(second.ValidationMessages, m => m.Message == "De handtekening is beschadigd" && m.State == SignatureValidationDegree.Invalid);

            var tree = ui.Get<RadTreeView>("pageSignatureTreeView");
            UiDriver.Pump(() => tree.Nodes.Any());
            var nodes = tree.Nodes.Single().Nodes.ToList();
            // Tree nodes follow field order, and their colour shows each signature's degree.
            Assert.Equal(new[] { Color.Green, Color.Red }, nodes.Select(n => n.ForeColor));

            // Loading the details of the second signature fills the state label and the list of
            // validation messages.
            ui.Set("_currentSignature", second.Signature);
            ui.Call("LoadSignatureInformation");
            UiDriver.Settle(300);
            Assert.Equal("Deze handtekening is ongeldig", ui.Get<RadLabel>("lblSubstate").Text);
            Assert.Contains(ui.Get<RadListView>("lstValidationDetails").Items, item => item.Text == "De handtekening is beschadigd");
        });
        }

        [Fact]
        public void ASignatureThatCannotBeValidatedShowsAsUnknown()
        {
            var signed = SignerTests.Signed().Result.ToArray();
            UiDriver.Run(ui =>
        {
            ui.Start();
            // The validator is swapped before the document opens, so every validation throws.
            ui.Set("_documentValidator", new FailingValidator());
            Open(ui, PdfFile(content: signed));

            // The exception's message reaches the field's messages, and the field's degree becomes
            // Unknown instead of Valid or Invalid.
            UiDriver.Pump(() => Fields(ui).Single().SignatureValidationDegree == SignatureValidationDegree.Unknown, 10);
            Assert.Contains(Fields(ui).Single().ValidationMessages, m => m.Message.EndsWith("De handtekening is onleesbaar"));
            var tree = ui.Get<RadTreeView>("pageSignatureTreeView");
            UiDriver.Pump(() => tree.Nodes.Any() && tree.Nodes.Single().Nodes.Single().ForeColor == Color.Chocolate, 10);
        });
        }

        /// <summary>A validator that fails as the library does on a signature it cannot read.</summary>
        private sealed class FailingValidator : IDocumentValidator
        {
            /// <summary>
            /// Throws at the call itself instead of returning a faulted task.
            /// </summary>
            public System.Threading.Tasks.Task<IDictionary<int, ISignatureValidationInformation>> Validate(Stream stream) => throw new InvalidDataException("De handtekening is onleesbaar");
        }

        [Fact]
        public void ReadsTheTextOfAStampWhoseExtensionIsUpperCase() => UiDriver.Run(ui =>
        {
            SignWithTestIdentity(text: true);
            // Both files are renamed to one base name, with an upper-case extension on the image,
            // and the form must still pair them.
            File.Move(Images + "tekst.png", Images + "Zegel.PNG");
            File.Move(Images + "tekst.txt", Images + "Zegel.txt");
            new SettingsReader().SetSetting("DefaultImage", "Zegel.PNG");
            try
            {
                ui.Start();
                Assert.Equal("J. de Vries", ui.Form.GetDefaultImage().TextSignatureProperties.Text);
            }
            finally
            {
                // The renamed files are deleted even when the test fails, so that the shared image
                // folder does not keep them.
                File.Delete(Images + "Zegel.PNG");
                File.Delete(Images + "Zegel.txt");
            }
        });

        [Fact]
        public void EscLeavesPlacementModeAndAClickGivesTheStampItsDefaultSize() => UiDriver.Run(ui =>
        {
            SignWithTestIdentity(text: true);
            ui.Start();
            Open(ui, PdfFile());
            UiDriver.Click(ui.Get<RadToggleButtonElement>("btnSign"));
            // A drag of only 10 by 5 pixels up and to the left counts as a click. The stamp is
            // then placed at the release point with its default size of 250 by 125.
            Drag(ui, new Point(300, 250), new Point(290, 245));

            Assert.Equal(new Rectangle(290, 245, 250, 125), ui.Get<ResizablePanel>("_resizablePanel").Bounds);
            // The position tab is shown only while a stamp is being placed.
            Assert.Equal(ElementVisibility.Visible, ui.Get<RibbonTab>("tabPosition").Visibility);

            // Escape ends placement: it collapses the tab, turns the sign button off and hides the
            // stamp.
            Key(ui, Keys.Escape);
            Assert.Equal(ElementVisibility.Collapsed, ui.Get<RibbonTab>("tabPosition").Visibility);
            Assert.Equal(ToggleState.Off, ui.Get<RadToggleButtonElement>("btnSign").ToggleState);
            Assert.False(ui.Get<ResizablePanel>("_resizablePanel").Visible);
        });

        [Fact]
        public void SetsAPropertyOfTheControlsOwnType() => UiDriver.Run(ui =>
        {
            using (var label = new Label())
            {
                // The property is named through an expression, and the control's own type declares
                // it. The call runs inside UiDriver.Run so it happens on the UI thread.
                label.SetPropertyThreadSafe(() => label.UseMnemonic, false);
                Assert.False(label.UseMnemonic);
            }
        });
    }
}
