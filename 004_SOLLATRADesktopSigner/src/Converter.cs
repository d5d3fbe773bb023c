/*
 * Converts a 0–255 colour channel to a one-decimal fraction (128 → 0.5) and rescales lengths by
 * 72/110 or 96/72.
 */
using System;

namespace SOLLATRA.Desktop.Signer
{
    public class Converter : IConverter
    {
        public double ConvertColor(int color)
        {
            return Math.Round(color / 255d, 1);
        }

        public double ConvertTo72Dpi(double input)
        {
            return input/110*72;
        }

        public double ConvertTo96Dpi(double input)
        {
            return input/72*96;
        }
    }
}
