// Stand-in for the company's licence library NetLicense (NetLicense.Logic.Classes), which cannot be had.
// It refuses every licence and every module, so the program's licence checks stay in force.
namespace NetLicense.Logic.Classes
{
    public static class LicenseValidator
    {
        public static bool IsValid(string licensePath, string product, byte[] issuerCertificate)
        {
            return false;
        }

        public static bool AllowedModule(string licensePath, string product, string module, byte[] issuerCertificate)
        {
            return false;
        }
    }
}
