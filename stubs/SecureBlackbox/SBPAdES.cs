// Stand-in for SecureBlackbox's SBPDFSecurity and SBPAdES units: the public-key security handlers that sign a PDF
// signature and report what validation found, and the revocation information they carry. Signing hands on to
// iTextSharp.LGPLv2.Core: a CMS (PKCS#7 detached, ETSI.CAdES.detached for pastEnhanced) over the byte range with
// SHA-256, built with BouncyCastle for the store's certificate and signed with its private key, with an RFC 3161
// timestamp as unsigned attribute when a TSP client is set; pastDocumentTimestamp writes an ETSI.RFC3161 document
// timestamp.
// Written from the Signer's (004) calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.security;
using Org.BouncyCastle.Security;
using SBCertValidator;
using SBCMS;
using SBCRL;
using SBCryptoProvWin32;
using SBCustomCertStorage;
using SBPDF;
using SBPDFCore;
using SBPDFSecurity;
using SBPKICommon;
using SBTSPClient;
using SBX509;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;
using X509Crl = Org.BouncyCastle.X509.X509Crl;

namespace SBPDFSecurity
{
    public static class __Global
    {
        public static void Initialize() { }
    }

    public enum TSBPDFPublicKeySignatureType { pstPKCS7SHA1, pstX509RSASHA1 }

    public class TElPDFPublicKeySecurityHandler : TElPDFSecurityHandler
    {
        public TSBPDFPublicKeySignatureType SignatureType { get; set; }

        /// <summary>The signature's certificates, the signer's first.</summary>
        public TElMemoryCertStorage Certificates { get; } = new TElMemoryCertStorage();

        internal virtual void Load(IEnumerable<X509Certificate> certificates, IEnumerable<X509Crl> crls, int timestamps, IEnumerable<X509Certificate> stored)
        {
            foreach (var certificate in certificates)
                Certificates.Add(new TElX509Certificate(certificate), false);
        }
    }

    public class TElPDFPublicKeyRevocationInfo
    {
        private readonly List<TElCertificateRevocationList> _crls = new List<TElCertificateRevocationList>();

        public TElMemoryCertStorage Certificates { get; } = new TElMemoryCertStorage();
        public int CRLCount => _crls.Count;
        public TElCertificateRevocationList get_CRLs(int Index) => _crls[Index];

        public int AddCRL()
        {
            _crls.Add(new TElCertificateRevocationList());
            return _crls.Count - 1;
        }

        /// <summary>Adds the source's certificates and CRLs; with Clear, in place of this one's.</summary>
        public void Assign(TElPDFPublicKeyRevocationInfo Source, bool Clear)
        {
            if (Clear)
            {
                Certificates.Clear();
                _crls.Clear();
            }
            Source.Certificates.Items.ForEach(c => Certificates.Add(c, false));
            _crls.AddRange(Source._crls);
        }
    }
}

namespace SBPAdES
{
    public static class __Global
    {
        public static void Initialize() { }
    }

    public enum TSBPAdESSignatureType { pastBasic, pastEnhanced, pastDocumentTimestamp }

    public delegate void TSBPDFCertValidatorPreparedEvent(object Sender, ref TElX509CertificateValidator CertValidator, TElX509Certificate Certificate);

    public class TElPDFAdvancedPublicKeySecurityHandler : TElPDFPublicKeySecurityHandler, IDisposable
    {
        public TElCustomCertStorage CertStorage { get; set; }
        /// <summary>
        /// Only stored here. The signature is always made with SHA-256 (see KeySignature), whereas
        /// the library's handler digests with the algorithm set in this property.
        /// </summary>
        public int HashAlgorithm { get; set; }
        public string CustomName { get; set; }
        public TSBPAdESSignatureType PAdESSignatureType { get; set; }
        public bool ForceCompleteChainValidation { get; set; }
        /// <summary>
        /// Only stored here. Signing collects no CRLs or OCSP responses, so RevocationInfo stays
        /// empty unless it is filled by hand, whereas the library gathers them while signing when
        /// this is set.
        /// </summary>
        public bool AutoCollectRevocationInfo { get; set; }
        public bool IgnoreChainValidationErrors { get; set; }
        public bool IncludeRevocationInfoToAdbeAttribute { get; set; }
        public TElCustomTSPClient TSPClient { get; set; }

