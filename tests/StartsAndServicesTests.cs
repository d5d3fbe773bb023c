using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using Ninject;
using SOLLATRA.Desktop.DataTransfer;
using SOLLATRA.Desktop.Tools;
using SOLLATRA.Desktop.UI;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Xunit;

namespace SOLLATRA.Desktop.Tests
{
    // The program's other starts and services: the command line, the evmevik:///? URL (local paths or the portal), the
    // licence service's revocation check and the update checks, against the stand-ins in stubs/ on 127.0.0.1. What ends
    // the process (the start as users run it, where the licence refuses, and the revocation) runs in a process of its
    // own (RunProgram); the rest behind the licence check, on the shared UI thread (UiDriver).
    [Collection("UI")]
    public class StartsAndServicesTests
    {
        /// <summary>
        /// The per-user folder that holds the licence file and the downloaded updates.
        /// </summary>
        private static readonly string AppData = Environment.ExpandEnvironmentVariables(@"%appdata%\ZalmeVel\PDFSigner\");

        /// <summary>
        /// A fresh two-page PDF in the temp folder under a GUID name, so no two tests share a file.
        /// </summary>
        private static string PdfFile()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            File.WriteAllBytes(file, SignerTests.Pdf().ToArray());
            return file;
        }

        /// <summary>
        /// An XML profile that signs with the test certificate, written by the program's own
        /// XmlSerializer.
        /// </summary>
        private static string ProfileFile()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllBytes(file, new XmlSerializer().Serialize(ProfilesTests.ValidProfile(TestEnvironment.CertificateThumbprint)));
            return file;
        }

        /// <summary>
        /// Port 0 lets the system choose a port. The probe is stopped so that a server can then
        /// bind it.
        /// </summary>
        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>Sets an app setting in the configuration file, as a user edits the program's .config; null removes it. Gives the value before.</summary>
        private static string Setting(string key, string value)
        {
            // Maps the configuration file of the running AppDomain and opens it for editing.
            var file = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            var configuration = ConfigurationManager.OpenMappedExeConfiguration(file, ConfigurationUserLevel.None);
            var before = configuration.AppSettings.Settings[key]?.Value;
            // Removing the key first leaves it holding only the new value, or nothing when value
            // is null.
            configuration.AppSettings.Settings.Remove(key);
            if (value != null)
                configuration.AppSettings.Settings.Add(key, value);
            configuration.Save();
            ConfigurationManager.RefreshSection("appSettings");
            // Mono's RefreshSection reloads nothing: its configuration system keeps what it read in the field cfg.
            var system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
            // Nulling the cached field forces the next read to go back to the file. The ?. steps
            // do nothing on a runtime that lacks these fields.
            system?.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(system, null);
            return before;
        }

        /// <summary>Invisible signatures with the test identity, and no hints.</summary>
        private static void SignInvisiblyWithTestIdentity()
        {
            // Stores these settings through SettingsReader, so forms started later sign with the
            // test certificate, timestamp at the local server and show no drawing hints.
            var settings = new SettingsReader();
            settings.SetSetting("DefaultIdentityThumbprint", TestEnvironment.CertificateThumbprint);
            settings.SetSetting("TimestampUrl", SignerTests.TimestampUrl.Value);
            settings.SetSetting("IsSignatureVisible", false);
            settings.SetSetting("ShowSignatureDrawingInformationInvisible", false);
        }

        private static void Opened(UiDriver ui)
        {
            // Waits until the page picture holds an image wider than 100 pixels, then lets queued
            // UI work run.
            UiDriver.Pump(() => ui.Form.pagePictureBox.Image != null && ui.Form.pagePictureBox.Image.Width > 100);
            UiDriver.Settle();
        }

        /// <summary>Signs invisibly, and answers the message box that follows into the list when one is given.</summary>
        private static void Sign(UiDriver ui, IList<string> messages = null)
        {
            // The answers are registered before the click that opens the sign form, and the answer
            // presses the form's btnSign. A message box after signing is answered OK, and its text
            // is added to messages.
            ui.Answer<SignForm>(form => UiDriver.Press(form, "btnSign"));
            if (messages != null)
                ui.AnswerMessage(DialogResult.OK, messages);
            UiDriver.Click(ui.Get<RadToggleButtonElement>("btnSign"));
        }

