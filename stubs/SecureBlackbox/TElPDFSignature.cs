// Stand-in for SecureBlackbox's SBPDF unit: TElPDFSignature, one signature (or empty signature field) of a
// TElPDFDocument, as the Signer (004) and the 007 wrappers use it. Written from its callers. All members
// are plain for now; the next issue gives them real work on iTextSharp.LGPLv2.Core.
using System;
using System.IO;

namespace SBPDF
{
    public class TElPDFSignature : IDisposable
    {
        // Used by the Signer (004). SignatureType: 1 = approval, 2 = certification (MDP).
        public TElPDFSignatureWidgetProps WidgetProps { get; } = new TElPDFSignatureWidgetProps();
        public int Page { get; set; }
        public string Reason { get; set; }
        public string Location { get; set; }
        public string AuthorName { get; set; }
        public bool Invisible { get; set; }
        public bool EmptyField { get; set; }
        public int AllowedChanges { get; set; }
        public short SignatureType { get; set; }
        public TElPDFSecurityHandler Handler { get; set; }
        public DateTime SigningTime { get; set; }
        public string SignatureName { get; internal set; }

        // Called by the 007 wrappers (the Signer reaches GetSignedVersion, IsDocumentSigned and Validate(),
        // and calls Update directly).
        public virtual void GetSignedVersion(Stream Stream) { }
        public virtual bool IsDocumentSigned() => default;
        public virtual void Timestamp() { }
        public virtual void Update() { }
        public virtual bool Validate() => default;
        public virtual bool Validate(bool MDPLiberalMode) => default;

        public virtual void Dispose() { }
    }
}
