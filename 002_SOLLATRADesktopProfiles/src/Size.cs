/*
 * Image width and height, nullable so that unset values can be detected; both are required when
 * the image is visible.
 */
namespace SOLLATRA.Desktop.Profiles
{
    public class Size
    {
        public int? Width { get; set; }
        public int? Height { get; set; }
    }
}
