/*
 * Holds the signature image, its placement and its size, which the validator reads.
 */
namespace SOLLATRA.Desktop.Profiles
{
    using System.Drawing;

    public class Appearance
    {
        public Image Image { get; set; }
        public Position Position { get; set; }
        public Size Size { get; set; }
    }
}
