/*
 * Holds a current page and a page count, raises property change notifications, and offers Reset.
 */
using System.ComponentModel;

namespace SOLLATRA.Desktop.Tools
{
    public interface IStateKeeper : INotifyPropertyChanged
    {
        int Page { get; set; }

        int PageCount { get; set; }

        void Reset();
    }

}
