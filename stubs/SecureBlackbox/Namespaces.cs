// Stand-in for the SecureBlackbox units that the 007/008 wrapper files and the Signer (004) import but never use.
// A namespace exists in a referenced assembly only when it holds a type, so each gets one internal marker type.
namespace SBASN1Tree { internal static class UnitMarker { } }
namespace SBAttributeFilter { internal static class UnitMarker { } }
namespace SBDirUtil { internal static class UnitMarker { } }
namespace SBDSA { internal static class UnitMarker { } }
namespace SBHashFunction { internal static class UnitMarker { } }
namespace SBHashTable { internal static class UnitMarker { } }
namespace SBOCSPMessages { internal static class UnitMarker { } }
namespace SBOTP { internal static class UnitMarker { } }
namespace SBPKCS12 { internal static class UnitMarker { } }
namespace SBPointCompression { internal static class UnitMarker { } }
namespace SBRandom { internal static class UnitMarker { } }
namespace SBRDN { internal static class UnitMarker { } }
namespace SBRelativeDistinguishedName { internal static class UnitMarker { } }
namespace SBRevocation { internal static class UnitMarker { } }
namespace SBRSA { internal static class UnitMarker { } }
namespace SBSDN { internal static class UnitMarker { } }
namespace SBStrUtils { internal static class UnitMarker { } }
namespace SBTrustProvider { internal static class UnitMarker { } }
namespace SBUTCP { internal static class UnitMarker { } }
namespace SBUTCTime { internal static class UnitMarker { } }
namespace SBUtilTypes { internal static class UnitMarker { } }
namespace SBX509Extensions { internal static class UnitMarker { } }
namespace SBX509V1Attributes { internal static class UnitMarker { } }
namespace SBXMLDefs { internal static class UnitMarker { } }
namespace SBXMLEvents { internal static class UnitMarker { } }
