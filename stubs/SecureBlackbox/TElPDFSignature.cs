// Stand-in for SecureBlackbox's SBPDF unit: TElPDFSignature, one signature of a TElPDFDocument, as the Signer (004)
// and the 007 wrappers use it. A signature read from the document carries its dictionary's entries, its place and
// a security handler with its CMS; Validate checks the CMS (or the document timestamp) against the signed byte
// range. A new or updated one is written on close by Write, on iTextSharp.LGPLv2.Core. Written from the callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using iTextSharp.text.pdf;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.X509;
using SBPAdES;
using SBPDFCore;
using SBPDFSecurity;

namespace SBPDF
{
    public class TElPDFSignature : IDisposable
    {
        private static readonly PdfName Dss = new PdfName("DSS");
        private readonly TElPDFDocument _document;
        private readonly bool _new;
        private readonly int[] _byteRange;
        private readonly bool _coversWholeDocument;
        private readonly PdfPkcs7 _cms;
        private readonly TimeStampToken _documentTimestamp;
        private bool _update;

        public TElPDFSignature() { }

        internal TElPDFSignature(TElPDFDocument document)
        {
            _document = document;
            _new = true;
        }

        internal TElPDFSignature(TElPDFDocument document, PdfReader reader, string name)
        {
            _document = document;
            FieldName = name;
            var fields = reader.AcroFields;
            var dictionary = fields.GetSignatureDictionary(name);
            Reason = dictionary.GetAsString(PdfName.Reason)?.ToUnicodeString();
            Location = dictionary.GetAsString(PdfName.Location)?.ToUnicodeString();
            AuthorName = dictionary.GetAsString(PdfName.Name)?.ToUnicodeString();
            if (dictionary.GetAsString(PdfName.M) is PdfString date)
                SigningTime = PdfDate.Decode(date.ToString()).ToUniversalTime();
            SignatureType = (short)(dictionary.GetAsArray(PdfName.Reference) != null ? 2 : 1);
            var place = new TElPDFSignatureInfo(name, fields);
            Page = place.Page;
            Invisible = place.Invisible;
            WidgetProps.Width = place.Width;
            WidgetProps.Height = place.Height;
            WidgetProps.OffsetX = place.OffsetX;
            WidgetProps.OffsetY = place.OffsetY;
            _byteRange = dictionary.GetAsArray(PdfName.Byterange).ArrayList.Select(n => ((PdfNumber)n).IntValue).ToArray();
            _coversWholeDocument = fields.SignatureCoversWholeDocument(name);

            var subFilter = PdfName.DecodeName(dictionary.GetAsName(PdfName.Subfilter)?.ToString() ?? "/");
            var certificates = new X509Certificate[0];
            try
            {
                if (subFilter == "ETSI.RFC3161")
                {
                    var contents = dictionary.GetAsString(PdfName.Contents).GetOriginalBytes();
                    _documentTimestamp = new TimeStampToken(new CmsSignedData(ContentInfo.GetInstance(new Asn1InputStream(contents).ReadObject())));
                    certificates = _documentTimestamp.GetCertificates().EnumerateMatches(null).OrderBy(c => !_documentTimestamp.SignerID.Match(c)).ToArray();
                    SigningTime = _documentTimestamp.TimeStampInfo.GenTime;
                }
                else
                {
                    _cms = fields.VerifySignature(name);
                    certificates = new[] { _cms.SigningCertificate }.Concat(_cms.Certificates.Where(c => !c.Equals(_cms.SigningCertificate))).ToArray();
                    AuthorName = AuthorName ?? _cms.SignName;
                }
            }
            catch (Exception)
            {
                // A CMS that cannot be read leaves the signature without certificates; Validate reports it corrupted.
            }
            var handler = subFilter == "adbe.x509.rsa_sha1"
                ? new TElPDFPublicKeySecurityHandler { SignatureType = TSBPDFPublicKeySignatureType.pstX509RSASHA1 }
                : new TElPDFAdvancedPublicKeySecurityHandler
                {
                    PAdESSignatureType = subFilter == "ETSI.RFC3161" ? TSBPAdESSignatureType.pastDocumentTimestamp
                        : subFilter == "ETSI.CAdES.detached" ? TSBPAdESSignatureType.pastEnhanced : TSBPAdESSignatureType.pastBasic
                };
            handler.Load(certificates, _cms?.CrLs?.Cast<X509Crl>(), _cms?.TimeStampToken != null ? 1 : 0,
                DssItems(reader, "Certs").Select(b => new X509CertificateParser().ReadCertificate(b)));
            Handler = handler;
        }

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
        public string SignatureName => FieldName;

        internal string FieldName { get; set; }
        internal bool Changed => _new || _update;

        // Called by the 007 wrappers (the Signer reaches GetSignedVersion, IsDocumentSigned and Validate(),
        // and calls Update directly).

        /// <summary>Writes the revision this signature covers: the document up to the end of its byte range.</summary>
        public virtual void GetSignedVersion(Stream Stream) => Stream.Write(_document.Data, 0, _byteRange[2] + _byteRange[3]);

        /// <summary>Whether the signature is intact and covers the whole current file (nothing was added after it).</summary>
        public virtual bool IsDocumentSigned() => _coversWholeDocument && Intact();

        public virtual void Timestamp() { }

        /// <summary>Marks the signature for a long-term-validation update, written as a new revision on close.</summary>
        public virtual void Update() => _update = true;