        private static void AssertFileToolsHidden(UiDriver ui)
        {
            // For a document opened from a URL or the portal, the file, metadata, certify and
            // add-field tools must be collapsed.
            foreach (var tool in new[] { "grpFile", "grpMetadata", "btnCertify", "btnAddSignatureField" })
                Assert.Equal(ElementVisibility.Collapsed, ui.Get<RadElement>(tool).Visibility);
        }

        /// <summary>
        /// Reads the file, verifies each signature and gives their names.
        /// </summary>
        private static IList<string> SignaturesOf(string file) => SignerTests.Verified(SignerTests.Fields(new MemoryStream(File.ReadAllBytes(file))));

        /// <summary>
        /// Starts the program in a process of its own (this assembly, whose Main hands on to Child), gives what it
        /// wrote, each dialog it showed among it, and checks that it ended by itself.
        /// </summary>
        private static string RunProgram(params string[] arguments)
        {
            // Each argument is put in quotes, so a path with spaces stays a single argument.
            var info = new ProcessStartInfo("mono", string.Join(" ", new[] { typeof(TestEnvironment).Assembly.Location }.Concat(arguments).Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (var process = Process.Start(info))
            {
                // Standard output is read asynchronously before waiting, so a full pipe cannot
                // stall the child while the test waits.
                var output = process.StandardOutput.ReadToEndAsync();
                // After 90 seconds the child is killed and waited for; the exit code must still be
                // 0.
                if (!process.WaitForExit(90000))
                {
                    process.Kill();
                    process.WaitForExit();
                }
                Assert.Equal(0, process.ExitCode);
                return output.Result;
            }
        }

        /// <summary>
        /// The start in a process of its own: Program.Main with the arguments, or with "revoke" the revocation check
        /// (RegisterValidation) of a MainForm from BindingModule, behind the licence check. Each dialog is written out
        /// ("MessageForm: text") and answered No, which closes a message box of one button too.
        /// </summary>
        internal static void Child(string[] arguments)
        {
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, args) =>
            {
                // Each form is reported and answered once, because Add is false for a form already
                // seen, so a form still open on a later tick is skipped.
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && answered.Add(f)).ToList())
                {
                    // A dialog's text is the text of its labels, joined with spaces.
                    Console.WriteLine(form.GetType().Name + ": " + string.Join(" ", form.Controls.OfType<Label>().Select(l => l.Text)));
                    // Answered outside the tick, so the timer ticks on for a box that the answer opens.
                    form.BeginInvoke(new Action(() => form.DialogResult = DialogResult.No));
                }
            };
            timer.Start();
            if (arguments[0] != "revoke")
            {
                // The timer ticks only while a message loop runs, such as the entry point's own
                // loop or a modal dialog's loop.
                typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[] { arguments });
                return;
            }

            var mainForm = BindingModule.CurrentKernel.Get<MainForm>();
            // Reading Handle creates the form's window, so calls marshalled onto it can run even
            // though the form is never shown.
            var handle = mainForm.Handle;
            UiDriver.Call(mainForm, "RegisterValidation");
            // A message loop with no main form keeps the timer and the check running until
            // something ends the loop or the process.
            Application.Run();
        }

        /// <summary>
        /// Calls the program's non-public Program.ValidateArguments by reflection with the parsed
        /// switches.
        /// </summary>
        private static IArgumentValidationResult ValidateArguments(IDictionary<string, string> switches) =>
            (IArgumentValidationResult)typeof(MainForm).Assembly.GetType("SOLLATRA.Desktop.UI.Program")
                .GetMethod("ValidateArguments", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { switches });

        [Theory]
        [InlineData("-t {out} -p {profile}", "The source file or folder (-s switch) is mandatory")]
        [InlineData("-s {pdf} -p {profile}", "The target file or folder (-t switch) is mandatory")]
        [InlineData("-s {pdf} -t {out}", "The profile file (-p switch) is mandatory")]
        [InlineData("-s {pdf} -t {out} -p {missing}.xml", "The profile file {missing}.xml was not found")]
        [InlineData("-s {pdf} -t {dir} -p {profile}", "If the source is a file then the target must be a file")]
        [InlineData("-s {dir} -t {out} -p {profile}", "If the target is a file then the source must be a file")]
        [InlineData("-s {missing} -t {dir} -p {profile}", "The source directory {missing} does not exist")]
        [InlineData("-s {missing}.pdf -t {out} -p {profile}", "The source file {missing}.pdf does not exist")]
        [InlineData("-s {dir} -t {missing} -p {profile}", "The target directory {missing} does not exist")]
        [InlineData("-s {pdf} -t {out} -p {profile} -r", null)]
        [InlineData("-s {dir} -t {dir} -p {profile}", null)]
        public void CommandLineArgumentsAreCheckedInTurnUpToTheFirstFault(string arguments, string message)
        {
            // The placeholders stand for a real PDF, an output path not yet created, a real
            // profile, the temp folder without its trailing '/', and a path under the temp folder
            // that does not exist.
            var names = new Dictionary<string, string>
            {
                ["{pdf}"] = PdfFile(), ["{out}"] = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf"), ["{profile}"] = ProfileFile(),
                ["{dir}"] = Path.GetTempPath().TrimEnd('/'), ["{missing}"] = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())
            };
            Func<string, string> fill = text => names.Aggregate(text, (t, name) => t.Replace(name.Key, name.Value));
            var words = fill(arguments).Split(' ');
            var switches = new Dictionary<string, string>();
            for (var i = 0; i < words.Length; i++)
                switches[words[i]] = i + 1 < words.Length && !words[i + 1].StartsWith("-") ? words[++i] : string.Empty;

            var result = ValidateArguments(switches);

            // Only the first problem is expected: a single message, or none when the arguments are
            // valid.
            Assert.Equal(message == null ? new string[0] : new[] { fill(message) }, result.Messages);
        }

        [Fact]
        public void CommandLineAsUsersRunItShowsAnArgumentFaultAndOtherwiseEndsAtTheLicence()
        {
            var source = PdfFile();
            var target = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");

            // A source file paired with a target folder is refused with a dialog.
            Assert.Contains("MessageForm: If the source is a file then the target must be a file", RunProgram("-s", source, "-t", Path.GetTempPath(), "-p", ProfileFile()));

            // Valid arguments show no dialog at all and end before signing, so no target is
            // written and the source stays.
            Assert.DoesNotContain("Form:", RunProgram("-s", source, "-t", target, "-p", ProfileFile(), "-r"));
            Assert.False(File.Exists(target));
            Assert.True(File.Exists(source));
        }

        [Fact]
        public void CommandLineSigningWithAProfileBehindTheLicenceCheck() => UiDriver.Run(ui =>
        {
            var kernel = BindingModule.CurrentKernel;
            // Certificates are listed through MainWindowJobsTests.StoreLister for this resolution
            // and any later one from the shared kernel.
            kernel.Rebind<ICertificateLister>().ToConstant(new MainWindowJobsTests.StoreLister());
            var form = kernel.Get<MainProfileForm>();
            var document = SignerTests.Pdf();

            // Record.Exception captures the error, so the test can still check what the signing
            // did.
            var error = Record.Exception(() => form.SignDocument(document, ProfileFile()));

            // The licence check in the constructor closed the form before it was shown, which disposes it, so
            // only the form's own closing after the signing fails.
            Assert.IsType<ObjectDisposedException>(error.InnerException);
            Assert.True(form.Signed);
            var fields = SignerTests.Fields(document);
            var name = Assert.Single(SignerTests.Verified(fields));
            // The document holds one verified signature, and its widget is on page 1.
            Assert.Equal(1, (int)fields.GetFieldPositions(name)[0]);
            form.Dispose();
        });

        [Fact]
        public void UrlWithLocalPathsRefusesAMissingOutputFolderOrInputFileAndOtherwiseEndsAtTheLicence()
        {
            var input = PdfFile();
            var output = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            var missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

            // An output path in a missing folder and a missing input file are each refused with
            // their own dialog naming the path.
            Assert.Contains($"MessageForm: Kan het uitgangspad {missing}/uit.pdf niet vinden.", RunProgram($"evmevik:///?inputpath={input}&outputpath={missing}/uit.pdf"));
            Assert.Contains($"MessageForm: Kan het invoerbestand {missing}.pdf niet vinden.", RunProgram($"evmevik:///?inputpath={missing}.pdf&outputpath={output}"));

            // With both paths valid, the licence form appears, then the closing message, and no
            // output is written.
            var refused = RunProgram($"evmevik:///?inputpath={input}&outputpath={output}");
            Assert.Contains("LicenseForm:", refused);
            Assert.Contains("MessageForm: De applicatie zal worden afgesloten", refused);
            Assert.False(File.Exists(output));
        }

        [Fact]
        public void UrlWithLocalPathsOpensWithoutFileToolsAndWritesTheSignedDocumentToTheOutputPath() => UiDriver.Run(ui =>
        {
            SignInvisiblyWithTestIdentity();
            var input = PdfFile();
            var output = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            // The paths are set on the form before it starts, so it opens the input and writes the
            // result to the output.
            ui.Start(form =>
            {
                form.OutputPath = output;
                form.InitPath = input;
            });
            Opened(ui);
            AssertFileToolsHidden(ui);

            Sign(ui);
            // After signing, the form disposes itself; the output file must then hold one
            // signature.
            UiDriver.Pump(() => ui.Form.IsDisposed);

            Assert.Single(SignaturesOf(output));
        });

        private static IDigitalServices Portal(int port, int documentId)
        {
            // DigitalServices is created by reflection from its type name in the UI assembly and
            // pointed at the local portal server.
            var portal = (IDigitalServices)Activator.CreateInstance(typeof(MainForm).Assembly.GetType("SOLLATRA.Desktop.UI.DigitalServices"));
            portal.ServiceUrl = "http://127.0.0.1:" + port;
            portal.DocumentId = documentId;
            portal.Username = "jan";
            portal.Token = "token0";
            portal.MessageId = "bericht1";
            return portal;
        }

        [Fact]
        public void PortalDocumentIsFetchedKeptAliveSignedSentBackAndTheProgramCloses() => UiDriver.Run(ui =>
        {
            SignInvisiblyWithTestIdentity();
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            File.WriteAllBytes(Path.Combine(folder, "7.pdf"), SignerTests.Pdf().ToArray());
            var port = FreePort();
            // The portal server serves the document whose id is the file name, here 7.pdf, and the
            // test expects the signed copy under received.
            var server = PortalServer.Program.Start(port, folder, new StringWriter());
            var portal = Portal(port, 7);
            ui.Start(form => form.DigitalServices = portal);
            Opened(ui);
            AssertFileToolsHidden(ui);

            // Each heartbeat sends the token of the one before; the stand-in refuses any other.
            var tokens = new HashSet<string> { portal.Token };
            // Add is true only for a token not seen before, so the wait ends when the third
            // distinct token appears, after two heartbeats.
            UiDriver.Pump(() => tokens.Add(portal.Token) && tokens.Count == 3, 20);

            var messages = new List<string>();
            Sign(ui, messages);
            UiDriver.Pump(() => ui.Form.IsDisposed);
            server.Stop();

            Assert.Equal(new[] { "Het document is ondertekend en verzonden naar het portaal. De applicatie wordt nu afgesloten." }, messages);
            Assert.Single(SignaturesOf(Path.Combine(folder, "received", "7.pdf")));
        });

        [Fact]
        public void PortalFetchThatFailsShowsItsMessage() => UiDriver.Run(ui =>
        {
            var port = FreePort();
            // The temp folder is served, and int.MaxValue is used as the document id, for which
            // the test expects the fetch to fail.
            var server = PortalServer.Program.Start(port, Path.GetTempPath(), new StringWriter());
            var messages = new List<string>();
            // Registered before the start, because the failure message shows up while the form is
            // opening.
            ui.AnswerMessage(DialogResult.OK, messages);

            ui.Start(form => form.DigitalServices = Portal(port, int.MaxValue));
            UiDriver.Pump(() => messages.Any());
            server.Stop();

            Assert.Equal(new[] { "Er is een fout opgetreden tijdens het ophalen van het PDF document." }, messages);
            // The file tools stay hidden even though no document was opened.
            AssertFileToolsHidden(ui);
        });

        [Fact]
        public void LicenceServiceRefusesSoTheRevocationCheckDeletesTheLicenceAndEndsTheProgram()
        {
            var log = new StringWriter();
            var port = FreePort();
            var server = LicenseServer.Program.Start(port, log);
            // Points the licence service at the local server and keeps the old address for the
            // finally block.
            var before = Setting("BrandLicenseService", $"http://127.0.0.1:{port}/LicenseService/LicenseService.svc");
            var licence = AppData + "license.lic";
            // A licence file must exist for the check to run. Its text is what the service
            // receives a hash of.
            File.WriteAllText(licence, "licentie");
            string output;
            try
            {
                output = RunProgram("revoke");
            }
            finally
            {
                Setting("BrandLicenseService", before);
                server.Stop();
            }

            Assert.Contains("MessageForm: De licentie is ingetrokken", output);
            // The revoke run shows the revocation dialog and deletes the licence file.
            Assert.False(File.Exists(licence));
            using (var sha256 = SHA256.Create())
                Assert.Equal($"ValidateLicense {BitConverter.ToString(sha256.ComputeHash(System.Text.Encoding.ASCII.GetBytes("licentie"))).Replace("-", "")} START: false", log.ToString().Trim());
        }

        [Fact]
        public void UpdateCheckAtStartOffersTheNewerVersionAndUpdateFormDownloadsItsSetupIntoUpdates() => UiDriver.Run(ui =>
        {
            var port = FreePort();
            var server = UpdateServer.Program.Start(port, "99.0.0.0");
            var before = Setting("DownloadBaseUrl", $"http://127.0.0.1:{port}/signer");
            var setup = AppData + @"Updates\setup_99.0.0.0.exe";
            // Any earlier download is removed, so the final comparison sees this run's bytes.
            File.Delete(setup);
            var messages = new List<string>();
            UpdateForm offered = null;
            try
            {
                // The offered UpdateForm is kept and its Install button pressed, which downloads
                // the setup into Updates.
                ui.Answer<UpdateForm>(form => UiDriver.Press(offered = form, "btnInstall"));
                // Setup.exe is no program here, so starting it fails.
                ui.AnswerMessage(DialogResult.OK, messages);
                ui.Start();
                // Waits until the update form has been shown and then hidden again.
                UiDriver.Pump(() => offered != null && !offered.Visible);
            }
            finally
            {
                Setting("DownloadBaseUrl", before);
                server.Stop();
            }

            // The saved setup must be byte for byte what the server serves for that version.
            Assert.Equal(UpdateServer.Program.Setup("99.0.0.0"), File.ReadAllBytes(setup));
            Assert.Equal(new[] { "De update kan niet worden geopend." }, messages);
        });

        [Theory]
        [InlineData("99.0.0.0", true)]
        [InlineData("0.0", false)]
        [InlineData("geen versie", false)]
        public void UpdateCheckInSettingsOffersOnlyANewerVersion(string version, bool offered) => UiDriver.Run(ui =>
        {
            var port = FreePort();
            var server = UpdateServer.Program.Start(port, version);
            var before = Setting("UpdateBaseUrl", $"http://127.0.0.1:{port}");
            var settings = BindingModule.CurrentKernel.Get<SettingsForm>();
            var messages = new List<string>();
            UpdateForm update = null;
            try
            {
                // A newer version opens the update form, which is answered with Postpone. An older
                // or unreadable version gives only a message box.
                if (offered)
                    ui.Answer<UpdateForm>(form => UiDriver.Press(update = form, "btnPostpone"));
                else
                    ui.AnswerMessage(DialogResult.OK, messages);
                settings.Show();
                UiDriver.Call(settings, "btnCheckForUpdate_Click", settings, EventArgs.Empty);
                // && binds tighter than ||, so the wait ends when the update form was shown and
                // hidden, or when a message arrived.
                UiDriver.Pump(() => update != null && !update.Visible || messages.Any());
            }
            finally
            {
                Setting("UpdateBaseUrl", before);
                server.Stop();
                settings.Dispose();
            }

            if (offered)
                Assert.Equal($"http://127.0.0.1:{port}/Download/99.0.0.0/Setup.exe", typeof(UpdateForm).GetProperty("DownloadUrl").GetValue(update));
            else
                Assert.Equal(new[] { "Er is geen update beschikbaar" }, messages);
        });
    }
}
