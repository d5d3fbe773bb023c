/*
 * Carries a PDF archive validation outcome: a settable pass flag plus the report text.
 */
namespace SOLLATRA.Desktop.Tools
{
    public interface IPdfArchiveValidationResult
    {
        bool IsValid { get; set; }

        string Report { get; set; }
    }
}
