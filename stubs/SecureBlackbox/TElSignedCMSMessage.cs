// Stand-in for SecureBlackbox's SBCMS unit: TElSignedCMSMessage, a signed CMS (PKCS#7) message. The Signer (004)
// reads a PDF signature's one (CRLs, and ExtractAllCertificates through its 008 wrapper); the other members, which
// only the 008 wrappers call, stay plain. Written from its callers.
using System.Collections;
using System.Collections.Generic;
using SBCRLStorage;
using SBCustomCertStorage;
using SBX509;

namespace SBCMS
{
    public class TElSignedCMSMessage
    {
        internal List<TElX509Certificate> Certificates { get; } = new List<TElX509Certificate>();

        // Used by the Signer (004).
        public TElMemoryCRLStorage CRLs { get; } = new TElMemoryCRLStorage();

        public virtual void ExtractAllCertificates(TElCustomCertStorage Storage) => Certificates.ForEach(c => Storage.Add(c, false));

        // Called by the 008 wrappers.
        public virtual int AddSignature() => default;
        public virtual void ClearSignatures() { }
        public virtual void ExtractAllValidationElements(TElCustomCertStorage Storage, TElMemoryCRLStorage Crls, ArrayList Ocsps) { }
        public virtual TElCMSSignature GetSignature(int Index) => default;
        public virtual void RemoveSignature(int Index) { }
    }
}
