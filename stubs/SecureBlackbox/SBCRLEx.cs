// Stand-in for SecureBlackbox's SBCRLEx unit: the extended certificate revocation list (saving) as the 008
// wrappers call it. Written from the callers. Plain: every member exists and returns without doing the
// library's work.
using System.IO;
using SBX509;

namespace SBCRLEx
{
    public class TElCertificateRevocationListEx
    {
        public virtual int SaveToBuffer(out byte[] Buffer, TElX509Certificate Certificate) { Buffer = default; return default; }
        public virtual int SaveToBuffer(ref byte[] Buffer, ref int Size, TElX509Certificate Certificate) => default;
        public virtual int SaveToBufferPEM(out byte[] Buffer, TElX509Certificate Certificate, string Passphrase) { Buffer = default; return default; }
        public virtual int SaveToBufferPEM(ref byte[] Buffer, ref int Size, TElX509Certificate Certificate, string Passphrase) => default;
        public virtual int SaveToStream(Stream Stream, TElX509Certificate Certificate) => default;
        public virtual int SaveToStreamPEM(Stream Stream, TElX509Certificate Certificate, string Passphrase) => default;
    }
}
