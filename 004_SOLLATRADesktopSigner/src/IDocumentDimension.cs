/*
 * Mutable integer width and height pair returned per page by IDocumentDimensionsReader.
 */
namespace SOLLATRA.Desktop.Signer
{
    public interface IDocumentDimension
    {
        int Width { get; set; }
        int Height { get; set; }
    }
}
