/*
 * Contract for scaling an encoded image to a size and for re-encoding it as JPEG.
 */
namespace SOLLATRA.Desktop.Tools
{
    public interface IImageResizer
    {
        byte[] ScaleImage(byte[] image, int width, int height);

        byte[] ConvertToJpeg(byte[] image);
    }
}
