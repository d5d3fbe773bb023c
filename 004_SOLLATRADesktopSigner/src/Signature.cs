/*
 * Mutable record for one signature field, filled or empty. It holds the position, size, page and
 * page dimensions, signer details, field index, and visibility and certification flags.
 */
namespace SOLLATRA.Desktop.Signer
{
    public class Signature : ISignature
    {
        public int Top { get; set; }
        public int Left { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int PageNumber { get; set; }
        public string FieldName { get; set; }
        public string SignerName { get; set; }
        public bool IsEmpty { get; set; }
        public string Location { get; set; }
        public string Reasson { get; set; }
        public int FieldIndex { get; set; }
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public bool IsVisible { get; set; }
        public bool Certified { get; set; }
    }
}
