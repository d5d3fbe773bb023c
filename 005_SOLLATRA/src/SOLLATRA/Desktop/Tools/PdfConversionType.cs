/*
 * Lists PDF/A and PDF/X conformance targets. None comes last, so its value is 8.
 */
namespace SOLLATRA.Desktop.Tools
{
    public enum PdfConversionType
    {
        PdfA1A,
        PdfA1B,
        PdfA2A,
        PdfA2B,
        PdfA3A,
        PdfA3B,
        PdfX1A,
        PdfX3,
        None
    }
}
