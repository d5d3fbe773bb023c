// Stand-in for Telerik UI for WinForms: enums, event arguments, delegates, the item collection,
// theming and tool tips, and placeholders for namespaces the UI imports without using their types.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls
{
    /// <summary>
    /// Declares the enums, event argument types and delegates the UI refers to, plus RadCollection,
    /// a Collection&lt;T&gt; that calls its optional inserted and removed callbacks after each
    /// change; replacing an item runs as a removal and then an insert, and clearing removes items
    /// from the last index down.
    /// </summary>
    public enum ElementVisibility { Visible, Hidden, Collapsed }
    public enum RadMessageIcon { None, Info, Question, Error, Exclamation }
    public enum RadEasingType { Linear, InQuad }
    public enum RadAutoSizeMode { Auto, FitToAvailableSize }
    public enum DisplayStyle { None, Image, Text, ImageAndText }
    public enum ClickMode { Release, Press, Hover }

    public static class ThemeResolutionService
    {
        /// <summary>
        /// Only stores the name in this stub, whereas setting it in Telerik applies that theme to
        /// the application's controls.
        /// </summary>
        public static string ApplicationThemeName { get; set; }
    }

    public class RadToolTip : ToolTip
    {
    }
}

namespace Telerik.WinControls.Enumerations
{
    // Off, On and Indeterminate have the values of CheckState's Unchecked, Checked, Indeterminate.
    public enum ToggleState { Off, On, Indeterminate }
    public enum WaitingBarStyles { Indeterminate, Dash }
    public enum SortStyle { None, Ascending, Descending }
}

namespace Telerik.WinControls.Themes
{
    public class Office2010BlueTheme : Component
    {
    }
}

namespace Telerik.WinControls.UI
{
    public enum RadDirection { Down, Up, Left, Right }
    public enum ListViewType { ListView, IconsView }
    public enum PageViewMode { Strip, Backstage }
    public enum GridViewAutoSizeColumnsMode { None, Fill }

    // The typed collection behind the Items, Rows, Strips and CommandTabs properties. The owner
    // mirrors each insert and removal into the WinForms control that shows the items.
    public class RadCollection<T> : Collection<T>
    {
        private readonly Action<int, T> _inserted;
        private readonly Action<int, T> _removed;

        internal RadCollection(Action<int, T> inserted = null, Action<int, T> removed = null)
        {
            _inserted = inserted;
            _removed = removed;
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items.ToList()) Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            _inserted?.Invoke(index, item);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            _removed?.Invoke(index, item);
        }

        protected override void SetItem(int index, T item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void ClearItems()
        {
            for (int i = Count - 1; i >= 0; i--) RemoveItem(i);
        }
    }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);
    public delegate void ListViewItemEventHandler(object sender, ListViewItemEventArgs e);
    public delegate void ValueChangingEventHandler(object sender, ValueChangingEventArgs e);
    public delegate void CellValidatingEventHandler(object sender, CellValidatingEventArgs e);
    public delegate void GridViewCollectionChangingEventHandler(object sender, GridViewCollectionChangingEventArgs e);
    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ToggleState state) { ToggleState = state; }
        public ToggleState ToggleState { get; }
    }

    public class ListViewItemEventArgs : EventArgs
    {
        public ListViewItemEventArgs(ListViewDataItem item) { Item = item; }
        public ListViewDataItem Item { get; }
    }

    public class RadTreeViewEventArgs : EventArgs
    {
        public RadTreeViewEventArgs(RadTreeNode node) { Node = node; }
        public RadTreeNode Node { get; }
    }

    public class RadTreeViewMouseEventArgs : RadTreeViewEventArgs
    {
        public RadTreeViewMouseEventArgs(RadTreeNode node, MouseEventArgs original) : base(node) { OriginalEventArgs = original; }
        public MouseEventArgs OriginalEventArgs { get; }
    }

    public class RadPageViewCancelEventArgs : CancelEventArgs
    {
        public RadPageViewCancelEventArgs(RadPageViewPage page) { Page = page; }
        public RadPageViewPage Page { get; }
    }

    public class ValueChangingEventArgs : CancelEventArgs
    {
    }

    public class CellValidatingEventArgs : CancelEventArgs
    {
    }

    public class GridViewCollectionChangingEventArgs : CancelEventArgs
    {
    }

    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(GridViewDataColumn column, object value) { Column = column; Value = value; }
        public GridViewDataColumn Column { get; }
        public object Value { get; }
    }
}

namespace Telerik.WinControls.UI.Data
{
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);

    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position) { Position = position; }
        public int Position { get; }
    }
}

// Placeholders: the UI imports these namespaces but uses none of their types.
namespace Telerik.WinControls.Data
{
    public class SortDescriptor
    {
    }
}

namespace Telerik.WinControls.UI.Commands
{
    public class CommandBase
    {
    }
}

namespace Telerik.WinControls.UI.Export
{
    public class ExportToExcelML
    {
    }
}

namespace Telerik.WinControls.UI.Docking
{
    public class RadDock
    {
    }
}

namespace Telerik.WinControls.UI.Localization
{
    public class RadGridLocalizationProvider
    {
    }
}
