// Stand-in for the small SecureBlackbox units whose types the 007/008 wrappers only pass on or hand back,
// with no call of their own: SBDC, SBPKCS7, SBPKICommon, SBAlgorithmIdentifier, SBPublicKeyCrypto,
// SBCustomCrypto, SBSymmetricCrypto, and TName of SBX509. Plain: the types exist without members, and the
// enums without the values no caller names (the Signer names all 16 of TSBCMSAdvancedSignatureValidity).
namespace SBDC
{
    public class TElDCAsyncState { }
    public enum TSBDCAsyncSignMethod { }
}

namespace SBPKCS7
{
    public class TElPKCS7Signer { }
}

namespace SBPKICommon
{
    public enum TSBCMSSignatureValidity { }
    public enum TSBCMSAdvancedSignatureValidity
    {
        casvValid, casvSignatureCorrupted, casvSignerNotFound, casvIncompleteChain, casvBadCountersignature, casvBadTimestamp,
        casvCertificateExpired, casvCertificateRevoked, casvCertificateCorrupted, casvUntrustedCA, casvRevInfoNotFound,
        casvTimestampInfoNotFound, casvFailure, casvCertificateMalformed, casvUnknown, casvChainValidationFailed
    }
}

namespace SBAlgorithmIdentifier
{
    public class TElAlgorithmIdentifier { }
}

namespace SBPublicKeyCrypto
{
    public class TElPublicKeyMaterial { }
}

namespace SBCustomCrypto
{
    public class TElKeyMaterial { }
}

namespace SBSymmetricCrypto
{
    public enum TSBSymmetricCryptoMode { }
}

namespace SBX509
{
    public struct TName { }
}
