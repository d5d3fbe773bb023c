/*
 * Refreshes a list view item's own thumbnail by polling a temp file on a 1.5-second timer, and
 * reloads the image only when the file's hash has changed since the last successful load.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SOLLATRA.Desktop.Tools;
using Telerik.WinControls.UI;

namespace SOLLATRA.Desktop.UI
{
    public class PageListItem : ListViewDataItem
    {
        private readonly IHashUtility _hashUtility = new Md5HashUtility();
        private readonly Timer _timer = new Timer {Enabled = false, Interval = 1500};
        private string _lastHash;

        public PageListItem()
        {
            _timer.Tick += TimerOnTick;
        }

        public int Page
        {
            get; set;
        }

        public string DocumentLocation
        {
            get; set;
        }

        public string TempPath
        {
            get; set;
        }

        private void TimerOnTick(object sender, EventArgs eventArgs)
        {
            GetImage();
        }

        private void GetImage()
        {
            // For TempPath "C:\t\doc" and Page 2 this is "C:\t\doc_2.tmp".
            var path = TempPath+"_"+Page+".tmp";
            if (string.IsNullOrEmpty(TempPath) || !File.Exists(path))
                return;

            // ReadWrite sharing allows the file to be opened while another handle still has it
            // open for writing.
            using (var fs = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                var hash = _hashUtility.CalculateHash(fs);
                if (_lastHash == hash)
                    return;

                try
                {
                    // Hashing read the file to its end; decoding starts again from the beginning.
                    fs.Position = 0;
                    Image = System.Drawing.Image.FromStream(fs);
                    // The hash is recorded only after a successful decode, so a file that could
                    // not be read as an image is tried again on the next tick.
                    _lastHash = hash;
                }
                catch (ArgumentException)
                {
                    // bij een lege temp file
                }
            }
        }
    }
}
