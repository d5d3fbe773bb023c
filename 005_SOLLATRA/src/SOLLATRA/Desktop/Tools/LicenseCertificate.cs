/*
 * Returns the license issuer certificate as bytes, copied from a resource embedded in the entry
 * assembly and chosen by the configured brand name.
 */
using System;
using System.IO;
using System.Reflection;

namespace SOLLATRA.Desktop.Tools
{
    public static class LicenseCertificate
    {
        public static byte[] Certificate
        {
            get
            {
                // An unset BrandName also resolves to the default brand, so only a different
                // configured name selects the second file.
                string resource = BrandResolver.Name == "ZalmeVel" ? "ZalmeVelLicenseIssuer.cer" : "TorneniaLicenseIssuer.cer";
                var assembly = Assembly.GetEntryAssembly();
                // A missing resource gives a null stream, which is raised as an exception instead
                // of returning empty bytes.
                using (Stream stream = assembly.GetManifestResourceStream("SOLLATRA.Desktop.UI." + resource))
                    if (stream == null)
                        throw new Exception("License certificate not found");
                    else
                        using (MemoryStream ms = new MemoryStream())
                        {
                            stream.CopyTo(ms);
                            return ms.ToArray();
                        }
            }
        }
    }
}
