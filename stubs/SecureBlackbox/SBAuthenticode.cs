// Stand-in for SecureBlackbox's SBAuthenticode unit: the Authenticode signer and verifier as the 008
// wrappers call them. Written from the callers. Plain: every member exists and returns without doing the
// library's work.
using System;
using System.IO;
using SBPKCS7;
using SBTSPClient;
using SBX509;

namespace SBAuthenticode
{
    /// <summary>
    /// Nothing is opened, signed or written here. OpenFile, OpenStream, AddSignature and CloseFile
    /// give 0 and the Add methods give false, whatever the arguments.
    /// </summary>
    public class TElAuthenticodeSigner
    {
        public virtual bool AddAuthenticode(short DigestAlgorithm) => default;
        public virtual bool AddCertificate(TElX509Certificate Certificate) => default;
        public virtual int AddSignature(string Description, string URL, short Algorithm, TElX509Certificate Signer, bool AddSigner, bool AddTimestamp, bool TrustedTimestamp) => default;
        public virtual void Clear() { }
        public virtual int CloseFile(bool Apply) => default;
        public virtual int OpenFile(string FileName) => default;
        public virtual int OpenStream(Stream Stream) => default;
    }

    public class TElAuthenticodeVerifier
    {
        public virtual void CloseFile() { }
        public virtual TElPKCS7Signer GetSignature(int Index) => default;
        /// <summary>
        /// Sets every out value to its default and gives false for any index, without reading a
        /// signature.
        /// </summary>
        public virtual bool GetSignatureInfo(int Index, out string Description, out string URL, out DateTime TimeStamp, out TElClientTSPInfo TrustedTimeStamp) { Description = default; URL = default; TimeStamp = default; TrustedTimeStamp = default; return default; }
        public virtual DateTime GetTimestamp(int Index) => default;
        public virtual TElClientTSPInfo GetTrustedTimestamp(int Index) => default;
        public virtual int OpenFile(string FileName, bool OpenReadOnly) => default;
        public virtual int OpenStream(Stream Stream, bool OpenReadOnly) => default;
        public virtual int RemoveAuthenticode() => default;
        public virtual int VerifySignature(int Index) => default;
    }
}
