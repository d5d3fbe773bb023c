/*
 * Links a PostScript font name to its Windows name and font file.
 */
namespace SOLLATRA.Desktop.DataTransfer
{
    public class PostscriptFont
    {
        public string Name { get; set; }
        public string WindowsName { get; set; }
        public string FileName { get; set; }
    }
}
