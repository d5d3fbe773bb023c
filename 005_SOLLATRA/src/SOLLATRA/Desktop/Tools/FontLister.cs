namespace SOLLATRA.Desktop.Tools
{
    using System.Collections.Generic;

    using global::SOLLATRA.Desktop.DataTransfer;

    /// <summary>
    /// The font lister.
    /// </summary>
    public static class FontLister
    {
        /// <summary>
        /// Gets the postscript fonts.
        /// </summary>
        public static IEnumerable<PostscriptFont> PostscriptFonts
        {
            // ReSharper disable once ExceptionNotDocumentedOptional
            get
            {
                // A new list is built on every read, so callers may change it without affecting
                // later reads. Entries without a FileName have no font file given.
                return new List<PostscriptFont>
                           {
                               new PostscriptFont { WindowsName = "Times New Roman", Name = "Times-Roman" },
                               new PostscriptFont { WindowsName = "Courier New", Name = "Courier" },
                               new PostscriptFont { WindowsName = "Comic Sans MS", Name = "ComicSans", FileName = "comic.ttf" },
                               new PostscriptFont { WindowsName = "Impact", Name = "Impact", FileName = "impact.ttf" },
                               new PostscriptFont { WindowsName = "Arial", Name = "Arial", FileName = "arial.ttf" },
                               new PostscriptFont { WindowsName = "Calibri", Name = "Calibri", FileName = "calibri.ttf" },
                               new PostscriptFont { WindowsName = "Segoe Script", Name = "Segoe Script", FileName = "segoesc.ttf" },
                               new PostscriptFont { WindowsName = "Trebuchet MS", Name = "Trebuchet MS", FileName = "trebuc.ttf" },
                               new PostscriptFont { WindowsName = "Tahoma", Name = "Tahoma", FileName = "tahoma.ttf" },
                               new PostscriptFont { WindowsName = "Verdana", Name = "Verdana", FileName = "verdana.ttf" },
                               new PostscriptFont { WindowsName = "Gabriola", Name = "Gabriola", FileName = "gabriola.ttf" }, 
                           };
            }
        }
    }
}
