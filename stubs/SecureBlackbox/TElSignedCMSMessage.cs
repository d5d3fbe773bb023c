// Stand-in for SecureBlackbox's SBCMS unit: TElSignedCMSMessage, a signed CMS (PKCS#7) message. The Signer
// (004) reads one from a PDF signature (CRLs, and ExtractAllCertificates through its 008 wrapper); the 008
// wrappers call the rest. Written from its callers; plain for now, real work comes with the next issue.
using System.Collections;
using SBCRLStorage;
using SBCustomCertStorage;

namespace SBCMS
{
    public class TElSignedCMSMessage
    {
        // Used by the Signer (004).
        public TElMemoryCRLStorage CRLs { get; } = new TElMemoryCRLStorage();

        // Called by the 008 wrappers.
        public virtual int AddSignature() => default;
        public virtual void ClearSignatures() { }
        public virtual void ExtractAllCertificates(TElCustomCertStorage Storage) { }
        public virtual void ExtractAllValidationElements(TElCustomCertStorage Storage, TElMemoryCRLStorage Crls, ArrayList Ocsps) { }
        public virtual TElCMSSignature GetSignature(int Index) => default;
        public virtual void RemoveSignature(int Index) { }
    }
}
