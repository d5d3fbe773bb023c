// Stand-in for SecureBlackbox's SBPDF unit, apart from TElPDFDocument and TElPDFSignature (own files):
// the types those two classes and the 007 wrappers hand back or take. Plain: no members yet.
namespace SBPDF
{
    public class TElPDFFileAttachment { }
    public class TElPDFPageInfo { }
    public class TElPDFRequirement { }
    public class TElPDFSecurityHandler { }
    public class TElPDFSignatureInfo { }
    public class TElPDFSignatureWidgetProps { }
}
