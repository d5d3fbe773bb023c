/*
 * Keeps the current page and page count of the shown document. Only a change of Page raises
 * PropertyChanged; PageCount changes silently.
 */
using System.ComponentModel;

namespace SOLLATRA.Desktop.Tools
{
    public class StateKeeper : IStateKeeper
    {
        private int _page;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Zero-based; PropertyChanged is raised only when the page really changes.
        /// </summary>
        public int Page
        {
            get { return _page; }
            set
            {
                if (_page == value)
                    return;
                _page = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Page)));
            }
        }

        public int PageCount { get; set; }

        /// <summary>
        /// Going through the property means a reset from page 3 notifies once, while a reset at
        /// page 0 notifies nothing.
        /// </summary>
        public void Reset()
        {
            Page = 0;
            PageCount = 0;
        }
    }
}
