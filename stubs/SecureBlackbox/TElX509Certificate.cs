// Stand-in for SecureBlackbox's SBX509 unit: TElX509Certificate, the certificate that the Signer (004) finds,
// stores and converts (a certificate made with new() is empty: no certificate was found), the validity values
// of a chain check, and the base of TElX509CertificateEx. Written from its callers.
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Security;

namespace SBX509
{
    public enum TSBCertificateValidity { cvOk, cvSelfSigned, cvInvalid, cvStorageError, cvChainUnvalidated }

    public class TElX509Certificate
    {
        public TElX509Certificate() { }

        internal TElX509Certificate(X509Certificate2 certificate) => Certificate = certificate;

        internal TElX509Certificate(Org.BouncyCastle.X509.X509Certificate certificate) => Certificate = new X509Certificate2(certificate.GetEncoded());

        /// <summary>The certificate, with its private key where the store has one; null for an empty certificate.</summary>
        internal X509Certificate2 Certificate { get; }

        internal Org.BouncyCastle.X509.X509Certificate Bouncy => DotNetUtilities.FromX509Certificate(Certificate);

        // Used by the Signer (004).
        public virtual X509Certificate2 ToX509Certificate2(bool WithPrivateKey) =>
            Certificate == null || WithPrivateKey ? Certificate : new X509Certificate2(Certificate.RawData);

        // Called by the 008 wrappers (through a cast from TElX509CertificateEx).
        public virtual byte[] WriteIssuer() => default;
        public virtual byte[] WriteSubject() => default;
    }
}
