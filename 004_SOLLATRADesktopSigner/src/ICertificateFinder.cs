/*
 * Contract that maps a thumbprint string to a SecureBlackbox X.509 certificate object.
 */
using SBX509;

namespace SOLLATRA.Desktop.Signer
{
      public interface ICertificateFinder
    {
        TElX509Certificate GetCertificate(string thumbPrint);
    }
}
