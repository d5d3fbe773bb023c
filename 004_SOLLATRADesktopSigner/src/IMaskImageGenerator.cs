/*
 * Turns source image bytes into mask image bytes.
 */
namespace SOLLATRA.Desktop.Signer
{
    public interface IMaskImageGenerator
    {
        byte[] GetMaskImage(byte[] source);
    }
}
