using System;
using System.ServiceModel;
using System.Threading.Tasks;
using SOLLATRA.Desktop.Tools;
using SOLLATRA.Desktop.UI.LicenseService;

namespace SOLLATRA.Desktop.UI
{
    public class LicenseActivator : ILicenseActivator
    {
        /// <summary>
        /// Calls the licence service at BrandResolver.LicenseService, over TLS when the address is https. The call is
        /// the plain one on a pool thread: Mono's WCF client has no task-based operations (ValidateLicenseAsync fails).
        /// </summary>
        public async Task<bool> ActivateLicense(string hash, string usageType)
        {
            var address = new EndpointAddress(BrandResolver.LicenseService);
            var binding = new BasicHttpBinding(address.Uri.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            using (var client = new LicenseServiceClient(binding, address))
            {
                return await Task.Run(() => client.ValidateLicense(hash, usageType));
            }
        }
    }
}
