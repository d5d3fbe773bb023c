// Stand-in for SecureBlackbox's SBPKCS11Base unit: the PKCS#11 session and the object types that the 008
// wrappers pass on or hand back. Written from the callers. Plain: every member exists and returns without
// doing the library's work.
namespace SBPKCS11Base
{
    public enum TSBPKCS11ObjectType { }

    public class TElPKCS11AttributeList { }
    public class TElPKCS11Object { }
    public class TElPKCS11PrivateKeyObject { }
    public class TElPKCS11PublicKeyObject { }
    public class TElPKCS11SlotInfo { }
    public class TElPKCS11X509CertificateObject { }

    public class TElPKCS11SessionInfo
    {
        public virtual void AcquireSession() { }
        public virtual int AddGeneratedObject(uint Handle) => default;
        public virtual int AddObject(TSBPKCS11ObjectType ObjectType, bool Token, TElPKCS11AttributeList Attributes) => default;
        public virtual int AddObject(TSBPKCS11ObjectType ObjectType, bool Token, bool Private, bool Modifiable, TElPKCS11AttributeList Attributes) => default;
        public virtual void ClearObjectInstances() { }
        public virtual void ClearObjects() { }
        public virtual bool Close() => default;
        public virtual int CopyObject(TElPKCS11Object Obj, bool Token, bool Private, bool Modifiable, TElPKCS11AttributeList Attributes) => default;
        public virtual int CopyObject(int Index, bool Token, bool Private, bool Modifiable, TElPKCS11AttributeList Attributes) => default;
        /// <summary>
        /// Gives null for every handle, where the library looks up the session's object with that
        /// handle.
        /// </summary>
        public virtual TElPKCS11Object GetObjectByHandle(uint Handle) => default;
        public virtual TElPKCS11Object GetObjectBySubjectOrID(TSBPKCS11ObjectType ObjectType, byte[] Subject, byte[] ID) => default;
        public virtual TElPKCS11Object GetObjectBySubjectOrID(TSBPKCS11ObjectType ObjectType, byte[] Subject, byte[] ID, bool SubjectMustMatch, bool IDMustMatch) => default;
        public virtual void InitPIN(string Pin) { }
        /// <summary>
        /// Accepts any PIN and user type and never fails, whereas the library passes them to the
        /// token's login, which rejects a wrong PIN.
        /// </summary>
        public virtual void Login(int UserType, string PIN) { }
        public virtual void Logout() { }
        public virtual void RefreshObjectList() { }
        public virtual void ReleaseSession() { }
        public virtual void RemoveObject(TElPKCS11Object Obj) { }
        public virtual void RemoveObject(int Index) { }
        public virtual void RemoveObjectByHandle(uint Handle) { }
        public virtual void SetPIN(string OldPin, string NewPin) { }
        public virtual void UpdateObjectList() { }
    }
}
