/*
 * Holds the chosen conversion type, which validation checks against PdfConversionType.
 */
namespace SOLLATRA.Desktop.Profiles
{
    public class Conversion : IConversion
    {
        public ConversionType ConversionType { get; set; }
    }
}