        /// <summary>Checks the signature's cryptography and sets the handler's ValidationDetails from it and the chain.</summary>
        public virtual bool Validate()
        {
            var intact = Intact();
            (Handler as TElPDFAdvancedPublicKeySecurityHandler)?.Check(intact);
            return intact;
        }

        /// <summary>
        /// This overload checks nothing and always returns false in this stub, unlike
        /// SecureBlackbox, where it validates the signature as the parameterless Validate does; the
        /// argument is ignored.
        /// </summary>
        public virtual bool Validate(bool MDPLiberalMode) => default;

        public virtual void Dispose() { }

        private bool Intact()
        {
            try
            {
                if (_cms != null)
                    return _cms.Verify() && (_cms.TimeStampToken == null || _cms.VerifyTimestampImprint());
                if (_documentTimestamp == null)
                    return false;
                var signed = _document.Data.Skip(_byteRange[0]).Take(_byteRange[1]).Concat(_document.Data.Skip(_byteRange[2]).Take(_byteRange[3])).ToArray();
                var info = _documentTimestamp.TimeStampInfo;
                _documentTimestamp.Validate(((TElPDFPublicKeySecurityHandler)Handler).Certificates.GetCertificates(0).Bouncy);
                return DigestUtilities.CalculateDigest(info.MessageImprintAlgOid, signed).SequenceEqual(info.GetMessageImprintDigest());
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Writes this new signature, empty field or validation-data update into the document.</summary>
        internal byte[] Write(byte[] pdf)
        {
            if (_update)
                return TElPDFDocument.Append(pdf, AddValidationData);
            using (var reader = new PdfReader(pdf))
            {
                if (Page < 0 || Page >= reader.NumberOfPages)
                    throw new EElPDFError(720899, "Page index " + Page + " is out of bounds");
                var output = new MemoryStream();
                var place = new iTextSharp.text.Rectangle(WidgetProps.OffsetX, WidgetProps.OffsetY, WidgetProps.OffsetX + WidgetProps.Width, WidgetProps.OffsetY + WidgetProps.Height);
                if (EmptyField)
                {
                    var stamper = new PdfStamper(reader, output, '\0', true);
                    stamper.AddSignature(NewFieldName(reader.AcroFields), Page + 1, place.Left, place.Bottom, place.Right, place.Top);
                    stamper.Close();
                    return output.ToArray();
                }
                if (SignatureType == 2 && reader.AcroFields.GetSignatureNames().Count > 0)
                    throw new EElPDFError(0, "There is only one MDP signature allowed, and it must be the first signature of the document");
                var appearance = PdfStamper.CreateSignature(reader, output, '\0', null, true).SignatureAppearance;
                appearance.Reason = Reason;
                appearance.Location = Location;
                appearance.SignDate = SigningTime == default ? DateTime.Now : SigningTime.ToLocalTime();
                if (SignatureType == 2)
                    appearance.CertificationLevel = (AllowedChanges & 2) != 0 ? PdfSignatureAppearance.CERTIFIED_FORM_FILLING_AND_ANNOTATIONS
                        : (AllowedChanges & 1) != 0 ? PdfSignatureAppearance.CERTIFIED_FORM_FILLING : PdfSignatureAppearance.CERTIFIED_NO_CHANGES_ALLOWED;
                if (FieldName != null)
                    appearance.SetVisibleSignature(FieldName);
                else if (!Invisible)
                    appearance.SetVisibleSignature(place, Page + 1, null);
                if (!appearance.IsInvisible())
                {
                    appearance.Acro6Layers = true;
                    WidgetProps.Draw(appearance.GetLayer(2));
                }
                ((TElPDFAdvancedPublicKeySecurityHandler)Handler).Sign(appearance, AuthorName);
                return output.ToArray();
            }
        }

        private static string NewFieldName(AcroFields fields)
        {
            var number = 1;
            while (fields.GetFieldItem("Signature" + number) != null)
                number++;
            return "Signature" + number;
        }

        /// <summary>
        /// Long-term validation data: the certificates of the signature, of the handler's store and of their chains,
        /// and the CRLs of the signature, as the document security store (DSS) in the catalog, kept with its entries.
        /// </summary>
        private void AddValidationData(PdfReader reader, PdfStamper stamper)
        {
            var handler = (TElPDFAdvancedPublicKeySecurityHandler)Handler;
            PdfArray Streams(string key, IEnumerable<byte[]> items)
            {
                var array = reader.Catalog.GetAsDict(Dss)?.GetAsArray(new PdfName(key)) ?? new PdfArray();
                var kept = DssItems(reader, key).ToList();
                foreach (var item in items.Where(item => !kept.Any(item.SequenceEqual)))
                {
                    kept.Add(item);
                    array.Add(stamper.Writer.AddToBody(new PdfStream(item)).IndirectReference);
                }
                return array;
            }
            var dss = new PdfDictionary();
            dss.Put(new PdfName("Certs"), Streams("Certs", handler.ChainData()));
            dss.Put(new PdfName("CRLs"), Streams("CRLs", handler.CMS.CRLs.Items.Select(c => c.Crl.GetEncoded())));
            reader.Catalog.Put(Dss, stamper.Writer.AddToBody(dss).IndirectReference);
            TElPDFDocument.Rewrite(stamper, reader.Trailer.Get(PdfName.Root));
        }

        private static IEnumerable<byte[]> DssItems(PdfReader reader, string key) =>
            (reader.Catalog.GetAsDict(Dss)?.GetAsArray(new PdfName(key))?.ArrayList ?? new List<PdfObject>())
            .Select(item => PdfReader.GetStreamBytes((PrStream)PdfReader.GetPdfObject(item)));
    }
}
