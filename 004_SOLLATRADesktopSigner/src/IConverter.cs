namespace SOLLATRA.Desktop.Signer
{
    using System.Drawing.Imaging;

    /// <summary>
    /// Converting interface.
    /// </summary>
    public interface  IConverter
    {
        /// <summary>
        /// Convert from Sb formatted color int to double.
        /// </summary>
        /// <param name="color">Int color to convert.</param>
        /// <returns>Converted color as double.</returns>
        double ConvertColor(int color);

        /// <summary>
        /// Converts the current DPI to 72 DPI.
        /// </summary>
        /// <param name="input">The dimension to convert from.</param>
        /// <returns>The converted dimension</returns>
        double ConvertTo72Dpi(double input);

        /// <summary>
        /// Converts the current DPI to 96 DPI.
        /// </summary>
        /// <param name="input">The dimension to convert from.</param>
        /// <returns>The converted dimension</returns>
        double ConvertTo96Dpi(double input);
    }
}
