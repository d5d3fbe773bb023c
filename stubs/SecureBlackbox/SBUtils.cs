// Stand-in for the small SecureBlackbox units that the Signer (004) and the UI (006) name for one global, constant
// or exception each: SBUtils, SBConstants, SBPDFCore, SBCryptoProvWin32, SBHTTPCRL, SBHTTPOCSPClient and
// SBHTTPCertRetriever. The licence key is taken as it is; the retriever registrations have nothing to register.
using System;
using System.Linq;
using SBTypes;

namespace SBUtils
{
    public static class __Global
    {
        public static void SetLicenseKey(string Key) { }

        /// <summary>Reads a hex SHA-1 hash (spaces allowed); false when it is not 40 hex digits.</summary>
        public static bool StrToDigest160(string S, ref TMessageDigest160 Digest)
        {
            Digest.Hex = (S ?? string.Empty).Replace(" ", string.Empty).ToUpperInvariant();
            return Digest.Hex.Length == 40 && Digest.Hex.All(Uri.IsHexDigit);
        }
    }
}

namespace SBConstants
{
    public static class Unit
    {
        public const int SB_ALGORITHM_DGST_SHA256 = 28932;
    }
}

namespace SBPDFCore
{
    /// <summary>A PDF error; ErrorCode 720899 means a page index past the document's pages.</summary>
    public class EElPDFError : Exception
    {
        public EElPDFError(int errorCode, string message) : base(message) => ErrorCode = errorCode;

        public int ErrorCode { get; }
    }
}

namespace SBCryptoProvWin32
{
    /// <summary>The private key could not be used (the message holds 1223 when a PIN prompt was cancelled).</summary>
    public class EElWin32CryptoProviderError : Exception
    {
        public EElWin32CryptoProviderError(string message) : base(message) { }
    }
}

namespace SBHTTPCRL
{
    public static class __Global
    {
        public static void RegisterHTTPCRLRetrieverFactory() { }
    }
}

namespace SBHTTPOCSPClient
{
    public static class __Global
    {
        public static void RegisterHTTPOCSPClientFactory() { }
    }
}

namespace SBHTTPCertRetriever
{
    public static class __Global
    {
        public static void RegisterHTTPCertificateRetrieverFactory() { }
    }
}
