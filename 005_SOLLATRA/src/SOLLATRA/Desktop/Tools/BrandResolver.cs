/*
 * Reads the brand name, support email and license service address from app settings, using
 * built-in defaults when a key is missing.
 */
using System.Configuration;

namespace SOLLATRA.Desktop.Tools
{
    public static class BrandResolver
    {
        public static string Name => ConfigurationManager.AppSettings["BrandName"] ?? "ZalmeVel";

        public static string Email => ConfigurationManager.AppSettings["BrandSupportEmailAddress"] ?? "support@brand.example";

        public static string LicenseService => ConfigurationManager.AppSettings["BrandLicenseService"] ?? "https://licensing.example/LicenseService/LicenseService.svc";
    }
}
