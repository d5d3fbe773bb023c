/*
 * Names nine page placements, from top-left to bottom-right row by row, plus None.
 */
namespace SOLLATRA.Desktop.Profiles
{
    public enum FixedPosition
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight,
        None
    }
}
