// Stand-in for SecureBlackbox's SBCustomCertStorage unit: TElCustomCertStorage, the base of the certificate
// storages (TElMemoryCertStorage for the Signer 004, TElPKCS11CertStorage for the 008 wrappers, which call
// these members through a cast). Written from its callers; plain for now, real work comes with the next issue.
using SBX509;

namespace SBCustomCertStorage
{
    public class TElCustomCertStorage
    {
        public virtual void Add(TElX509Certificate X509Certificate, bool CopyPrivateKey) { }
        public virtual TElX509Certificate GetCertificates(int Index) => default;
        public virtual void Remove(int Index) { }
    }
}
