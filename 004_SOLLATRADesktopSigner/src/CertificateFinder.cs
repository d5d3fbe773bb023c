/*
 * Finds a certificate in the current user's personal ("MY") system store by SHA-1 thumbprint,
 * opening a read-only store view limited to that one store. The thumbprint text is parsed into a
 * 160-bit digest for the search. With no match, a new empty certificate object is returned, never
 * null.
 */
using SBTypes;
using SBWinCertStorage;
using SBX509;

namespace SOLLATRA.Desktop.Signer
{
    public class CertificateFinder : ICertificateFinder
    {
        public TElX509Certificate GetCertificate(string thumbPrint)
        {
            var winCertStorage = new TElWinCertStorage
            {
                StorageType = TSBStorageType.stSystem,
                ReadOnly = true,
                TryCurrentUser = true,
                AccessType = TSBStorageAccessType.atCurrentUser
            };
            winCertStorage.SystemStores.BeginUpdate();
            try
            {
                winCertStorage.SystemStores.Clear();
                winCertStorage.SystemStores.Add("MY");
            }
            finally
            {
                winCertStorage.SystemStores.EndUpdate();
            }
           
            TMessageDigest160 hash = default(TMessageDigest160);
            SBUtils.__Global.StrToDigest160(thumbPrint, ref hash);
            int idx = winCertStorage.FindByHashSHA1(hash);

            TElX509Certificate certificate = new TElX509Certificate();

            // A negative index means no match, which leaves the empty certificate in place.
            if (idx >= 0)
            {
                certificate = winCertStorage.GetCertificates(idx);
            }
            return certificate;
        }
    }
}
