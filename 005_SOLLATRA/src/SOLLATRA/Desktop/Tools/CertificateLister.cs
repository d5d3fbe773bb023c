namespace SOLLATRA.Desktop.Tools 
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;

    using NetLicense.Logic.Classes;

    // ReSharper disable once UnusedMember.Global

    /// <summary>
    /// The certificate lister.
    /// </summary>
    public class CertificateLister : ICertificateLister
    {
        /// <summary>
        /// The product.
        /// </summary>
        private const string Product = "PDFSigner";

        /// <summary>
        /// The _location of the license.
        /// </summary>
        private readonly string _licensePath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\license.lic";

        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateLister"/> class.
        /// </summary>
        public CertificateLister()
        {
            // When no license file sits next to the entry assembly, the path falls back to the
            // per-user application data folder; that fallback is used even if no file exists there
            // either.
            if (!File.Exists(this._licensePath))
            {
                this._licensePath = Environment.ExpandEnvironmentVariables("%appdata%\\" + BrandResolver.Name + "\\PDFSigner\\license.lic");
            }
        }

        /// <summary>
        /// Select a certificate.
        /// </summary>
        /// <param name="windowHandle">The window handle.</param>
        /// <returns>
        /// The <see cref="X509Certificate2"/>.
        /// </returns>
        public X509Certificate2 Select(IntPtr windowHandle)
        {
            // The dialog only offers the certificates that pass the filter; if the collection is
            // empty the dialog still opens with nothing to select.
            var certificateCollection =
                X509Certificate2UI.SelectFromCollection(
                    new X509Certificate2Collection(this.GetCertificates().ToArray()),
                        "Selecteer uw identiteit",
                        "Deze identiteit wordt gebruikt voor het ondertekenen van PDF documenten.",
                        X509SelectionFlag.SingleSelection,
                        windowHandle);

            // Cancelling the dialog returns an empty collection, which becomes null here, so
            // callers must handle null.
            return certificateCollection.Count > 0 ? certificateCollection[0] : null;
        }

        /// <summary>
        /// Determine whether a certificate with the given thumb print is available.
        /// </summary>
        /// <param name="thumbPrint">The thumb print.</param>
        /// <returns>
        /// True if the certificate is available.
        /// </returns>
        public bool IsAvailable(string thumbPrint)
        {
            // The thumbprint comparison ignores case; a null thumbPrint argument throws when a
            // certificate with a thumbprint is reached.
            var certificate = this.GetCertificates().FirstOrDefault(p => p.Thumbprint != null && p.Thumbprint.ToLower().Equals(thumbPrint.ToLower()));
            return certificate != null && certificate.HasPrivateKey;
        }

        /// <summary>
        /// Get the valid certificates.
        /// </summary>
        /// <returns>
        /// The <see cref="IEnumerable{X509Certificate2}"/>.
        /// </returns>
        private IEnumerable<X509Certificate2> GetCertificates()
        {
            // The license check runs on every call to Select and IsAvailable, so a license file
            // swapped while the tool is running takes effect on the next listing.
            var extensiveCertificateSupport = LicenseValidator.AllowedModule(this._licensePath, Product, "ExtensiveCertificateSupport", LicenseCertificate.Certificate);
            var store = new X509Store(StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);

            if (Debugger.IsAttached)
            {
                // Under a debugger the filter keeps every unexpired certificate that has a private
                // key, compared against UTC, and ignores the key usage, issuer and license checks.
                return store.Certificates.OfType<X509Certificate2>().Where(p => p.HasPrivateKey && p.NotBefore <= DateTime.UtcNow && p.NotAfter >= DateTime.UtcNow);
            }

            // Without a debugger a certificate is listed only when it has a private key, is within
            // its validity window in local time, matches one of the usage or issuer rules, and the
            // license allows the module; without that module the list is always empty.
            return store.Certificates.OfType<X509Certificate2>().Where(
                p => p.HasPrivateKey && p.NotBefore <= DateTime.Now && p.NotAfter >= DateTime.Now &&
                     (p.Extensions.OfType<X509KeyUsageExtension>().Any(ext => ext.KeyUsages == X509KeyUsageFlags.NonRepudiation) ||
                     p.Extensions.OfType<X509EnhancedKeyUsageExtension>().Any(pp => pp.EnhancedKeyUsages.OfType<Oid>().Any(ppp => ppp.Value == "1.2.840.113583.1.1.5")) ||
                     p.IssuerName.Name == "CN=Digitale Services Secure eBusiness Root CA - G2, OU=IDS, O=ZalmeVel B.V., C=NL" ||
                     p.IssuerName.Name == "CN=Digitale Services Secure eBusiness CA 1, OU=IDS, O=ZalmeVel B.V., C=NL") & extensiveCertificateSupport);
        }
    }
}
