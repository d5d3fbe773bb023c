using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;

namespace SOLLATRA.Desktop.Tests
{
    /// <summary>
    /// The program reads its entry assembly (licence-issuer resources, licence path); the test run makes the
    /// test assembly the entry assembly, and makes one signing certificate in the current user's store "MY", trusted as a root.
    /// </summary>
    public static class TestEnvironment
    {
        private static string _thumbprint;

        /// <summary>With arguments, a start of the program in a process of its own (StartsAndServicesTests.RunProgram).</summary>
        public static void Main(string[] arguments)
        {
            if (arguments?.Length > 0)
                StartsAndServicesTests.Child(arguments);
        }

        public static void UseTestAssemblyAsEntry()
        {
            lock (typeof(TestEnvironment))
                if (Assembly.GetEntryAssembly() == null)
                    AppDomain.CurrentDomain.ExecuteAssembly(typeof(TestEnvironment).Assembly.Location);
        }

        /// <summary>
        /// Thumbprint of a self-signed non-repudiation certificate with its private key, made with openssl and
        /// imported with certmgr (Mono cannot read OpenSSL 3's default PFX, hence the legacy algorithms).
        /// </summary>
        public static string CertificateThumbprint
        {
            get
            {
                lock (typeof(TestEnvironment))
                {
                    if (_thumbprint != null)
                        return _thumbprint;
                    var folder = Path.Combine(Path.GetTempPath(), "sollatra-cert-" + Guid.NewGuid().ToString("N"));
                    Directory.CreateDirectory(folder);
                    // certmgr writes the store "My", the program reads "MY": one folder under both names, made before
                    // certmgr runs, as a store that a test opened earlier may have made "MY" (with MONO_IOMAP, a new
                    // file then goes into whichever of two folders the file system lists first).
                    var certs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "certs");
                    var present = Directory.CreateDirectory(certs).GetDirectories().Select(d => d.Name).ToList();
                    var store = present.Contains("MY") ? "MY" : "My";
                    Directory.CreateDirectory(Path.Combine(certs, store));
                    foreach (var name in new[] { "My", "MY" }.Where(n => n != store && !present.Contains(n)))
                        Run("ln", "-s " + store + " " + name, certs);
                    X509Certificate2 certificate;
                    // Mono cannot use some of the keys that openssl makes (about one in a hundred here); the program then
                    // finds the certificate without its key, so another one is made.
                    do
                    {
                        Run("openssl", "req -x509 -newkey rsa:2048 -nodes -days 30 -subj \"/CN=Test Ondertekenaar/O=Test\" -addext keyUsage=critical,nonRepudiation -keyout key.pem -out cert.pem", folder);
                        Run("openssl", "pkcs12 -export -in cert.pem -inkey key.pem -out cert.pfx -passout pass:test -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1", folder);
                        Run("certmgr", "-add -c -p test My cert.pfx", folder);
                        certificate = new X509Certificate2(Path.Combine(folder, "cert.pem"));
                    }
                    while (SOLLATRA.Desktop.UI.IdentitiesForm.FindIdentity(certificate.Thumbprint) == null);
                    // The certificate is self-signed; trusting it lets a good signature validate as valid.
                    using (var root = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
                    {
                        root.Open(OpenFlags.ReadWrite);
                        root.Add(certificate);
                    }

                    _thumbprint = certificate.Thumbprint;
                    return _thumbprint;
                }
            }
        }

        private static void Run(string program, string arguments, string folder)
        {
            var info = new ProcessStartInfo(program, arguments) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var process = Process.Start(info))
            {
                var output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException(program + " " + arguments + ": " + output);
            }
        }
    }
}
