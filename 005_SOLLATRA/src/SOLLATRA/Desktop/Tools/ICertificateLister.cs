using System;
using System.Security.Cryptography.X509Certificates;

namespace SOLLATRA.Desktop.Tools
{
    public interface ICertificateLister
    {
        /// <summary>
        /// Returns null when the user cancels.
        /// </summary>
        X509Certificate2 Select(IntPtr windowHandle);

        bool IsAvailable(string thumbPrint);
    }
}
