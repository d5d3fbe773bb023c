using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using SOLLATRA.Desktop.DataTransfer;
using SOLLATRA.Desktop.Tools;
using NetLicense.Logic.Classes;
using Ninject;
using Telerik.WinControls;
using Telerik.WinControls.Localization;

namespace SOLLATRA.Desktop.UI
{
    /// <summary>
    /// Application.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main form.
        /// </summary>
        public static MainForm MainForm;
        /// <summary>
        /// Default license location under the roaming app data folder; in command-line mode a
        /// license.lic beside the executable replaces it.
        /// </summary>
        private static string _licensePath = Environment.ExpandEnvironmentVariables($@"%appdata%\{BrandResolver.Name}\PDFSigner\license.lic");
        private static string _tempPath = Environment.ExpandEnvironmentVariables($@"%appdata%\{BrandResolver.Name}\PDFSigner\Temp\");
        /// <summary>
        /// Set when a batch form closes without a signature, which stops the remaining files from
        /// being processed.
        /// </summary>
        private static bool _breakSigning;

        /// <summary>
        /// Counts processes whose name matches the entry assembly's file name within the current
        /// session only; the current process is included, so two running copies give 2 and
        /// therefore true.
        /// </summary>
        private static bool IsAlreadyRunning()
        {
            var processes = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location));
            var sessionId = Process.GetCurrentProcess().SessionId;
            return processes.Count(x => x.SessionId.Equals(sessionId)) > 1;
        }

        /// <summary>
        /// Both paths are expanded to full form and compared without regard to case, so "a.pdf" and
        /// "C:\work\A.PDF" match when the working folder is C:\work.
        /// </summary>
        private static bool IsSameFile(string first, string second) =>
            string.Equals(Path.GetFullPath(first), Path.GetFullPath(second), StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Stops at the first failed check, so the result holds at most one message.
        /// </summary>
        private static IArgumentValidationResult ValidateArguments(IDictionary<string, string> arguments)
        {
            var result = new ArgumentValidationResult();

            var source = string.Empty;
            // A missing switch leaves the value null; IsNullOrEmpty below treats null and an empty
            // value the same way.
            arguments.TryGetValue("-s", out source);
            var target = string.Empty;
            arguments.TryGetValue("-t", out target);
            var profile = string.Empty;
            arguments.TryGetValue("-p", out profile);

            if(string.IsNullOrEmpty(source))
            {
                result.Messages.Add($@"The source file or folder (-s switch) is mandatory");
                return result;
            }
            if (string.IsNullOrEmpty(target))
            {
                result.Messages.Add($@"The target file or folder (-t switch) is mandatory");
                return result;
            }
            if (string.IsNullOrEmpty(profile)) {
                result.Messages.Add($@"The profile file (-p switch) is mandatory");
                return result;
            }
            if (!File.Exists(profile)) {
                result.Messages.Add($@"The profile file {profile} was not found");
                return result;
            }
            
            // Only the .pdf suffix decides whether an argument is a file; any other value is
            // treated as a folder.
            var sourceIsFile = source.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase);
            var targetIsFile = target.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase);
            if (sourceIsFile && !targetIsFile)
            {
                result.Messages.Add($@"If the source is a file then the target must be a file");
                return result;
            }
            if (!sourceIsFile && targetIsFile)
            {
                result.Messages.Add($@"If the target is a file then the source must be a file");
                return result;
            }
            if(!sourceIsFile && !Directory.Exists(source))
            {
                result.Messages.Add($@"The source directory {source} does not exist");
                return result;
            }
            if (sourceIsFile && !File.Exists(source))
            {
                result.Messages.Add($@"The source file {source} does not exist");
                return result;
            }
            if (!targetIsFile && !Directory.Exists(target))
            {
                result.Messages.Add($@"The target directory {target} does not exist");
                return result;
            }

            return result;
        }

        /// <summary>
        /// Main function.
        /// </summary>
        [STAThread]
        static void Main(string[] arguments)
        {
            // This check runs before any directory or UI setup, so a second copy exits without
            // touching anything.
            if(IsAlreadyRunning())
            {
                RadMessageBox.Show("De applicatie kan één keer worden opgestart. Sluit eerst de andere instantie af en open dan een nieuwe", "Applicatie is al gestart", MessageBoxButtons.OK, RadMessageIcon.Error);
                Application.Exit();
                return;
            }

            CreateDirectories();
            // Enables TLS 1.0, 1.1 and 1.2 for later HTTPS calls made through ServicePointManager.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            if (arguments.Length >= 2 && !arguments[0].StartsWith(@"evmevik:///?"))
            {
                var switches = new Dictionary<string, string>();
                // Each switch takes the following argument as its value unless that argument
                // starts with "-". For "-s a.pdf -r -t b.pdf", -s gets a.pdf, -r gets an empty
                // value and -t gets b.pdf. A repeated switch makes Add throw.
                for (var i = 0; i <= arguments.Length - 1; i++)
                {
                    var @switch = arguments[i];
                    var value = string.Empty;
                    if (arguments.Length - 1 > i && !arguments[i + 1].StartsWith("-"))
                    {
                        value = arguments[i + 1];
                        i++;
                    }
                    switches.Add(@switch, value);
                }
                var result = ValidateArguments(switches);
                if(!result.IsValid)
                {
                    RadMessageBox.Show(string.Join("\r\n", result.Messages));
                    Application.Exit();
                }
                else {
                    // -r needs no value; its presence alone asks for the source to be deleted
                    // after signing.
                    var remove = switches.ContainsKey(@"-r");
                    var profile = switches["-p"];
                    var source = switches["-s"];
                    var target = switches["-t"];
                    var licenseFile = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\license.lic";
                    if (File.Exists(licenseFile)) _licensePath = licenseFile;
                    // The command-line mode needs the CommandLine right for the PDFSigner module;
                    // without it the program ends silently.
                    if(!LicenseValidator.AllowedModule(_licensePath, @"PDFSigner", @"CommandLine", LicenseCertificate.Certificate))
                    {
                        Application.Exit();
                        return;
                    }
                    if (File.Exists(source))
                    {
                        var mainProfileForm = BindingModule.CurrentKernel.Get<MainProfileForm>();
                        mainProfileForm.StartPosition = FormStartPosition.CenterScreen;
                        var tempPath = $@"{_tempPath}{Guid.NewGuid()}.tmp";
                        // The work runs once the form is shown, so the form is visible while it
                        // signs. The source is opened with read-write sharing and copied to a temp
                        // file, and the signer gets that temp stream rewound to the start.
                        mainProfileForm.Shown += (sender, eventArgs) =>
                        {
                            using (var tempStream = File.Create(tempPath)) {
                                using(var sourceStream = File.Open(source, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite))
                                    // Lees naar tempStream
                                    sourceStream.CopyTo(tempStream);
                                tempStream.Position = 0;
                                mainProfileForm.SignDocument(tempStream, profile);
                            }

                            // The target is overwritten only when signing succeeded; the temp copy
                            // is removed in either case.
                            if(mainProfileForm.Signed) File.Copy(tempPath, target, true);
                            File.Delete(tempPath);
                            // When the source and target resolve to the same path, deleting the
                            // source would remove the signed output, so this case is skipped.
                            if (remove && mainProfileForm.Signed && !IsSameFile(source, target)) File.Delete(source);
                        };
                        Application.Run(mainProfileForm);
                    }
                    else if (Directory.Exists(source))
                    {
                        // A trailing backslash is added so that target + fileName below forms a
                        // valid path.
                        if (!source.EndsWith(@"\")) source += @"\";
                        if (!target.EndsWith(@"\")) target += @"\";

                        var multiFiles = Directory.GetFiles(source, @"*.pdf");
                        // A folder with no PDFs ends the program without showing any form.
                        if (!multiFiles.Any()) return;

                        _breakSigning = false;
                        // Each file gets a new form and its own message loop, since each
                        // Application.Run blocks until that form closes.
                        foreach (var multiFile in multiFiles)
                        {
                            if (_breakSigning)
                            {
                                break;
                            }
                            var mainProfileForm = BindingModule.CurrentKernel.Get<MainProfileForm>();
                            mainProfileForm.StartPosition = FormStartPosition.CenterScreen;
                            // A local copy of the loop variable, captured by the Shown handler.
                            var multiFileLocal = multiFile;
                            var tempPath = $@"{_tempPath}{Guid.NewGuid()}.tmp";
                            mainProfileForm.Shown += (sender, eventArgs) =>
                            {
                                var fileName = Path.GetFileName(multiFileLocal);
                                using (var tempStream = File.Create(tempPath))
                                {
                                    using(var sourceStream = File.Open(multiFileLocal, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite))
                                        // Lees naar tempStream
                                        sourceStream.CopyTo(tempStream);
                                    tempStream.Position = 0;
                                    mainProfileForm.SignDocument(tempStream,profile);
                                }

                                // The signed file keeps its source file name inside the target
                                // folder.
                                if (mainProfileForm.Signed) File.Copy(tempPath, target + fileName, true);
                                File.Delete(tempPath);
                                if (remove && mainProfileForm.Signed && !IsSameFile(multiFileLocal, target + fileName)) File.Delete(multiFileLocal);
                            };
                            // Closing a form without a signature sets the flag, and the loop then
                            // stops before the next file.
                            mainProfileForm.Closed += (sender, eventArgs) =>
                            {
                                _breakSigning = !mainProfileForm.Signed;
                            };
                            Application.Run(mainProfileForm);
                        }
                    }                    
                }
            }
            else {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // The interactive UI always runs with the Dutch (Netherlands) culture, whatever
                // the system settings are.
                Application.CurrentCulture = new CultureInfo("nl-NL");
                LocalizationProvider<RadMessageLocalizationProvider>.CurrentProvider = new RadMessageBoxLocalization();
                // Temp cleanup on exit is registered only in this interactive branch.
                Application.ApplicationExit += ApplicationOnApplicationExit;
                AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;
                var path = arguments.Length > 0 ? arguments[0] : string.Empty;

                MainForm = BindingModule.CurrentKernel.Get<MainForm>();
                if (arguments.Length > 0 && arguments[0].StartsWith(@"evmevik:///?"))
                {
                    // The text after the prefix is split on "&" and then on "="; a pair without
                    // "=" makes the [1] index throw, and any text after a second "=" is dropped.
                    var argList = arguments[0].Replace(@"evmevik:///?", string.Empty).Split('&');
                    var collection = new NameValueCollection();
                    foreach (var item in argList)
                    {
                        collection.Add(item.Split('=')[0], item.Split('=')[1]);
                    }

                    // We hebben OF outputpath & inputpath nodig ofwel realm, documentId, username, token & messageId
                    if (!collection.AllKeys.Contains(@"realm") && collection.AllKeys.Contains(@"outputpath") &&
                        collection.AllKeys.Contains(@"inputpath"))
                    {
                        // Check outputpath
                        if (string.IsNullOrEmpty(collection[@"outputpath"]) ||
                            Path.GetDirectoryName(collection[@"outputpath"]) != null &&
                            !Directory.Exists(Path.GetDirectoryName(collection[@"outputpath"])))
                        {
                            RadMessageBox.Show(
                                $@"Kan het uitgangspad {collection[@"outputpath"]} niet vinden. De applicatie wordt nu afgesloten.",
                                @"Het uitgangspad bestaat niet");
                            Application.Exit();
                            return;
                        }

                        // Check of het inputpath bestaat
                        if (string.IsNullOrEmpty(collection[@"inputpath"]) || !File.Exists(collection[@"inputpath"]))
                        {
                            RadMessageBox.Show(
                                $@"Kan het invoerbestand {collection[@"inputpath"]} niet vinden. De applicatie wordt nu afgesloten.",
                                @"Het invoerbestand bestaat niet");
                            Application.Exit();
                            return;
                        }

                        // Both paths are passed to the form before it runs; the form decides how
                        // they are used.
                        MainForm.OutputPath = collection[@"outputpath"];
                        MainForm.InitPath = collection[@"inputpath"];
                    }
                    else
                    {
                        // Chosen when realm is present or either path is missing. documentId must
                        // parse as an integer, or int.Parse throws; the other values are
                        // URL-unescaped.
                        MainForm.DigitalServices = new DigitalServices()
                        {
                            DocumentId = int.Parse(collection[@"documentId"]),
                            ServiceUrl = Uri.UnescapeDataString(collection[@"realm"]),
                            Token = Uri.UnescapeDataString(collection[@"token"]),
                            Username = Uri.UnescapeDataString(collection[@"username"]),
                            MessageId = Uri.UnescapeDataString(collection[@"messageId"])
                        };
                    }
                }
                else
                {
                    // With no arguments InitPath is an empty string; a single argument without the
                    // prefix is taken as a path.
                    MainForm.InitPath = path;
                }

                Application.Run(MainForm);
            }
        }

        /// <summary>
        /// Create directories in appdata.
        /// </summary>
        private static void CreateDirectories()
        {
            // Each folder is created only if it is missing; the parent PDFSigner folder is listed
            // first.
            var pdfSignerDirectory = Environment.ExpandEnvironmentVariables(@"%appdata%\" + BrandResolver.Name +
                                                                            @"\PDFSigner\");
            var tempDirectory = Environment.ExpandEnvironmentVariables(@"%appdata%\" + BrandResolver.Name +
                                                                       @"\PDFSigner\Temp\");
            var signatureImageDirectory = Environment.ExpandEnvironmentVariables(@"%appdata%\" + BrandResolver.Name +
                                                                                 @"\PDFSigner\SignatureImages\");
            var profileDirectory = Environment.ExpandEnvironmentVariables(@"%appdata%\" + BrandResolver.Name +
                                                                          @"\PDFSigner\DocumentProfiles\");
            if (!Directory.Exists(pdfSignerDirectory)) Directory.CreateDirectory(pdfSignerDirectory);
            if (!Directory.Exists(tempDirectory)) Directory.CreateDirectory(tempDirectory);
            if (!Directory.Exists(signatureImageDirectory)) Directory.CreateDirectory(signatureImageDirectory);
            if (!Directory.Exists(profileDirectory)) Directory.CreateDirectory(profileDirectory);
        }

        private static void ApplicationOnApplicationExit(object sender, EventArgs eventArgs)
        {
            DeleteAllTemp();
        }

        /// <summary>
        /// Clears every file in Temp, including files left by earlier runs.
        /// </summary>
        private static void DeleteAllTemp()
        {
            var tempDirectory = Environment.ExpandEnvironmentVariables(@"%appdata%\" + BrandResolver.Name +
                                                                       @"\PDFSigner\Temp\");
            if (!Directory.Exists(tempDirectory)) return;
            var tempFiles = Directory.GetFiles(tempDirectory);
            foreach (var tempfile in tempFiles)
            {
                // A failure on one file, such as a lock, is ignored so that the other files are
                // still deleted.
                try
                {
                    File.Delete(tempfile);
                }
                catch (Exception)
                {
                    // ignored
                }
            }
        }

        /// <summary>
        /// Shows the message of any exception that nothing else caught.
        /// </summary>
        private static void CurrentDomainOnUnhandledException(object sender,
            UnhandledExceptionEventArgs unhandledExceptionEventArgs)
        {
            var exception = (Exception) unhandledExceptionEventArgs.ExceptionObject;
            MessageBox.Show(exception.Message, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
