using System.IO;

namespace SOLLATRA.Desktop.Tools
{
    /// <summary>
    /// Every member works on the stream in place.
    /// </summary>
    public interface IPdfArchiveConverter
    {
        void Convert(Stream documentStream, PdfConversionType conversionType);

        PdfConversionType GetFormat(Stream documentStream);

        void ClearConformance(Stream documentStream);

        IPdfArchiveValidationResult Validate(Stream documentStream);
    }
}
