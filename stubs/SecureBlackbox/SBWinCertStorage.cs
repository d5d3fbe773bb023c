// Stand-in for SecureBlackbox's SBWinCertStorage and SBStringList units: TElWinCertStorage, the Windows system
// certificate stores that CertificateFinder (004) searches by SHA-1 hash, read through X509Store (under Mono its
// stores), and the string list that names the stores. Written from the caller.
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using SBCustomCertStorage;
using SBStringList;
using SBTypes;
using SBX509;

namespace SBWinCertStorage
{
    public enum TSBStorageType { stSystem, stRegistry }

    public enum TSBStorageAccessType { atCurrentUser, atLocalMachine }

    public class TElWinCertStorage : TElCustomCertStorage
    {
        public TSBStorageType StorageType { get; set; }
        public bool ReadOnly { get; set; }
        public bool TryCurrentUser { get; set; }
        public TSBStorageAccessType AccessType { get; set; }
        public TElStringList SystemStores { get; } = new TElStringList();

        /// <summary>Reads the system stores and gives the index of the certificate with that thumbprint, or -1.</summary>
        public int FindByHashSHA1(TMessageDigest160 Digest)
        {
            Items.Clear();
            foreach (var name in SystemStores)
            {
                var store = new X509Store(name, AccessType == TSBStorageAccessType.atLocalMachine ? StoreLocation.LocalMachine : StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);
                Items.AddRange(store.Certificates.Cast<X509Certificate2>().Select(c => new TElX509Certificate(c)));
                store.Close();
            }
            return Items.FindIndex(c => c.Certificate.Thumbprint == Digest.Hex);
        }
    }
}

namespace SBStringList
{
    public class TElStringList : List<string>
    {
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
}
