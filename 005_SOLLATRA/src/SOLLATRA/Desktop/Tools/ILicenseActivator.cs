using System.Threading.Tasks;

namespace SOLLATRA.Desktop.Tools
{
    public interface ILicenseActivator
    {
        /// <summary>
        /// Asks the licence service whether the licence with this hash may be used; false means revoked.
        /// </summary>
        Task<bool> ActivateLicense(string hash, string usageType);
    }
}
