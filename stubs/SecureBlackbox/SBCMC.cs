// Stand-in for SecureBlackbox's SBCMC unit: the CMC full PKI request as the 008 wrappers call it.
// Written from the callers. Plain: every member exists and returns without doing the library's work.
using System.IO;
using SBCustomCertStorage;
using SBPKCS10;

namespace SBCMC
{
    public class TElControlAttribute { }

    public class TElFullPKIRequest
    {
        public virtual int AddCMS(TElFullPKIRequest CMS) => default;
        public virtual int AddCMS(byte[] CMS, byte[] ContentType) => default;
        public virtual int AddControlAttribute(TElControlAttribute Attr) => default;
        public virtual int AddOtherMsg(byte[] Msg, byte[] ContentType) => default;
        public virtual int AddRequest(TElCertificateRequest Req) => default;
        /// <summary>
        /// Both overloads give null, not a request built from the certificate request, so any use
        /// of the result throws a NullReferenceException.
        /// </summary>
        public static TElFullPKIRequest CreateSimpleRequest(TElCertificateRequest Request) => default;
        public static TElFullPKIRequest CreateSimpleRequest(TElCertificateRequest Request, TElCustomCertStorage EncryptionCertificates) => default;
        public virtual int GetBodyPartID(object Part) => default;
        public virtual void LoadFromBuffer(byte[] Buffer, int StartIndex, int Size) { }
        public virtual void LoadFromFile(string FileName) { }
        public virtual void LoadFromStream(Stream Strm) { }
        public virtual void RemoveCMS(int Index) { }
        public virtual void RemoveControlAttribute(int Index) { }
        public virtual void RemoveOtherMsg(int Index) { }
        public virtual void RemoveRequest(int Index) { }
        public virtual bool SaveToBuffer(ref byte[] Buffer, int StartIndex, ref int Size) => default;
        public virtual void SaveToFile(string FileName) { }
        public virtual void SaveToStream(Stream Strm) { }
    }
}
