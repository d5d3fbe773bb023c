// Stand-in for SecureBlackbox's SBCustomCertStorage unit: TElMemoryCertStorage, the in-memory certificate storage
// of the Signer (004). Its one chain starts at the first certificate (a signature's signer). Written from its callers.
using SBX509;

namespace SBCustomCertStorage
{
    public class TElMemoryCertStorage : TElCustomCertStorage
    {
        public int Count => Items.Count;
        public int ChainCount => Items.Count > 0 ? 1 : 0;
        public virtual void Clear() => Items.Clear();
        public virtual TElX509Certificate get_Certificates(int Index) => Items[Index];
        public virtual int get_Chains(int Index) => 0;
    }
}
