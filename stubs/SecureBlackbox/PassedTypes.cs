// Stand-in for the small SecureBlackbox units whose types the 007/008 wrappers only pass on or hand back,
// with no call of their own: SBDC, SBTSPClient, SBPKCS7, SBCRLStorage, SBCertValidator, SBPKICommon,
// SBAlgorithmIdentifier, SBPublicKeyCrypto, SBCustomCrypto, SBSymmetricCrypto, and TName of SBX509.
// Plain: the types exist without members, and the enums without the values no caller names yet.
namespace SBDC
{
    public class TElDCAsyncState { }
    public enum TSBDCAsyncSignMethod { }
}

namespace SBTSPClient
{
    public class TElCustomTSPClient { }
    public class TElClientTSPInfo { }
}

namespace SBPKCS7
{
    public class TElPKCS7Signer { }
}

namespace SBCRLStorage
{
    public class TElMemoryCRLStorage { }
}

namespace SBCertValidator
{
    public class TElX509CertificateValidator { }
}

namespace SBPKICommon
{
    public enum TSBCMSSignatureValidity { }
    public enum TSBCMSAdvancedSignatureValidity { }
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
