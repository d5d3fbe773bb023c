/*
 * Places the image by nullable X and Y coordinates, a page number or last page, and an optional
 * fixed placement.
 */
namespace SOLLATRA.Desktop.Profiles
{
    public class Position
    {
        public int? X { get; set; }
        public int? Y { get; set; }
        public int Page { get; set; }
        public bool LastPage { get; set; }
        public bool IsFixedPosition { get; set; }
        public FixedPosition FixedPosition { get; set; }
    }
}
