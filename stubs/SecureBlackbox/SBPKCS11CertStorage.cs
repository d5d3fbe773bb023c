// Stand-in for SecureBlackbox's SBPKCS11CertStorage unit: the PKCS#11 certificate storage as the 008
// wrappers call it (three of them through TElCustomCertStorage). Written from the callers. Plain: every
// member exists and returns without doing the library's work.
using SBCustomCertStorage;
using SBCustomCrypto;
using SBPKCS11Base;
using SBX509;

namespace SBPKCS11CertStorage
{
    public class TElPKCS11CertStorage : TElCustomCertStorage
    {
        /// <summary>
        /// Writes nothing to the token and adds nothing to the inherited list that GetCertificates
        /// reads. The library stores the certificate in the session's token.
        /// </summary>
        public virtual void Add(int SessionIndex, TElX509Certificate X509Certificate, bool CopyPrivateKey, bool Exportable) { }
        public virtual void Add(int SessionIndex, TElX509Certificate X509Certificate, bool CopyPrivateKey, bool Exportable, byte[] ID, byte[] KeyLabel) { }
        public virtual int AddKey(TElKeyMaterial KeyMaterial, bool CopyPrivateKey, bool Exportable, byte[] ID, byte[] KeyLabel) => default;
        public virtual int AddKey(int SessionIndex, TElKeyMaterial KeyMaterial, bool CopyPrivateKey, bool Exportable, byte[] ID, byte[] KeyLabel) => default;
        public virtual int AddObject(TSBPKCS11ObjectType ObjectType, bool Token, bool Private, bool Modifiable, TElPKCS11AttributeList Attributes) => default;
        public virtual int AddObject(int SessionIndex, TSBPKCS11ObjectType ObjectType, bool Token, bool Private, bool Modifiable, TElPKCS11AttributeList Attributes) => default;
        public virtual void ClearObjects() { }
        public virtual void Close() { }
        public virtual void CloseAllSessions(TElPKCS11SlotInfo SlotInfo) { }
        public virtual void CloseSession(int SessionIndex) { }
        public virtual int CopyObject(TElPKCS11Object Obj, bool Token, bool Private, bool Modifiable, TElPKCS11AttributeList Attributes) => default;
        public virtual int CopyObject(int Index, bool Token, bool Private, bool Modifiable, TElPKCS11AttributeList Attributes) => default;
        public virtual void GetObjects(int CertIndex, ref TElPKCS11X509CertificateObject CertObject, ref TElPKCS11PrivateKeyObject PrivKeyObject, ref TElPKCS11PublicKeyObject PubKeyObject) { }
        public virtual void Open() { }
        /// <summary>
        /// Always gives null and opens no session, where the library opens one on the slot and
        /// returns its info.
        /// </summary>
        public virtual TElPKCS11SessionInfo OpenSession(int SlotIndex, bool ReadOnly) => default;
        public virtual void RefreshCertificateContexts(TElPKCS11SessionInfo SessionInfo) { }
        public virtual void RefreshObjectList(int SessionIndex) { }
        public virtual void RemoveKey(int Index) { }
        public virtual void RemoveObject(TElPKCS11Object Obj) { }
        public virtual void RemoveObject(int Index) { }
        public virtual void UpdateCertificateContexts(TElPKCS11SessionInfo SessionInfo) { }
    }
}
