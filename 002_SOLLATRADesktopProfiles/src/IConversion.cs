/*
 * Contract for a settable conversion type, implemented by Conversion.
 */
namespace SOLLATRA.Desktop.Profiles
{
    public interface IConversion
    {
        ConversionType ConversionType { get; set; }
    }
}
