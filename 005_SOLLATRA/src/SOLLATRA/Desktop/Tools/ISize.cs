/*
 * Mutable pair of integer width and height, as returned by IPdfDocumentDimensions.GetDimension.
 */
namespace SOLLATRA.Desktop.Tools
{
    public interface ISize
    {
        int Width { get; set; }

        int Height { get; set; }
    }
}
