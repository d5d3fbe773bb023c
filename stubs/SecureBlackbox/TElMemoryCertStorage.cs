// Stand-in for SecureBlackbox's SBCustomCertStorage unit: TElMemoryCertStorage, the in-memory certificate
// storage of the Signer (004). Written from its callers; plain for now, real work comes with the next issue.
using SBX509;

namespace SBCustomCertStorage
{
    public class TElMemoryCertStorage : TElCustomCertStorage
    {
        public int Count { get; internal set; }
        public int ChainCount { get; internal set; }
        public virtual void Clear() { }
        public virtual TElX509Certificate get_Certificates(int Index) => default;
        public virtual int get_Chains(int Index) => default;
    }
}
