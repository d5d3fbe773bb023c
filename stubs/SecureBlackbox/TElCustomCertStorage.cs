// Stand-in for SecureBlackbox's SBCustomCertStorage unit: TElCustomCertStorage, the base of the certificate
// storages (TElMemoryCertStorage and TElWinCertStorage for the Signer 004, TElPKCS11CertStorage for the 008
// wrappers, which call these members through a cast): a list of certificates. Written from its callers.
using System.Collections.Generic;
using SBX509;

namespace SBCustomCertStorage
{
    public class TElCustomCertStorage
    {
        internal List<TElX509Certificate> Items { get; } = new List<TElX509Certificate>();

        public virtual void Add(TElX509Certificate X509Certificate, bool CopyPrivateKey) => Items.Add(X509Certificate);
        public virtual TElX509Certificate GetCertificates(int Index) => Items[Index];
        public virtual void Remove(int Index) => Items.RemoveAt(Index);
    }
}
