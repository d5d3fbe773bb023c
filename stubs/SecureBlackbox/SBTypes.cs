// Stand-in for SecureBlackbox's SBTypes unit: ByRefParam<T>, the holder that carries a ref/out argument into the
// synchronous call (as ref/out m_Value) and its value back to whoever awaits the async wrapper; and
// TMessageDigest160, the SHA-1 hash that CertificateFinder (004) looks a certificate up by.
namespace SBTypes
{
    public class ByRefParam<T>
    {
        public T m_Value;

        public ByRefParam() { }
        public ByRefParam(T value) { m_Value = value; }
    }

    public struct TMessageDigest160
    {
        /// <summary>The hash as upper-case hex, as X509Certificate2.Thumbprint writes it.</summary>
        internal string Hex { get; set; }
    }
}
