// Stand-in for SecureBlackbox's SBPDF unit: TElPDFDocument, the PDF document that the Signer (004) and
// the 007 wrappers open, sign, change and save. Written from its callers. All members are plain for now
// (they return default or do nothing); the next issue gives them real work on iTextSharp.LGPLv2.Core.
using System;
using System.IO;
using SBDC;

namespace SBPDF
{
    public class TElPDFDocument : IDisposable
    {
        // Used by the Signer (004).
        public bool Adobe8Compatibility { get; set; }
        public int SignatureCount { get; internal set; }
        public int EmptySignatureFieldCount { get; internal set; }
        public int PageInfoCount { get; internal set; }
        public virtual TElPDFPageInfo get_PageInfos(int Index) => default;

        // Called by the 007 wrappers (the Signer reaches Open, Close, AddSignature, GetSignatureEntry,
        // GetEmptySignatureField, GetPageInfo, RemoveSignature(int) and RemoveEmptySignatureField(int)).
        public virtual int AddAttachedFile() => default;
        public virtual int AddSignature() => default;
        public virtual int AddSignature(int EmptySignatureField) => default;
        public virtual void ClearSignatures() { }
        public virtual void Close(bool Save) { }
        public virtual void CompleteAsyncOperation(Stream Stream, TElDCAsyncState AsyncState, TElPDFSecurityHandler Handler) { }
        public virtual void Decrypt() { }
        public virtual void Encrypt() { }
        public virtual TElPDFFileAttachment GetAttachedFile(int Index) => default;
        public virtual TElPDFRequirement GetDocumentRequirement(int Index) => default;
        public virtual TElPDFSignatureInfo GetEmptySignatureField(int Index) => default;
        public virtual TElPDFPageInfo GetPageInfo(int Index) => default;
        public virtual TElPDFSignature GetSignatureEntry(int Index) => default;
        public virtual TElDCAsyncState InitiateAsyncOperation() => default;
        public virtual TElDCAsyncState InitiateAsyncOperation(TSBDCAsyncSignMethod AsyncSignMethod) => default;
        public virtual TElPDFSignature InsertSignature(int Index) => default;
        public virtual void Open(Stream Stream) { }
        public virtual void RemoveAttachedFile(int Index) { }
        public virtual void RemoveEmptySignatureField(int Index) { }
        public virtual void RemoveEmptySignatureField(int Index, short SigRemoveOption) { }
        public virtual void RemoveSignature(int Index) { }
        public virtual void RemoveSignature(int Index, short SigRemoveOption) { }
        public virtual void SignAndEncrypt() { }

        public virtual void Dispose() { }
    }
}
