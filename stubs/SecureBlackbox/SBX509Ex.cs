// Stand-in for SecureBlackbox's SBX509Ex unit: the extended X.509 certificate (generation, signing) as the
// 008 wrappers call it. Written from the callers. Plain: every member exists and returns without doing the
// library's work.
using SBAlgorithmIdentifier;
using SBPKCS10;
using SBX509;

namespace SBX509Ex
{
    public class TElX509CertificateEx : TElX509Certificate
    {
        /// <summary>
        /// Always false, so a caller that polls this after BeginGenerate would never see generation
        /// finish.
        /// </summary>
        public virtual bool AsyncOperationFinished() => default;
        public virtual void BeginGenerate(int Algorithm, int DWordsInEncryptKey) { }
        public virtual void BeginGenerate(TElX509Certificate Parent, int Algorithm, int DWordsInEncryptKey) { }
        public virtual void CAGenerate(int Algorithm, int DWordsInEncryptKey) { }
        public virtual void CancelGeneration() { }
        public virtual void EndGenerate() { }
        public virtual void Generate(TElCertificateRequest Request, TElX509CertificateEx Certificate) { }
        public virtual void Generate(int Algorithm, int DWordsInEncryptKey) { }
        public virtual void Generate(TElAlgorithmIdentifier KeyAlgorithm, TElAlgorithmIdentifier SignatureAlgorithm, int Bits) { }
        public virtual void Generate(TElX509Certificate Parent, int Algorithm, int DWordsInEncryptKey) { }
        public virtual void Generate(TElX509Certificate Parent, TElAlgorithmIdentifier KeyAlgorithm, TElAlgorithmIdentifier SignatureAlgorithm, int Bits) { }
        public virtual void SetCACertificate(byte[] Buffer) { }
        public virtual void SetCACertificate(TElX509Certificate Cert) { }
        public virtual void SetCAPrivateKey(byte[] Buffer) { }
        public virtual void SetIssuer(TName Issuer) { }
        public virtual void SetLongSerialNumber(byte[] Value) { }
        public virtual void SetSubject(TName Subject) { }
        /// <summary>
        /// Returns false and leaves OutBuffer and OutSize as they were; no signature is made.
        /// </summary>
        public virtual bool Sign(byte[] InBuffer, ref byte[] OutBuffer, ref int OutSize, bool Detached, bool IncludeCertificates) => default;
        public virtual bool Sign(byte[] InBuffer, int InStartIndex, int InCount, byte[] OutBuffer, int OutStartIndex, ref int OutCount, bool Detached, bool IncludeCertificates) => default;
        public virtual bool Verify(byte[] InBuffer, byte[] Signature) => default;
        public virtual bool Verify(byte[] InBuffer, int InStartIndex, int InCount, byte[] SigBuffer, int SigStartIndex, int SigCount) => default;
    }
}
