/*
 * Decodes image bytes with System.Drawing, redraws them onto a new bitmap and encodes the result
 * again. ScaleImage draws into a bitmap of the requested size and encodes PNG. ConvertToJpeg draws
 * at the original size over white and encodes JPEG. Both use Save for the encoding step, and each
 * disposes its source image, target bitmap and graphics before returning.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace SOLLATRA.Desktop.Tools
{
    public class ImageResizer : IImageResizer
    {
        /// <summary>
        /// Stretches the image to exactly width by height and returns it as PNG, so transparency is kept.
        /// </summary>
        public byte[] ScaleImage(byte[] image, int width, int height)
        {
            using (var source = Image.FromStream(new MemoryStream(image)))
            using (var target = new Bitmap(width, height))
            {
                using (var graphics = Graphics.FromImage(target))
                {
                    graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    // The aspect ratio is not kept: a 200 by 100 image scaled to 50 by 50 shrinks
                    // four times across but only twice down.
                    graphics.DrawImage(source, 0, 0, width, height);
                }

                return Save(target, ImageFormat.Png);
            }
        }

        /// <summary>
        /// JPEG has no alpha channel, so transparent pixels become white.
        /// </summary>
        public byte[] ConvertToJpeg(byte[] image)
        {
            using (var source = Image.FromStream(new MemoryStream(image)))
            using (var target = new Bitmap(source.Width, source.Height))
            {
                using (var graphics = Graphics.FromImage(target))
                {
                    graphics.Clear(Color.White);
                    graphics.DrawImage(source, 0, 0, source.Width, source.Height);
                }

                return Save(target, ImageFormat.Jpeg);
            }
        }

        /// <summary>
        /// ToArray copies the encoded bytes out, so the result stays valid after the stream is
        /// disposed.
        /// </summary>
        private static byte[] Save(Image image, ImageFormat format)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, format);
                return stream.ToArray();
            }
        }
    }
}
