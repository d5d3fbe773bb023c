// Stand-in for SecureBlackbox's SBCertValidator, SBCRL and SBCRLStorage units: the certificate validator that
// DocumentValidator (004) and the signature handlers use, and the CRLs a signature carries. Validate is a simple
// real chain check with X509Chain over the user's and machine's stores and the known certificates (no revocation
// check). Written from the callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.X509;
using SBCustomCertStorage;
using SBX509;

namespace SBCertValidator
{
    public class TElX509CertificateValidator
    {
        private readonly List<TElX509Certificate> _known = new List<TElX509Certificate>();

        public bool ForceCompleteChainValidationForTrusted { get; set; }

        /// <summary>X509Chain reads the Windows (or Mono) stores itself.</summary>
        public void InitializeWinStorages() { }
        public void ClearTrustedCertificates() { }
        public void ClearBlockedCertificates() { }
        public void ClearKnownCertificates() => _known.Clear();
        public void ClearKnownCRLs() { }
        public void ClearKnownOCSPResponses() { }
        public void AddKnownCertificates(TElCustomCertStorage Storage) => _known.AddRange(Storage.Items);
        public void AddKnownCRLs(SBCRLStorage.TElMemoryCRLStorage Storage) { }

        /// <summary>
        /// cvOk when the chain reaches a trusted root; cvSelfSigned for an untrusted self-signed certificate; else
        /// cvInvalid with the reasons as bits: 2 revoked, 4 not yet valid, 8 expired, 16 bad signature, 32 unknown CA,
        /// 1024 key usage, 1 anything else.
        /// </summary>
        public void Validate(TElX509Certificate Certificate, TElCustomCertStorage AdditionalCertificates, bool CompleteChainValidation,
            DateTime ValidityMoment, ref TSBCertificateValidity Validity, ref int Reason)
        {
            var certificate = Certificate.ToX509Certificate2(false);
            var known = _known.Concat(AdditionalCertificates?.Items ?? new List<TElX509Certificate>()).Select(c => c.ToX509Certificate2(false));
            Reason = 0;
            foreach (var status in Build(certificate, known, ValidityMoment).ChainStatus)
                Reason |= status.Status switch
                {
                    X509ChainStatusFlags.NotTimeValid => certificate.NotAfter < ValidityMoment ? 8 : 4,
                    X509ChainStatusFlags.Revoked => 2,
                    X509ChainStatusFlags.NotSignatureValid => 16,
                    X509ChainStatusFlags.UntrustedRoot or X509ChainStatusFlags.PartialChain => 32,
                    X509ChainStatusFlags.NotValidForUsage => 1024,
                    _ => 1,
                };
            Validity = Reason == 0 ? TSBCertificateValidity.cvOk
                : Reason == 32 && certificate.Subject == certificate.Issuer ? TSBCertificateValidity.cvSelfSigned
                : TSBCertificateValidity.cvInvalid;
        }

        internal static X509Chain Build(X509Certificate2 certificate, IEnumerable<X509Certificate2> known, DateTime moment)
        {
            var chain = new X509Chain();
            chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            chain.ChainPolicy.VerificationTime = moment;
            chain.ChainPolicy.ExtraStore.AddRange(known.Where(c => c != null).ToArray());
            chain.Build(certificate);
            return chain;
        }
    }
}

namespace SBCRL
{
    public class TElCertificateRevocationList
    {
        internal X509Crl Crl { get; set; }

        public void Assign(TElCertificateRevocationList Source) => Crl = Source.Crl;
    }
}

namespace SBCRLStorage
{
    public class TElMemoryCRLStorage
    {
        internal List<SBCRL.TElCertificateRevocationList> Items { get; } = new List<SBCRL.TElCertificateRevocationList>();

        public int Count => Items.Count;
        public SBCRL.TElCertificateRevocationList get_CRLs(int Index) => Items[Index];

        public int Add(SBCRL.TElCertificateRevocationList Crl)
        {
            Items.Add(Crl);
            return Items.Count - 1;
        }
    }
}
