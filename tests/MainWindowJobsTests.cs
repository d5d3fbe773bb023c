/*
 * Drives the main window through reflection and simulated clicks, then checks the result on disk,
 * in the settings file or in the signed PDF read back with iTextSharp. Every test starts from an
 * empty user folder, opens a document or a dialog, and answers the dialogs it expects by
 * registering a handler before the click that opens them. The helpers build a user, a PDF, a
 * placed stamp and a finished signing that later steps can read. Profile signing goes through the
 * Ninject kernel, where SignWithProfile rebinds the lister and signer that the profile form then
 * receives. All tests share the per-user settings file and image and profile folders, so the
 * constructor and Dispose clear them around each test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Ninject;
using SOLLATRA.Desktop.Profiles;
using SOLLATRA.Desktop.Signer;
using SOLLATRA.Desktop.Tools;
using SOLLATRA.Desktop.UI;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace SOLLATRA.Desktop.Tests
{
    // The main window's other jobs (settings, images, identities, metadata, PDF/A, profiles, bulk signing, help, the
    // first-run forms, online settings), through a MainForm that BindingModule builds, behind the licence check.
    [Collection("UI")]
    public class MainWindowJobsTests : IDisposable
    {
        /// <summary>
        /// Root of the per-user data that the settings file, the images folder and the profiles
        /// folder all live under; the trailing separator lets the other paths be built by plain
        /// concatenation.
        /// </summary>
        private static readonly string Folder = Environment.ExpandEnvironmentVariables($@"%appdata%\{BrandResolver.Name}\PDFSigner\");
        private static readonly string Images = Folder + @"SignatureImages\";
        private static readonly string Profiles = Folder + @"DocumentProfiles\";
        /// <summary>
        /// Each access builds a new reader, so no reader instance is kept between a test's steps.
        /// </summary>
        private static SettingsReader Settings => new SettingsReader();

        // Each test starts from, and leaves, a user without settings, images or profiles.
        public MainWindowJobsTests() => Dispose();

        /// <summary>
        /// Deletes the settings file and every file in the images and profiles folders. Folders
        /// that do not exist are filtered out first, because Directory.GetFiles would throw on
        /// them. The folders themselves are left in place.
        /// </summary>
        public void Dispose()
        {
            File.Delete(Folder + "settings.xml");
            foreach (var file in new[] { Images, Profiles }.Where(Directory.Exists).SelectMany(Directory.GetFiles))
                File.Delete(file);
        }

        /// <summary>The certificates of the store "MY": in place of the licence-gated listing and Mono's missing selection dialog.</summary>
        internal class StoreLister : ICertificateLister
        {
            /// <summary>
            /// The window handle is ignored; the certificate is always the one with the test
            /// thumbprint, looked up through IdentitiesForm.
            /// </summary>
            public X509Certificate2 Select(IntPtr windowHandle) => IdentitiesForm.FindIdentity(TestEnvironment.CertificateThumbprint);

            /// <summary>
            /// A thumbprint counts as available only when IdentitiesForm finds it, so a thumbprint
            /// missing from the store reads as unavailable.
            /// </summary>
            public bool IsAvailable(string thumbPrint) => IdentitiesForm.FindIdentity(thumbPrint) != null;
        }

        /// <summary>
        /// Swaps the form's private lister by reflection. The form must declare an instance field
        /// with exactly this name, or GetField returns null and SetValue cannot run.
        /// </summary>
        private static void UseStoreLister(Form form) =>
            form.GetType().GetField("_certificateLister", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, new StoreLister());

        /// <summary>
        /// Records what it would sign and completes at once, so nothing is written to the document.
        /// Data stays null when Sign is never called, which lets a test prove that signing was
        /// skipped.
        /// </summary>
        private class RecordingSigner : IDocumentSigner
        {
            /// <summary>
            /// The data from the most recent call; a later call overwrites it.
            /// </summary>
            public ISignatureData Data;

            public Task Sign(ISignatureData signatureData)
            {
                Data = signatureData;
                return Task.CompletedTask;
            }
        }

        /// <summary>A signer that fails with an error of the PDF library, as it does for a certificate without its private key.</summary>
        private class FailingSigner : IDocumentSigner
        {
            /// <summary>
            /// The exception is thrown by the call itself, before any task exists, so the caller
            /// sees it at the point of the call rather than when awaiting.
            /// </summary>
            public Task Sign(ISignatureData signatureData) => throw new SBPDFCore.EElPDFError(0, "No certificate with a private key to sign with");
        }

        /// <summary>
        /// Writes a complete signing user into the settings file: default identity, timestamp
        /// server, the drawing hint turned off and a name. With image set to false it returns
        /// before the image step, so the images folder and the DefaultImage setting stay untouched.
        /// </summary>
        private static void User(bool image = true)
        {
            var settings = Settings;
            settings.SetSetting("DefaultIdentityThumbprint", TestEnvironment.CertificateThumbprint);
            settings.SetSetting("TimestampUrl", SignerTests.TimestampUrl.Value);
            settings.SetSetting("ShowSignatureDrawingInformation", false);
            settings.SetSetting("Name", "Jan de Vries");
            if (!image)
                return;
            Directory.CreateDirectory(Images);
            // The image file must exist in the images folder before DefaultImage can name it by
            // file name alone.
            File.WriteAllBytes(Images + "stempel.png", SignerTests.Png());
            settings.SetSetting("DefaultImage", "stempel.png");
        }

        /// <summary>
        /// The optional change edits the in-memory PDF before it is written, for example converting
        /// it to PDF/A. A new GUID name keeps files from different calls apart, and the default
        /// folder is the temp folder. Returns the full path of the written file.
        /// </summary>
        private static string PdfFile(int pages = 2, string folder = null, Action<MemoryStream> change = null)
        {
            var pdf = SignerTests.Pdf(pages);
            change?.Invoke(pdf);
            var file = Path.Combine(folder ?? Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            File.WriteAllBytes(file, pdf.ToArray());
            return file;
        }

        private static void Open(UiDriver ui, string file)
        {
            // OpenSelected is private and is reached by name through the driver.
            ui.Call("OpenSelected", file);
            // Waits until the page box shows an image more than 100 pixels wide, so later steps
            // work on a page that has been drawn.
            UiDriver.Pump(() => ui.Form.pagePictureBox.Image != null && ui.Form.pagePictureBox.Image.Width > 100);
            UiDriver.Settle();
        }

        private static void Place(UiDriver ui)
        {
            // Clicking the toggle enters placement mode; the mouse events below only place a stamp
            // in that mode.
            UiDriver.Click(ui.Get<RadToggleButtonElement>("btnSign"));
            var box = ui.Form.pagePictureBox;
            // The synthesised drag runs from 100,150 to 300,250, a rectangle 200 wide and 100
            // high, with a click count of 1 on press and release and 0 while moving.
            ui.Call("pagePictureBox_MouseDown", box, new MouseEventArgs(MouseButtons.Left, 1, 100, 150, 0));
            ui.Call("pagePictureBox_MouseMove", box, new MouseEventArgs(MouseButtons.Left, 0, 300, 250, 0));
            ui.Call("pagePictureBox_MouseUp", box, new MouseEventArgs(MouseButtons.Left, 1, 300, 250, 0));
        }

        private static void Sign(UiDriver ui)
        {
            // Registered first, because one of the clicks below opens the sign dialog and the
            // answer has to be waiting when it appears.
            ui.Answer<SignForm>(form => UiDriver.Press(form, "btnSign"));
            Place(ui);
            UiDriver.Click(ui.Get<RadButtonElement>("btnAccept"));
            // Signing counts as finished only once at least one signature field on the page has
            // validated as Valid.
            UiDriver.Pump(() => ui.Get<IList<SignaturePicturebox>>("_fields").Any(f => f.SignatureValidationDegree == SignatureValidationDegree.Valid));
        }

        /// <summary>
        /// Rewinds the stream and copies all of it, so the reader gets its own bytes and does not
        /// keep the source stream. The source is left positioned at its end.
        /// </summary>
        private static PdfReader Read(Stream stream)
        {
            stream.Position = 0;
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            return new PdfReader(copy.ToArray());
        }

        /// <summary>
        /// Reads the document the main window holds open through its private stream field.
        /// </summary>
        private static PdfReader Active(UiDriver ui) => Read(ui.Get<FileStream>("_activeStream"));

        /// <summary>Acts on the next window that matches, such as Mono's file dialog, which UiDriver.Answer cannot name.</summary>
        private static Timer When(Func<Form, bool> match, Action<Form> act)
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while a modal
            // dialog runs its own message loop, and every 50 ms it looks for a visible form that
            // matches.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, args) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null)
                    return;
                // Disposed before acting, because the action may itself block in a modal loop;
                // without this the timer would tick again and act on the same form a second time.
                timer.Dispose();
                act(form);
            };
            timer.Start();
            // Returned so a caller can wrap it in using and stop it when the expected form never
            // appears.
            return timer;
        }

        /// <summary>Acts on the next dialog of the type; unlike UiDriver.Answer, also on one opened from an answer.</summary>
        private static Timer When<T>(Action<T> act) where T : Form => When(f => f is T, f => act((T)f));

        /// <summary>
        /// The message dialog is matched by type name alone. When texts is given, all its label
        /// texts, joined by spaces, are added as one entry, and setting DialogResult then closes
        /// the modal dialog.
        /// </summary>
        private static Timer Reply(DialogResult result, IList<string> texts = null) => When(f => f.GetType().Name == "MessageForm", f =>
        {
            texts?.Add(string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text)));
            f.DialogResult = result;
        });

        /// <summary>Answers Mono's open or save dialog with the file, typed into its name box.</summary>
        private static Timer ChooseFile(string file) => When(UiDriver.IsSettledFileDialog, dialog => UiDriver.ChooseFile(dialog, file));

        /// <summary>
        /// Starts from the shared valid profile for the test certificate and gives it a 200 by 100
        /// image and an enabled timestamp before the caller's change. Saves the profile under a new
        /// GUID name in the profiles folder and returns that path.
        /// </summary>
        private static string ProfileFile(Action<DocumentProfile> change)
        {
            var profile = ProfilesTests.ValidProfile(TestEnvironment.CertificateThumbprint);
            profile.Signature.Appearance.Image.Content = SignerTests.Png();
            profile.Signature.Appearance.Size = new Profiles.Size { Width = 200, Height = 100 };
            profile.Signature.Timestamp = new Timestamp { Enabled = true, ServiceUri = SignerTests.TimestampUrl.Value };
            change(profile);
            var file = Profiles + Guid.NewGuid() + ".xml";
            File.WriteAllBytes(file, new XmlSerializer().Serialize(profile));
            return file;
        }

        /// <summary>
        /// MainProfileForm as BindingModule builds it, with the test certificate's lister (and another signer if given).
        /// Its constructor's licence check has already closed it, so its own closing at the end of SignDocument fails
        /// as disposed; the signing before that is what is checked.
        /// </summary>
        private static MainProfileForm SignWithProfile(Stream document, string profile, IDocumentSigner signer = null, ICertificateLister lister = null)
        {
            var kernel = BindingModule.CurrentKernel;
            // Rebind replaces the kernel's current binding, and the replacement stays in place for
            // later Get calls on the same kernel.
            kernel.Rebind<ICertificateLister>().ToConstant(lister ?? new StoreLister());
            if (signer != null)
                kernel.Rebind<IDocumentSigner>().ToConstant(signer);
            var form = kernel.Get<MainProfileForm>();
            // The closing exception is captured so that the signing can still be checked after
            // SignDocument has failed at its end.
            var closing = Record.Exception(() => form.SignDocument(document, profile));
            // Any other outcome fails the test, with the captured exception's text as the message.
            Assert.True(form.IsDisposed && closing?.InnerException is InvalidOperationException, closing?.ToString());
            UiDriver.Settle(100);
            return form;
        }

        [Fact]
        public void SettingsAreSavedReadBackAndUsedByTheNextSigning() => UiDriver.Run(ui =>
        {
            // Settings are entered, saved, read from the file, then shown again in a reopened
            // dialog, and finally used by a real signing.
            User();
            ui.Start();
            ui.Answer<SettingsForm>(form =>
            {
                UiDriver.Get<RadTextBox>(form, "txtLocation").Text = "Utrecht";
                UiDriver.Get<RadCheckBox>(form, "chkEnableLongTermValidation").Checked = false;
                // Only the trail box is ticked here; the assertions below still find both the
                // timestamp and the trail setting "true".
                UiDriver.Get<RadCheckBox>(form, "chkTrailTimestamp").Checked = true;
                UiDriver.Get<RadRadioButton>(form, "rdiConvertPdfA2B").IsChecked = true;
                UiDriver.Press(form, "btnSave");
            });
            UiDriver.Click(ui.Get<RadButtonElement>("btnCommon"));
            // The file holds text values, so booleans come back as lowercase strings and the PDF/A
            // choice as its type name.
            Assert.Equal(new[] { "Utrecht", "false", "true", "true", "PDFA2B" },
                new[] { "Location", "EnableLongTermValidation", "EnableTimestamp", "EnableTimestampTrail", "PdfArchiveType" }.Select(Settings.GetSetting));

            ui.Answer<SettingsForm>(form =>
            {
                // The reopened form shows the saved state and the timestamp server that User
                // wrote, and is left by Cancel so nothing is saved a second time.
                Assert.Equal(new[] { false, true, true }, new[] { "chkEnableLongTermValidation", "chkTimestamp", "chkTrailTimestamp" }.Select(c => UiDriver.Get<RadCheckBox>(form, c).Checked));
                Assert.True(UiDriver.Get<RadRadioButton>(form, "rdiConvertPdfA2B").IsChecked);
                Assert.Equal(SignerTests.TimestampUrl.Value, UiDriver.Get<RadTextBox>(form, "txtTimestampServer").Text);
                UiDriver.Press(form, "btnCancel");
            });
            UiDriver.Click(ui.Get<RadButtonElement>("btnCommon"));

            // The PDF/A type reaches the signer only with the licence module "PdfArchive", which the stand-in refuses.
            Open(ui, PdfFile());
            Sign(ui);
            // Two signatures are expected: the first carries a timestamp token, and the second,
            // whose sub-filter is the RFC 3161 one, is the document timestamp of the trail.
            var document = Active(ui);
            var names = document.AcroFields.GetSignatureNames();
            Assert.NotNull(document.AcroFields.VerifySignature(names[0]).TimeStampToken);
            Assert.Equal(new PdfName("ETSI.RFC3161"), document.AcroFields.GetSignatureDictionary(names[1]).Get(PdfName.Subfilter));
            // With long-term validation turned off, no DSS dictionary is added to the catalog.
            Assert.Null(document.Catalog.Get(new PdfName("DSS")));
        });

        [Fact]
        public void SettingsFormReadsOnlyLowerCaseTrueAndWantsANameAndPlace() => UiDriver.Run(ui =>
        {
            // A value of "True" with a capital is stored; the form must not treat it as ticked.
            Settings.SetSetting("EnableTimestamp", "True");
            ui.Start();
            var messages = new List<string>();
            ui.Answer<SettingsForm>(form =>
            {
                // The long-term box comes up ticked when nothing is stored, and the timestamp box
                // stays off because "True" is not the text it accepts.
                Assert.Equal(new[] { true, false, false }, new[] { "chkEnableLongTermValidation", "chkTimestamp", "chkTrailTimestamp" }.Select(c => UiDriver.Get<RadCheckBox>(form, c).Checked));
                // Set up before the first Save, which runs with an empty name and place and is
                // refused by a message; the second Save, after both fields are filled, goes
                // through.
                Reply(DialogResult.OK, messages);
                UiDriver.Press(form, "btnSave");
                UiDriver.Get<RadTextBox>(form, "txtName").Text = "Jan";
                UiDriver.Get<RadTextBox>(form, "txtLocation").Text = "Utrecht";
                UiDriver.Press(form, "btnSave");
            });
            UiDriver.Click(ui.Get<RadButtonElement>("btnCommon"));
            Assert.Equal(new[] { "Naam en plaats zijn verplichte velden" }, messages);
            // After the accepted save, the timestamp value is written back in lowercase, and an
            // unselected PDF/A choice is stored as an empty string.
            Assert.Equal(new[] { "true", "false", "false", "" }, new[] { "EnableLongTermValidation", "EnableTimestamp", "EnableTimestampTrail", "PdfArchiveType" }.Select(Settings.GetSetting));
        });

        [Fact]
        public void SignatureImagesAndTheirOptionsReachTheGalleryWhilePlacing() => UiDriver.Run(ui =>
        {
            // No image is set up yet, so the only images are the ones the dialog adds.
            User(false);
            var png = Path.Combine(Path.GetTempPath(), "stempel.png");
            File.WriteAllBytes(png, SignerTests.Png());
            ui.Start();
            ui.Answer<SignatureImagesForm>(form =>
            {
                // The file dialog opened by btnAdd cannot be answered by type, so ChooseFile waits
                // for it and types the path.
                ChooseFile(png);
                UiDriver.Press(form, "btnAdd");
                UiDriver.Get<RadTextBox>(form, "txtText").Text = "J. de Vries";
                // Turning the text into an image adds both Tekst.png and Tekst.txt; the file list
                // below shows both.
                UiDriver.Press(form, "btnText");
                UiDriver.Get<ListView>(form, "lstImages").Items["Tekst.png"].Selected = true;
                UiDriver.Press(form, "btnDefault");
                UiDriver.Get<RadCheckBox>(form, "chkTransparent").Checked = true;
                UiDriver.Press(form, "btnClose");
            });
            UiDriver.Click(ui.Get<RadButtonElement>("btnImages"));
            // Ordinal ordering places uppercase "T" before lowercase "s", which gives the expected
            // order.
            Assert.Equal(new[] { "Tekst.png", "Tekst.txt", "stempel.png" }, Directory.GetFiles(Images).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
            var gallery = ui.Get<RadGalleryElement>("galImages").Items;
            Assert.Equal("Tekst.png", Assert.Single(gallery, i => i.IsSelected).Tag);
            // The gallery lists the two images but not the text file.
            Assert.Equal(2, gallery.Count);

            Open(ui, PdfFile());
            Place(ui);
            var stamp = ui.Get<ResizablePanel>("_resizablePanel");
            // The transparency choice made in the dialog reaches both the placed stamp and the
            // ribbon's check box.
            Assert.True(stamp.IsTransparent && ui.Get<RadCheckBoxElement>("chkTransparentBackground").Checked);
            Assert.Equal("J. de Vries", stamp.DefaultImage.TextSignatureProperties.Text);
            // Leaves placement mode without signing, so the dialog can be opened again.
            UiDriver.Click(ui.Get<RadButtonElement>("btnCancel"));

            ui.Answer<SignatureImagesForm>(form =>
            {
                UiDriver.Get<RadCheckBox>(form, "chkVisible").Checked = false;
                UiDriver.Press(form, "btnClose");
            });
            UiDriver.Click(ui.Get<RadButtonElement>("btnImages"));
            // Making the image invisible in the dialog ticks the window's "no image" box.
            Assert.True(ui.Get<RadCheckBoxElement>("chkNoImage").Checked);
        });

        [Fact]
        public void WithoutImagesNoImageStaysForcedOn() => UiDriver.Run(ui =>
        {
            ui.Start();
            var noImage = ui.Get<RadCheckBoxElement>("chkNoImage");
            // With an empty images folder, the "no image" box is ticked and cannot be unticked.
            Assert.True(noImage.Checked && !noImage.Enabled);
        });

        [Fact]
        public void TheDefaultIdentityIsSetAndOfferedBySigning() => UiDriver.Run(ui =>
        {
            User();
            // Clears only the identity, so the rest of the user from User stays in place.
            Settings.SetSetting("DefaultIdentityThumbprint", string.Empty);
            ui.Start();
            ui.Answer<IdentitiesForm>(form =>
            {
                // The lister must be replaced before btnSelect, or the form's own lister would be
                // asked.
                UseStoreLister(form);
                UiDriver.Press(form, "btnSelect");
                Assert.Equal("Test Ondertekenaar", UiDriver.Get<RadLabel>(form, "lblNameValue").Text);
                UiDriver.Press(form, "btnClose");
            });
            UiDriver.Click(ui.Get<RadButtonElement>("btnIdentities"));
            Assert.Equal(TestEnvironment.CertificateThumbprint, Settings.GetSetting("DefaultIdentityThumbprint"));

            Open(ui, PdfFile());
            // Only checks the label; Sign below registers the answer that presses the button.
            ui.Answer<SignForm>(form => Assert.Equal("Test Ondertekenaar", UiDriver.Get<RadLabel>(form, "lblIdentityValue").Text));
            Sign(ui);
            var fields = Active(ui).AcroFields;
            var certificate = fields.VerifySignature(Assert.Single(fields.GetSignatureNames())).SigningCertificate;
            // The signing certificate is re-encoded into an X509Certificate2 to compare
            // thumbprints with the store's certificate.
            Assert.Equal(TestEnvironment.CertificateThumbprint, new X509Certificate2(certificate.GetEncoded()).Thumbprint);
        });

        [Fact]
        public void SigningWithoutAnIdentityIsRefused() => UiDriver.Run(ui =>
        {
            var messages = new List<string>();
            // The sign dialog is created directly, without a main window and without ui.Start, so
            // no identity is passed to it.
            var form = new SignForm();
            ui.AnswerMessage(DialogResult.OK, messages);
            // Matched on this exact instance; Sign is pressed first and refused with a message,
            // then Cancel closes the dialog.
            When(f => f == form, f =>
            {
                UiDriver.Press(form, "btnSign");
                UiDriver.Press(form, "btnCancel");
            });
            form.ShowDialog();
            Assert.Equal(new[] { "Kies eerst de identiteit waarmee u wilt ondertekenen." }, messages);
            // A refused signing leaves the thumbprint empty.
            Assert.Equal(string.Empty, form.Thumbprint);
        });

        [Fact]
        public void AFailedSigningSaysSoByHandAndByProfile() => UiDriver.Run(ui =>
        {
            User();
            // The failing signer is put into the window's private field during start-up, so the
            // manual signing uses it.
            ui.Start(form => ui.Set("_documentSigner", new FailingSigner()));
            Open(ui, PdfFile());
            var messages = new List<string>();
            ui.Answer<SignForm>(form => UiDriver.Press(form, "btnSign"));
            ui.AnswerMessage(DialogResult.OK, messages);
            Place(ui);
            UiDriver.Click(ui.Get<RadButtonElement>("btnAccept"));
            // Waits for the failure message before the profile path is tried.
            UiDriver.Pump(() => messages.Any(), 10);
            // A second answer is registered, for the message from the profile path.
            ui.AnswerMessage(DialogResult.OK, messages);
            Assert.False(SignWithProfile(SignerTests.Pdf(), ProfileFile(p => { }), new FailingSigner()).Signed);
            // Each path reports the failure once, with the signer's exception text after the fixed
            // prefix.
            Assert.Equal(2, messages.Count(m => m.StartsWith("Het ondertekenen is niet gelukt: No certificate with a private key")));
        });

        [Fact]
        public void EditedMetadataIsWrittenAtTheNextSigning() => UiDriver.Run(ui =>
        {
            User();
            ui.Start();
            Open(ui, PdfFile());
            ui.Answer<DocumentMetadataEditorForm>(form =>
            {
                UiDriver.Get<RadTextBox>(form, "txtTitle").Text = "Jaarverslag";
                // Picking a known key and pressing Add adds a custom row; the value goes into its
                // third column.
                UiDriver.Get<ComboBox>(form, "cmbKnown").SelectedItem = "dc:publisher";
                UiDriver.Press(form, "btnAdd");
                UiDriver.Get<DataGridView>(form, "grdCustom").Rows[0].Cells[2].Value = "Gemeente Utrecht";
                UiDriver.Press(form, "btnOk");
            });
            // The metadata editor is opened through its private click handler.
            ui.Call("btnEditMetadata_Click", null, EventArgs.Empty);
            Sign(ui);
            var document = Active(ui);
            // The title lands in the document info and the custom value in the XMP packet as a
            // list item, while the document still carries exactly one verified signature.
            Assert.Equal("Jaarverslag", document.Info["Title"]);
            Assert.Contains("<rdf:li>Gemeente Utrecht</rdf:li>", Encoding.UTF8.GetString(document.Metadata));
            Assert.Single(SignerTests.Verified(document.AcroFields));
        });

        [Fact]
        public void APdfA2bDocumentOpensReadOnlyUntilClearedOrUnlocked() => UiDriver.Run(ui =>
        {
            // The source file is converted to PDF/A-2b before it is written.
            var file = PdfFile(change: pdf => new PdfArchiveConverter().Convert(pdf, PdfConversionType.PdfA2B));
            // Read-only means the conformance panel is showing and the edit group is disabled.
            bool ReadOnly() => ui.Get<RadCollapsiblePanel>("pnlPdfConformance").Visible && !ui.Get<RadRibbonBarGroup>("grpEdit").Enabled;
            ui.Start();
            Open(ui, file);
            Assert.True(ReadOnly());
            var report = new List<string>();
            ui.AnswerMessage(DialogResult.OK, report);
            ui.Call("btnValidateConformance_Click", null, EventArgs.Empty);
            // The validation report is one message, and for this test PDF it mentions a font that
            // is not embedded.
            Assert.Contains("not embedded", Assert.Single(report));
            // Unlocking keeps the conformance and only lifts the read-only state.
            ui.Call("btnEditAllowed_Click", null, EventArgs.Empty);
            Assert.False(ReadOnly());

            // Reopening the same file starts from the converted state again.
            Open(ui, file);
            ui.Call("btnClearConformance_Click", null, EventArgs.Empty);
            Assert.False(ReadOnly());
            // Clearing removes the PDF/A conformance from the open stream itself.
            Assert.Equal(PdfConversionType.None, new PdfArchiveConverter().GetFormat(ui.Get<FileStream>("_activeStream")));
        });

        [Fact]
        public void TheProfileManagerCreatesImportsEditsSavesAndDeletesProfiles() => UiDriver.Run(ui =>
        {
            var png = Path.Combine(Path.GetTempPath(), "profiel.png");
            File.WriteAllBytes(png, SignerTests.Png());
            var import = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            var export = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // A complete profile that only differs by name, written where the import dialog will
            // find it.
            var imported = ProfilesTests.ValidProfile(TestEnvironment.CertificateThumbprint);
            imported.Name = "Geimporteerd";
            File.WriteAllBytes(import, new XmlSerializer().Serialize(imported));
            // The list's names joined by commas, in the list's own order.
            string Names(Form manager) => string.Join(",", UiDriver.Get<RadListView>(manager, "lstProfiles").Items.Select(i => i.Text));
            void Select(Form manager, string name)
            {
                var list = UiDriver.Get<RadListView>(manager, "lstProfiles");
                list.SelectedItem = list.Items.Single(i => i.Text == name);
            }

            ui.Start();
            ui.Answer<ProfileManagerForm>(manager =>
            {
                // The editor is opened from inside the manager's dialog, which UiDriver.Answer
                // does not reach, so When waits for it.
                When<DocumentProfileEditorForm>(editor =>
                {
                    UiDriver.Get<RadTextBox>(editor, "txtProfileName").Text = "Vast";
                    UiDriver.Get<RadTextBox>(editor, "txtName").Text = "Jan de Vries";
                    UiDriver.Get<RadTextBox>(editor, "txtLocation").Text = "Utrecht";
                    UiDriver.Get<RadTextBox>(editor, "txtThumbprint").Text = TestEnvironment.CertificateThumbprint;
                    UiDriver.Get<RadCheckBox>(editor, "chkUseFixedPosition").Checked = true;
                    UiDriver.Get<RadRadioButton>(editor, "rdiBottomRight").IsChecked = true;
                    // Set up before btnSelectImage, whose file dialog it answers.
                    ChooseFile(png);
                    UiDriver.Press(editor, "btnSelectImage");
                    UiDriver.Press(editor, "btnSave");
                });
                UiDriver.Click(UiDriver.Get<RadMenuItem>(manager, "btnNew"));
                // One new profile in the list, named after the editor's field.
                Assert.Equal("Vast", Names(manager));

                // Importing opens the editor, which asks a question first; it is answered No, and
                // the second When waits until no message dialog is left open before pressing Save.
                When<DocumentProfileEditorForm>(editor =>
                {
                    Reply(DialogResult.No);
                    When(f => f == editor && !Application.OpenForms.Cast<Form>().Any(m => m.GetType().Name == "MessageForm"), f => UiDriver.Press(editor, "btnSave"));
                });
                ChooseFile(import);
                UiDriver.Click(UiDriver.Get<RadMenuItem>(manager, "btnFile"));
                // Sorted before comparing, because the order of the list is not asserted.
                Assert.Equal("Geimporteerd,Vast", string.Join(",", Names(manager).Split(',').OrderBy(n => n)));

                Select(manager, "Vast");
                When<DocumentProfileEditorForm>(editor =>
                {
                    // The edited profile comes back with its fixed corner.
                    Assert.True(UiDriver.Get<RadRadioButton>(editor, "rdiBottomRight").IsChecked);
                    UiDriver.Get<RadTextBox>(editor, "txtReason").Text = "Gezien";
                    UiDriver.Press(editor, "btnSave");
                });
                UiDriver.Press(manager, "btnEdit");
                Select(manager, "Vast");
                // Answers the save dialog that btnSaveAsFile opens with the export path.
                ChooseFile(export);
                UiDriver.Press(manager, "btnSaveAsFile");

                Select(manager, "Geimporteerd");
                // Deleting the imported profile leaves only the edited one in the list.
                UiDriver.Press(manager, "btnDelete");
                Assert.Equal("Vast", Names(manager));
                UiDriver.Press(manager, "btnOk");
            });
            ui.Call("btnDocumentProfileSettings_Click", null, EventArgs.Empty);

            // Exactly one profile file remains, and it holds the reason, the fixed corner and a
            // non-empty image from the editor.
            var saved = new XmlSerializer().DeSerialize<DocumentProfile>(File.ReadAllBytes(Assert.Single(Directory.GetFiles(Profiles))));
            Assert.Equal(new object[] { "Gezien", FixedPosition.BottomRight, true },
                new object[] { saved.Signature.Data.Reason, saved.Signature.Appearance.Position.FixedPosition, saved.Signature.Appearance.Image.Content.Length > 0 });
            // The exported file is byte-for-byte the saved profile.
            Assert.Equal(File.ReadAllBytes(Directory.GetFiles(Profiles)[0]), File.ReadAllBytes(export));
        });

        [Fact]
        public void TheProfileEditorStopsOrAsksOnWhatIsMissingOrWrong() => UiDriver.Run(ui =>
        {
            // An existing profile, used by the name check below.
            ProfileFile(p => p.Name = "Bestaand");
            var messages = new List<string>();
            // Built by the kernel and shown as a modal dialog, without the main window.
            var editor = BindingModule.CurrentKernel.Get<DocumentProfileEditorForm>();
            When(f => f == editor, f =>
            {
                // Answers each message with No, so nothing is saved after a warning and the next
                // step starts from the same open editor.
                void Save()
                {
                    ui.AnswerMessage(DialogResult.No, messages);
                    UiDriver.Press(editor, "btnSave");
                }

                // PDF/A-2b together with the profile's visible image is refused first.
                UiDriver.Get<RadRadioButton>(editor, "rdiConvertPdfA2B").IsChecked = true;
                Save();
                UiDriver.Get<RadRadioButton>(editor, "rdiConvertNone").IsChecked = true;
                Save();
                // Differs from the stored name only in case and is still reported as in use.
                UiDriver.Get<RadTextBox>(editor, "txtProfileName").Text = "bestaand";
                Save();
                UiDriver.Get<RadTextBox>(editor, "txtProfileName").Text = "Nieuw";
                UiDriver.Get<RadCheckBox>(editor, "chkTimestamp").Checked = true;
                // An invalid timestamp address and a thumbprint with spaces that is too short,
                // together with the empty name and place, produce the single combined message.
                UiDriver.Get<RadTextBox>(editor, "txtTimeserviceUrl").Text = "tsa/dienst";
                UiDriver.Get<RadTextBox>(editor, "txtThumbprint").Text = "AB CD";
                Save();
                // Close ends the modal ShowDialog below.
                editor.Close();
            });
            editor.ShowDialog();
            Assert.Equal(new[]
            {
                "U kunt bij dit type conversie geen afbeelding gebruiken. Verander de conversie naar \"Geen\" of gebruik de optie \"Onzichtbare handtekening gebruiken\"",
                "Naam profiel is een verplicht veld.",
                "De naam van het profiel is al in gebruik.",
                "Niet alle velden zijn (correct) ingevoerd:\r\n\r\nNaam is een verplicht veld\r\nPlaats is een verplicht veld\r\n" +
                "Als er een tijdstempel geplaatst moet worden dan moet er een geldige tijdstempel service url ingevoerd zijn. De opgegeven waarde tsa/dienst is ongeldig\r\n" +
                "Het opgegeven thumbprint is onjuist. Een thumbprint moet 40 tekens lang zijn en mag alleen de volgende tekens bevatten: 0-9 A-F\r\n\r\nWil u doorgaan met opslaan?"
            }, messages);
            // Only the existing profile file is present, so none of the refused or declined saves
            // wrote a file.
            Assert.Single(Directory.GetFiles(Profiles));
        });

        [Fact]
        public void ASelectedProfileSignsTheOpenDocumentAtItsFixedPlaceOnTheLastPage() => UiDriver.Run(ui =>
        {
            var profile = ProfileFile(p =>
            {
                // A certifying signature adds a Reference entry to the signature dictionary, which
                // the last assertion checks.
                p.Signature.Type.Certify = true;
                p.Signature.Appearance.Position = new Position { X = 0, Y = 0, Page = 1, LastPage = true, IsFixedPosition = true, FixedPosition = FixedPosition.BottomRight };
            });
            ui.Start();
            // A three-page PDF, so "last page" selects page 3.
            Open(ui, PdfFile(3));
            // The listing of the profiles is licence-gated; the item is the one it would add.
            ui.Get<RadDropDownListElement>("selProfiles").Items.Add(new RadListDataItem("Vast") { Tag = profile });
            // Index 1 is the item added above, after the list's first entry.
            ui.Get<RadDropDownListElement>("selProfiles").SelectedIndex = 1;
            // While a profile is selected, manual signing is off and profile signing is on.
            Assert.False(ui.Get<RadToggleButtonElement>("btnSign").Enabled);
            Assert.True(ui.Get<RadButtonElement>("btnExecuteProfileSign").Enabled);

            // The profile signs the window's own open stream, which Active then reads back.
            Assert.True(SignWithProfile(ui.Get<FileStream>("_activeStream"), (string)ui.Get<RadDropDownListElement>("selProfiles").SelectedItem.Tag).Signed);
            var fields = Active(ui).AcroFields;
            var name = Assert.Single(SignerTests.Verified(fields));
            // Page 3 is A5 (641 x 909 at 110 dpi): the 200 x 100 stamp at 441, 809, as the Signer places it in points.
            Assert.Equal(new float[] { 3, 288, -2, 425, 66 }, fields.GetFieldPositions(name));
            Assert.NotNull(fields.GetSignatureDictionary(name).Get(PdfName.Reference));
        });

        [Fact]
        public void AProfileWithAConversionSignsInvisiblyAsPdfA2b() => UiDriver.Run(ui =>
        {
            // A memory stream, which the profile signs in place.
            var document = SignerTests.Pdf();
            var profile = ProfileFile(p =>
            {
                p.Signature.Appearance.Image.Visible = false;
                p.Conversion.ConversionType = ConversionType.PdfA2B;
            });
            Assert.True(SignWithProfile(document, profile).Signed);
            Assert.Equal(PdfConversionType.PdfA2B, new PdfArchiveConverter().GetFormat(document));
            var fields = Read(document).AcroFields;
            // Page 1 with an empty rectangle: the signature has no visible appearance.
            Assert.Equal(new float[] { 1, 0, 0, 0, 0 }, fields.GetFieldPositions(Assert.Single(SignerTests.Verified(fields))));
        });

        [Fact]
        public void FixedPositionsAreTakenFromThePageAndOtherwiseTheProfilesPlace() => UiDriver.Run(ui =>
        {
            // Signs with a recording signer and returns the rectangle it was given, so no document
            // is written.
            Rectangle Shape(Position position)
            {
                var signer = new RecordingSigner();
                SignWithProfile(SignerTests.Pdf(), ProfileFile(p => p.Signature.Appearance.Position = position), signer);
                return signer.Data.Shape;
            }

            // A4 is 909 x 1286 at 110 dpi; halves are truncated.
            Assert.Equal(new Rectangle(354, 593, 200, 100), Shape(new Position { X = 0, Y = 0, Page = 1, IsFixedPosition = true, FixedPosition = FixedPosition.MiddleCenter }));
            Assert.Equal(new Rectangle(709, 0, 200, 100), Shape(new Position { X = 0, Y = 0, Page = 1, IsFixedPosition = true, FixedPosition = FixedPosition.TopRight }));
            // Without a fixed position, the profile's own X and Y are used with the 200 by 100
            // size.
            Assert.Equal(new Rectangle(10, 20, 200, 100), Shape(new Position { Page = 1, X = 10, Y = 20, FixedPosition = FixedPosition.BottomRight }));

            // Without the certificate (the program's own lister, which the licence refuses), nothing is signed.
            var messages = new List<string>();
            // The certificate message is answered Cancel.
            ui.AnswerMessage(DialogResult.Cancel, messages);
            var refused = new RecordingSigner();
            Assert.False(SignWithProfile(SignerTests.Pdf(), ProfileFile(p => { }), refused, new CertificateLister()).Signed);
            Assert.Equal(new[] { "Het certificaat is niet beschikbaar. Controleer of de kaartlezer is aangesloten" }, messages);
            // The signer was never called.
            Assert.Null(refused.Data);
        });

        [Fact]
        public void BulkSigningSignsEveryPdfAtTheSamePlaceAndRemovesTheSources() => UiDriver.Run(ui =>
        {
            // Separate source and target folders, each with a new GUID name.
            var source = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            var target = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            // Three two-page PDFs, with their file names sorted for the comparison below.
            var names = Enumerable.Range(0, 3).Select(i => Path.GetFileName(PdfFile(2, source))).OrderBy(n => n).ToList();
            User();
            ui.Start();
            ui.Answer<SelectFolderForm>(form =>
            {
                UiDriver.Get<RadTextBox>(form, "txtSource").Text = source;
                UiDriver.Get<RadTextBox>(form, "txtTarget").Text = target;
                // Sources are removed once signed.
                UiDriver.Get<RadCheckBox>(form, "chkRemove").Checked = true;
                UiDriver.Press(form, "btnOk");
            });
            UiDriver.Click(ui.Get<RadButtonElement>("btnOpenMany"));
            // The same wait as in Open, for the first file of the set.
            UiDriver.Pump(() => ui.Form.pagePictureBox.Image != null && ui.Form.pagePictureBox.Image.Width > 100);
            UiDriver.Settle();
            // One placement and one signing apply to every file in the set.
            Sign(ui);

            Assert.Empty(Directory.GetFiles(source));
            Assert.Equal(names, Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(n => n));
            Assert.All(Directory.GetFiles(target), file =>
            {
                var fields = new PdfReader(file).AcroFields;
                // Every signed copy has its single signature at the same rectangle on page 1.
                Assert.Equal(new float[] { 1, 65, 676, 202, 744 }, fields.GetFieldPositions(Assert.Single(SignerTests.Verified(fields))));
            });
        });

        [Fact]
        public void BulkSigningRefusesAFolderWithoutPdfs() => UiDriver.Run(ui =>
        {
            var empty = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            var messages = new List<string>();
            ui.Start();
            ui.Answer<SelectFolderForm>(form =>
            {
                UiDriver.Get<RadTextBox>(form, "txtSource").Text = empty;
                UiDriver.Get<RadTextBox>(form, "txtTarget").Text = empty;
                // Set up before OK, which is refused by the message.
                Reply(DialogResult.OK, messages);
                UiDriver.Press(form, "btnOk");
            });
            UiDriver.Click(ui.Get<RadButtonElement>("btnOpenMany"));
            Assert.Equal(new[] { "De opgegeven map bevat geen PDF bestanden." }, messages);
            // The set of files is never filled.
            Assert.Null(ui.Get<string[]>("_multiFiles"));
        });

        [Fact]
        public void HelpOpensFromF1AndTheHelpButton() => UiDriver.Run(ui =>
        {
            var helps = new List<int>();
            ui.Start();
            ui.Answer<PdfViewer>(viewer => { helps.Add(viewer.Width); viewer.Close(); });
            // F1 goes through the private key handler with an empty message.
            ui.Call("ProcessCmdKey", new Message(), Keys.F1);
            ui.Answer<PdfViewer>(viewer => { helps.Add(viewer.Width); viewer.Close(); });
            ui.Call("HelpButtonOnClick", null, EventArgs.Empty);
            // Both routes open the help viewer, each 800 pixels wide.
            Assert.Equal(new[] { 800, 800 }, helps);
        });

        [Fact]
        public void EscLeavesPlacementMode() => UiDriver.Run(ui =>
        {
            User();
            ui.Start();
            Open(ui, PdfFile());
            Place(ui);
            // Placing a stamp shows the position tab.
            Assert.Equal(ElementVisibility.Visible, ui.Get<RibbonTab>("tabPosition").Visibility);
            ui.Call("ProcessCmdKey", new Message(), Keys.Escape);
            Assert.Equal(ElementVisibility.Collapsed, ui.Get<RibbonTab>("tabPosition").Visibility);
            Assert.False(ui.Get<ResizablePanel>("_resizablePanel").Visible);
            // Escape hides the tab and the stamp and releases the toggle button.
            Assert.Equal(Telerik.WinControls.Enumerations.ToggleState.Off, ui.Get<RadToggleButtonElement>("btnSign").ToggleState);
        });

        [Fact]
        public void TheFirstRunWizardKeepsTheUserAndIsNotShownAgain() => UiDriver.Run(ui =>
        {
            var shown = 0;
            ui.Start();
            ui.Answer<StartUpWizard>(wizard =>
            {
                shown++;
                UiDriver.Get<RadTextBox>(wizard, "txtName").Text = "Jan de Vries";
                UiDriver.Get<RadTextBox>(wizard, "txtLocation").Text = "Utrecht";
                // The wizard's own lister is swapped before its identity button is pressed.
                UseStoreLister(wizard);
                UiDriver.Press(wizard, "btnIdentity");
                UiDriver.Press(wizard, "btnFinish");
            });
            ui.Call("ShowStartUpWizard");
            Assert.Equal(new[] { "Jan de Vries", "Utrecht", TestEnvironment.CertificateThumbprint, "false" },
                new[] { "Name", "Location", "DefaultIdentityThumbprint", "ShowStartUpWizard" }.Select(Settings.GetSetting));
            // The using disposes the timer after the call, so if the wizard is not shown, no
            // handler stays behind; shown remaining 1 proves it was not shown.
            using (When<StartUpWizard>(wizard => { shown++; wizard.Close(); }))
                ui.Call("ShowStartUpWizard");
            Assert.Equal(1, shown);
        });

        [Fact]
        public void TheStartupPanelIsNotShownAgainOnceDeclined() => UiDriver.Run(ui =>
        {
            ui.Start();
            var panel = ui.Get<StartupInstructionsForm>("_startUpForm");
            Assert.True(panel.Visible);
            // Ticking the panel's only check box hides it and saves the choice at once.
            panel.Controls.OfType<RadCheckBox>().Single().Checked = true;
            Assert.False(panel.Visible);
            Assert.Equal("false", Settings.GetSetting("ShowStartUp"));
            ui.Call("CloseFile");
            // Closing the file keeps the same panel object instead of building a new one.
            Assert.Same(panel, ui.Get<StartupInstructionsForm>("_startUpForm"));
        });

        [Fact]
        public void TheDrawingHintsAreNotShownAgainOnceDeclined() => UiDriver.Run(ui =>
        {
            var hints = new List<string>();
            void Decline(SignatureDrawingInformationForm hint)
            {
                // Records the hint's type, then ticks its only check box and clicks its only
                // button.
                hints.Add(hint.GetType().Name);
                hint.Controls.OfType<RadCheckBox>().Single().Checked = true;
                hint.Controls.OfType<RadButton>().Single().PerformClick();
            }

            User();
            // An empty value makes the hint show on the first click.
            Settings.SetSetting("ShowSignatureDrawingInformation", string.Empty);
            ui.Start();
            Open(ui, PdfFile());
            var sign = ui.Get<RadToggleButtonElement>("btnSign");
            ui.Answer<SignatureDrawingInformationForm>(Decline);
            UiDriver.Click(sign);
            // A hint shown again is counted rather than left open.
            using (When<SignatureDrawingInformationForm>(Decline))
                for (var click = 0; click < 3; click++)
                    UiDriver.Click(sign);

            // With an invisible signature, clicking opens the invisible-variant hint and then the
            // sign dialog, which is cancelled.
            Settings.SetSetting("IsSignatureVisible", false);
            ui.Answer<SignatureDrawingInformationFormInvisible>(Decline);
            ui.Answer<SignForm>(form => UiDriver.Press(form, "btnCancel"));
            UiDriver.Click(sign);
            // The second click opens only the sign dialog, since that hint has been declined.
            ui.Answer<SignForm>(form => UiDriver.Press(form, "btnCancel"));
            UiDriver.Click(sign);
            // Each hint was shown once.
            Assert.Equal(new[] { "SignatureDrawingInformationForm", "SignatureDrawingInformationFormInvisible" }, hints);
            Assert.Equal(new[] { "false", "false" }, new[] { "ShowSignatureDrawingInformation", "ShowSignatureDrawingInformationInvisible" }.Select(Settings.GetSetting));
        });

        [Fact]
        public void TheOnlineSettingsAreSavedWithTheirPasswordHashedOnce() => UiDriver.Run(ui =>
        {
            var messages = new List<string>();
            ui.Start();
            ui.Answer<OnlineSettingsForm>(form =>
            {
                UiDriver.Get<RadRadioButton>(form, "chkOnline").IsChecked = true;
                UiDriver.Get<RadTextBox>(form, "txtUsername").Text = "jan";
                UiDriver.Get<RadTextBox>(form, "txtPassword").Text = "geheim";
                // Set up before the first Save, whose user name is refused.
                Reply(DialogResult.OK, messages);
                UiDriver.Press(form, "btnSave");
                UiDriver.Get<RadTextBox>(form, "txtUsername").Text = "jan@example.nl";
                UiDriver.Press(form, "btnSave");
            });
            ui.Call("btnYouSignOnline_Click", null, EventArgs.Empty);
            // The expected value is the SHA-512 hash of the password's UTF-8 bytes.
            var hash = new Sha512HashUtility().CalculateHash(new MemoryStream(Encoding.UTF8.GetBytes("geheim")));
            Assert.Equal(new[] { "De opgegeven gebruikersnaam is onjuist" }, messages);
            // The online type, the accepted user name and the hash are saved, not the plain
            // password.
            Assert.Equal(new[] { "YouSignOnline", "jan@example.nl", hash }, new[] { "YouSignOnlineType", "YouSignUsername", "YouSignPassword" }.Select(Settings.GetSetting));

            // Saving again without touching the password must keep the same hash instead of
            // hashing the stored hash.
            ui.Answer<OnlineSettingsForm>(form => UiDriver.Press(form, "btnSave"));
            ui.Call("btnYouSignOnline_Click", null, EventArgs.Empty);
            Assert.Equal(hash, Settings.GetSetting("YouSignPassword"));
        });

        [Fact]
        public void TheOnlineSettingsTakeEnterpriseCredentialsAndSaveNoneWithoutThem() => UiDriver.Run(ui =>
        {
            foreach (var setting in new[] { "YouSignOnlineType", "YouSignUsername", "YouSignPassword" })
                Settings.SetSetting(setting, string.Empty);
            var enabled = new List<bool>();
            ui.Start();
            ui.Answer<OnlineSettingsForm>(form =>
            {
                UiDriver.Get<RadRadioButton>(form, "chkEnterprise").IsChecked = true;
                // All three boxes are enabled once the enterprise option is chosen.
                enabled.AddRange(new[] { "txtUsername", "txtPassword", "txtServerUrl" }.Select(box => UiDriver.Get<RadTextBox>(form, box).Enabled));
                UiDriver.Get<RadTextBox>(form, "txtUsername").Text = "jan@example.nl";
                UiDriver.Get<RadTextBox>(form, "txtPassword").Text = "geheim";
                UiDriver.Get<RadTextBox>(form, "txtServerUrl").Text = "https://yousign.example";
                UiDriver.Press(form, "btnSave");
            });
            ui.Call("btnYouSignOnline_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { true, true, true }, enabled);
            Assert.Equal("YouSignEnterprise", Settings.GetSetting("YouSignOnlineType"));

            ui.Answer<OnlineSettingsForm>(form =>
            {
                UiDriver.Get<RadRadioButton>(form, "chkNone").IsChecked = true;
                UiDriver.Get<RadTextBox>(form, "txtUsername").Text = string.Empty;
                UiDriver.Get<RadTextBox>(form, "txtPassword").Text = string.Empty;
                UiDriver.Press(form, "btnSave");
                // Closes the form only when Save left it open.
                if (form.Visible)
                    UiDriver.Press(form, "btnClose");
            });
            ui.Call("btnYouSignOnline_Click", null, EventArgs.Empty);
            // Choosing none with empty fields still saves the type.
            Assert.Equal("YouSignNone", Settings.GetSetting("YouSignOnlineType"));
        });
    }
}
