/*
 * Turns an encoded image into a packed one-bit-per-pixel mask in which exactly white pixels are 1
 * and all others are 0.
 */
using System;
using System.Drawing;
using System.IO;

namespace SOLLATRA.Desktop.Signer
{
    public class MaskImageGenerator : IMaskImageGenerator
    {
        public byte[] GetMaskImage(byte[] source)
        {
            using (var ms = new MemoryStream(source))
            {
                using (var image = Image.FromStream(ms))
                {
                    using (var target = new Bitmap(image))
                    {
                        // Each row is padded to whole bytes: a width of 10 gives stride (10 + 7)
                        // >> 3 = 2.
                        int stride = (target.Width + 7) >> 3;
                        byte[] imageData = new byte[target.Height*stride];

                        for (int i = 0; i < target.Height; i++)
                        {
                            for (int j = 0; j < target.Width; j++)
                            {
                                if (target.GetPixel(j, i) == Color.FromArgb(255, 255, 255))
                                {
                                    // Bits are filled most significant first, so pixel 9 of a row
                                    // sets 0x40 in byte 1. Alpha must be 255 for a pixel to count
                                    // as white.
                                    imageData[(i * stride) + (j >> 3)] |= Convert.ToByte(1 << (7 - (j & 7)));
                                }
                            }
                        }

                        return imageData;
                    }
                }
            }
        }
    }
}
