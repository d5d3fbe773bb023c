/*
 * Lists the PDF/A and PDF/X conversion targets a profile can choose, plus None.
 */
namespace SOLLATRA.Desktop.Profiles
{
    public enum ConversionType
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
