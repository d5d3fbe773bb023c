// Stand-in for SecureBlackbox's SBPKCS10 unit: the PKCS#10 certificate request as the 008 wrappers call it.
// Written from the callers. Plain: every member exists and returns without doing the library's work.
using System.IO;
using SBAlgorithmIdentifier;
using SBPublicKeyCrypto;
using SBSymmetricCrypto;

namespace SBPKCS10
{
    public class TElCertificateRequest
    {
        public static int DetectCertReqFileFormat(Stream Stream) => default;
        public static int DetectCertReqFileFormat(string FileName) => default;
        /// <summary>
        /// This stub makes no key and no request, so a later save or GetPrivateKey has nothing to
        /// give, whereas the library generates the key pair and signs the request.
        /// </summary>
        public virtual void Generate(TElAlgorithmIdentifier PublicKeyAlgorithm, int Bits, TElAlgorithmIdentifier SignatureAlgorithm) { }
        public virtual void Generate(int PublicKeyAlgorithm, int Bits, int SignatureAlgorithm) { }
        public virtual bool GetDSAParams(ref byte[] P, ref int PSize, ref byte[] Q, ref int QSize, ref byte[] G, ref int GSize, ref byte[] Y, ref int YSize) => default;
        public virtual bool GetPrivateKey(out byte[] Buffer) { Buffer = default; return default; }
        public virtual bool GetPrivateKey(ref byte[] Buffer, ref int Size) => default;
        public virtual bool GetRSAParams(ref byte[] PublicModulus, ref int PublicModulusSize, ref byte[] PublicExponent, ref int PublicExponentSize) => default;
        public virtual void LoadFromBuffer(byte[] Buffer) { }
        public virtual void LoadFromBufferPEM(byte[] Buffer) { }
        public virtual void LoadFromStream(Stream Stream, int Count) { }
        public virtual void LoadFromStreamPEM(Stream Stream, int Count) { }
        public virtual int LoadKeyFromBuffer(byte[] Buffer, int StartIndex, int Size) => default;
        public virtual int LoadKeyFromBufferPEM(byte[] Buffer, int StartIndex, int Size, string Passphrase) => default;
        public virtual int LoadKeyFromStream(Stream Stream, int Count) => default;
        public virtual int LoadKeyFromStreamPEM(Stream Stream, string Passphrase, int Count) => default;
        public virtual bool SaveKeyToBuffer(out byte[] Buffer) { Buffer = default; return default; }
        public virtual bool SaveKeyToBuffer(ref byte[] Buffer, ref int Size) => default;
        public virtual bool SaveKeyToBufferPEM(out byte[] Buffer, string Passphrase) { Buffer = default; return default; }
        public virtual bool SaveKeyToBufferPEM(ref byte[] Buffer, ref int Size, string Passphrase) => default;
        public virtual bool SaveKeyToBufferPEM(out byte[] Buffer, int EncryptionAlgorithm, TSBSymmetricCryptoMode EncryptionMode, string Passphrase) { Buffer = default; return default; }
        public virtual bool SaveKeyToBufferPEM(ref byte[] Buffer, int EncryptionAlgorithm, TSBSymmetricCryptoMode EncryptionMode, ref int Size, string Passphrase) => default;
        public virtual int SaveKeyToBufferPVK(out byte[] Buffer, string Password, bool UseStrongEncryption) { Buffer = default; return default; }
        public virtual int SaveKeyToBufferPVK(ref byte[] Buffer, ref int Size, string Password, bool UseStrongEncryption) => default;
        public virtual void SaveKeyToStream(Stream Stream) { }
        public virtual void SaveKeyToStreamPEM(Stream Stream, string Passphrase) { }
        public virtual void SaveKeyToStreamPEM(Stream Stream, int EncryptionAlgorithm, TSBSymmetricCryptoMode EncryptionMode, string Passphrase) { }
        public virtual int SaveKeyToStreamPVK(Stream Stream, string Password, bool UseStrongEncryption) => default;
        public virtual bool SaveToBuffer(out byte[] Buffer) { Buffer = default; return default; }
        public virtual bool SaveToBuffer(ref byte[] Buffer, ref int Size) => default;
        public virtual bool SaveToBufferPEM(out byte[] Buffer) { Buffer = default; return default; }
        public virtual bool SaveToBufferPEM(ref byte[] Buffer, ref int Size) => default;
        public virtual void SaveToStream(Stream Stream) { }
        public virtual void SaveToStreamPEM(Stream Stream) { }
        public virtual void SetKeyMaterial(TElPublicKeyMaterial KeyMaterial) { }
        /// <summary>
        /// Always false in this stub, so every request reads as badly signed. The library's method
        /// returns true when the request's own signature verifies.
        /// </summary>
        public virtual bool ValidateSignature() => default;
    }
}
