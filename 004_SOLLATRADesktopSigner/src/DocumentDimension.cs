/*
 * Mutable width and height pair, filled per page by the dimensions reader.
 */
namespace SOLLATRA.Desktop.Signer
{
    public class DocumentDimension : IDocumentDimension
    {
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