        public int TimestampCount { get; private set; }
        public TSBCMSAdvancedSignatureValidity ValidationDetails { get; private set; } = TSBCMSAdvancedSignatureValidity.casvUnknown;
        public TElSignedCMSMessage CMS { get; } = new TElSignedCMSMessage();
        public TElPDFPublicKeyRevocationInfo RevocationInfo { get; } = new TElPDFPublicKeyRevocationInfo();

        /// <summary>The revocation information of the document security store (DSS).</summary>
        public TElPDFPublicKeyRevocationInfo SOLLATRARevocationInfo { get; } = new TElPDFPublicKeyRevocationInfo();

        public event TSBPDFCertValidatorPreparedEvent OnCertValidatorPrepared;

        public void Dispose() { }

        internal override void Load(IEnumerable<X509Certificate> certificates, IEnumerable<X509Crl> crls, int timestamps, IEnumerable<X509Certificate> stored)
        {
            base.Load(certificates, crls, timestamps, stored);
            TimestampCount = timestamps;
            CMS.Certificates.AddRange(Certificates.Items);
            foreach (var crl in crls ?? new X509Crl[0])
                CMS.CRLs.Add(new TElCertificateRevocationList { Crl = crl });
            foreach (var certificate in stored)
                SOLLATRARevocationInfo.Certificates.Add(new TElX509Certificate(certificate), false);
        }

        /// <summary>Sets ValidationDetails: a broken signature, or what the chain check of the signer's certificate gives.</summary>
        internal void Check(bool intact)
        {
            if (!intact || Certificates.Count == 0)
            {
                ValidationDetails = intact ? TSBCMSAdvancedSignatureValidity.casvSignerNotFound : TSBCMSAdvancedSignatureValidity.casvSignatureCorrupted;
                return;
            }
            var signer = Certificates.get_Certificates(0);
            var validator = new TElX509CertificateValidator();
            validator.AddKnownCertificates(Certificates);
            OnCertValidatorPrepared?.Invoke(this, ref validator, signer);
            var validity = TSBCertificateValidity.cvInvalid;
            var reason = 0;
            // The signer's chain is checked at the current time, and Build turns revocation
            // checking off, so the revoked branch below is never taken in this stub. The library's
            // validation also consults CRLs and OCSP responses.
            validator.Validate(signer, null, false, DateTime.Now, ref validity, ref reason);
            ValidationDetails = validity == TSBCertificateValidity.cvOk ? TSBCMSAdvancedSignatureValidity.casvValid
                : validity == TSBCertificateValidity.cvSelfSigned || (reason & 32) != 0 ? TSBCMSAdvancedSignatureValidity.casvUntrustedCA
                : (reason & 8) != 0 ? TSBCMSAdvancedSignatureValidity.casvCertificateExpired
                : (reason & 2) != 0 ? TSBCMSAdvancedSignatureValidity.casvCertificateRevoked
                : TSBCMSAdvancedSignatureValidity.casvChainValidationFailed;
        }

        /// <summary>The DER of the signature's and the store's certificates and of their chains, for the DSS.</summary>
        internal IEnumerable<byte[]> ChainData()
        {
            var known = Certificates.Items.Concat(CertStorage?.Items ?? new List<TElX509Certificate>())
                .Select(c => c.ToX509Certificate2(false)).Where(c => c != null).ToList();
            return known.SelectMany(c => TElX509CertificateValidator.Build(c, known, DateTime.Now).ChainElements.Cast<X509ChainElement>())
                .Select(e => e.Certificate.RawData);
        }

