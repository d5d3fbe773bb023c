// Stand-in for SecureBlackbox's SBX509 unit: TElX509Certificate, the certificate that the Signer (004)
// finds, stores and converts, and the base of TElX509CertificateEx. Written from its callers. All members
// are plain for now; the next issue gives them real work.
using System.Security.Cryptography.X509Certificates;

namespace SBX509
{
    public class TElX509Certificate
    {
        // Used by the Signer (004).
        public virtual X509Certificate2 ToX509Certificate2(bool WithPrivateKey) => default;

        // Called by the 008 wrappers (through a cast from TElX509CertificateEx).
        public virtual byte[] WriteIssuer() => default;
        public virtual byte[] WriteSubject() => default;
    }
}
