/*
 * Signature image bytes with visibility and transparency flags; validation decodes the content
 * only when the image is visible.
 */
namespace SOLLATRA.Desktop.Profiles
{
    public class Image
    {
        public bool Visible { get; set; }
        public bool IsTranparent { get; set; }
        public byte[] Content { get; set; }
    }
}
