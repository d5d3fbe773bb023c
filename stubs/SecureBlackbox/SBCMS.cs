// Stand-in for SecureBlackbox's SBCMS unit, apart from TElSignedCMSMessage (own file): the CMS content,
// message, signature and timestamp classes as the 008 wrappers call them. Written from the callers.
// Plain: every member exists and returns without doing the library's work.
using System.Collections;
using System.IO;
using SBCertValidator;
using SBCRLStorage;
using SBCustomCertStorage;
using SBDC;
using SBPKICommon;
using SBTSPClient;
using SBX509;

namespace SBCMS
{
    // The wrappers only pass the callback on, so its parameters are left open.
    public delegate void TSBCMSRemoteSignCallback();

    public enum TSBCMSTimestampType { }

    /// <summary>
    /// Init stores nothing. Read gives 0 and leaves the buffer as it was.
    /// </summary>
    public class TElCMSContent
    {
        public virtual int AddKnownHash() => default;
        public virtual int AddKnownHash(int AlgID, byte[] HashAlgParams, byte[] Hash) => default;
        public virtual void Clear() { }
        public virtual void ClearKnownHashes() { }
        public virtual void Init(byte[] Buffer, int StartIndex, int Size) { }
        public virtual void Init(Stream Stream, long Offset, long Size) { }
        public virtual int Read(ref byte[] Buffer, int StartIndex, int Size, long Offset) => default;
        public virtual void RemoveKnownHash(int Index) { }
    }

    public class TElCMSMessage
    {
        public virtual void Clear() { }
        public virtual void Close() { }
        public virtual void CreateNew(byte[] Buffer, int StartIndex, int Size) { }
        public virtual void CreateNew(Stream DataStream, long Offset, long Size) { }
        public virtual void Open(Stream CMSStream, Stream DataStream, long CMSCount, long DataCount) { }
        public virtual void Save(Stream DestStream) { }
    }

    /// <summary>
    /// Sign, SignRemote and the async methods return without producing a signature. The Add methods
    /// give 0.
    /// </summary>
    public class TElCMSSignature
    {
        public virtual void AddCompleteValidationData(TElCustomCertStorage Chain, TElMemoryCRLStorage CRLs, ArrayList OCSPResponses, bool ReferencesOnly) { }
        public virtual void AddCompleteValidationDataItem(TElX509Certificate Cert, TElMemoryCRLStorage CRLs, ArrayList OCSPResponses, bool ReferencesOnly) { }
        public virtual int AddContentTimestamp(byte[] Timestamp) => default;
        public virtual int AddContentTimestamp(TElCustomTSPClient TSPClient) => default;
        public virtual int AddCountersignature() => default;
        public virtual int AddCountersignature(byte[] Signature) => default;
        public virtual int AddTimestamp(byte[] Timestamp) => default;
        public virtual int AddTimestamp(TElCustomTSPClient TSPClient) => default;
        public virtual int AddValidationTimestamp(TElCustomTSPClient TSPClient, TSBCMSTimestampType TimestampType) => default;
        public virtual void Assign(TElCMSSignature Source) { }
        public virtual void ClearContentTimestamps() { }
        public virtual void ClearCountersignatures() { }
        public virtual void ClearTimestamps() { }
        public virtual void ClearValidationTimestamps() { }
        public virtual void CompleteAsyncSign(TElDCAsyncState AsyncState) { }
        public virtual TElCMSTimestamp GetContentTimestamp(int Index) => default;
        public virtual TElCMSSignature GetCountersignature(int Index) => default;
        /// <summary>
        /// Gives null here, as do all the Get methods in this class, whatever the index.
        /// </summary>
        public virtual TElSignedCMSMessage GetSignedCMSMessage() => default;
        public virtual TElCMSTimestamp GetTimestamp(int Index) => default;
        public virtual TElCMSTimestamp GetValidationTimestamp(int Index) => default;
        public virtual void InitiateAsyncSign(ref TElDCAsyncState State) { }
        public virtual void InitiateAsyncSign(TSBDCAsyncSignMethod AsyncSignMethod, ref TElDCAsyncState State) { }
        public virtual void InitiateAsyncSign(TElX509Certificate Cert, TElCustomCertStorage Chain, ref TElDCAsyncState State) { }
        public virtual void RemoveContentTimestamp(int Index) { }
        public virtual void RemoveCountersignature(int Index) { }
        public virtual void RemoveTimestamp(int Index) { }
        public virtual void RemoveValidationTimestamp(int Index) { }
        public virtual void Sign(TElX509Certificate Cert, TElCustomCertStorage Chain) { }
        public virtual void SignRemote(TElX509Certificate Cert, TSBCMSRemoteSignCallback SignCallback, object Param, TElCustomCertStorage Chain) { }
        public virtual void UpdateCMS() { }
        /// <summary>
        /// Each Validate overload gives its enum's default 0 without checking anything. The
        /// validator and options are ignored.
        /// </summary>
        public virtual TSBCMSSignatureValidity Validate() => default;
        public virtual TSBCMSAdvancedSignatureValidity Validate(short Options) => default;
        public virtual TSBCMSAdvancedSignatureValidity Validate(TElX509CertificateValidator Validator, short Options) => default;
    }

    public class TElCMSTimestamp
    {
        public virtual TElCMSSignature GetSignature(int Index) => default;
        public virtual void UpdateCMS() { }
        /// <summary>
        /// Gives false for any timestamp.
        /// </summary>
        public virtual bool Validate() => default;
    }
}