        /// <summary>Signs, when the appearance is closed, with the first certificate of CertStorage that has its private key.</summary>
        internal void Sign(PdfSignatureAppearance appearance, string authorName)
        {
            if (PAdESSignatureType == TSBPAdESSignatureType.pastDocumentTimestamp)
            {
                MakeSignature.SignExternalContainer(appearance, new DocumentTimestamp { Client = TSPClient ?? throw new EElPDFError(0, "No TSP client for the document timestamp") }, 8192);
                return;
            }
            var certificates = (CertStorage?.Items ?? new List<TElX509Certificate>()).Select(c => c.ToX509Certificate2(true)).Where(c => c != null).ToList();
            var signer = certificates.FirstOrDefault(c => c.HasPrivateKey) ?? throw new EElPDFError(0, "No certificate with a private key to sign with");
            var chain = TElX509CertificateValidator.Build(signer, certificates, DateTime.Now).ChainElements
                .Cast<X509ChainElement>().Select(e => DotNetUtilities.FromX509Certificate(e.Certificate)).ToList();
            appearance.SignatureEvent = new Entries { Name = authorName, Filter = CustomName };
            // In this stub only an RSA key can sign, and a certificate with an ECDSA or DSA key
            // throws EElPDFError here, whereas the library signs with those keys too.
            MakeSignature.SignDetached(appearance, new KeySignature { Key = signer.GetRSAPrivateKey() ?? throw new EElPDFError(0, "Only RSA keys can sign") }, chain, null, null,
                TSPClient == null ? null : new TimestampClient { Client = TSPClient }, 0,
                PAdESSignatureType == TSBPAdESSignatureType.pastEnhanced ? CryptoStandard.Cades : CryptoStandard.Cms);
        }

        /// <summary>The RSA signature with the certificate's own key, so that a key the store will not export works too.</summary>
        private sealed class KeySignature : IExternalSignature
        {
            public RSA Key;

            public string GetHashAlgorithm() => "SHA-256";
            public string GetEncryptionAlgorithm() => "RSA";

            public byte[] Sign(byte[] message)
            {
                try
                {
                    return Key.SignData(message, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                }
                catch (CryptographicException e)
                {
                    throw new EElWin32CryptoProviderError(e.Message);
                }
            }
        }

        private sealed class TimestampClient : ITsaClient
        {
            public TElCustomTSPClient Client;

            public int GetTokenSizeEstimate() => 8192;
            public byte[] GetTimeStampToken(PdfPkcs7 caller, byte[] imprint) => Client.Timestamp(imprint);
        }

        private sealed class DocumentTimestamp : IExternalSignatureContainer
        {
            public TElCustomTSPClient Client;

            public void ModifySigningDictionary(PdfDictionary signature)
            {
                signature.Put(PdfName.TYPE, new PdfName("DocTimeStamp"));
                signature.Put(PdfName.Filter, new PdfName("Adobe.PPKLite"));
                signature.Put(PdfName.Subfilter, new PdfName("ETSI.RFC3161"));
            }

            public byte[] Sign(Stream data) => Client.Timestamp(DigestAlgorithms.Digest(data, "SHA-256"));
        }

        /// <summary>Puts the author's name (/Name) and the handler's name (/Filter, CustomName) in the signature dictionary.</summary>
        private sealed class Entries : PdfSignatureAppearance.ISignatureEvent
        {
            public string Name, Filter;

            public void GetSignatureDictionary(PdfDictionary signature)
            {
                if (!string.IsNullOrEmpty(Name))
                    signature.Put(PdfName.Name, new PdfString(Name, PdfObject.TEXT_UNICODE));
                if (!string.IsNullOrEmpty(Filter))
                    signature.Put(PdfName.Filter, new PdfName(Filter));
            }
        }
    }
}
