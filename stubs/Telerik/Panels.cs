// Stand-in for Telerik UI for WinForms: RadCollapsiblePanel, RadScrollablePanel and RadPageView
// with its pages, built on Panel and TabControl.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    // A header bar and a content panel. Collapsed, only the header shows (28 pixels wide when the
    // panel opens sideways, 21 high otherwise); expanded, the panel takes the size in OwnerBoundsCache.
    public class RadCollapsiblePanel : Panel, ISupportInitialize
    {
        private readonly Label _header = new Label { BorderStyle = BorderStyle.FixedSingle, Cursor = Cursors.Hand };
        private RadDirection _direction = RadDirection.Down;
        private bool _expanded = true;
        private string _headerText = "";

        public RadCollapsiblePanel()
        {
            Controls.Add(PanelContainer);
            Controls.Add(_header);
            _header.Click += (sender, e) => IsExpanded = !IsExpanded;
            RootElement.Children.Add(new RadCollapsiblePanelElement(this));
            Apply();
        }

        public Panel PanelContainer { get; } = new ScrollablePanelContainer { Dock = DockStyle.Fill, AutoScroll = true };
        public RootRadElement RootElement { get; } = new RootRadElement();
        public Rectangle OwnerBoundsCache { get; set; }
        public string HeaderText { get => _headerText; set { _headerText = value ?? ""; Apply(); } }
        public RadDirection ExpandDirection { get => _direction; set { _direction = value; Apply(); } }
        public bool IsExpanded { get => _expanded; set { if (value) Expand(); else Collapse(); } }

        public RadElement GetChildAt(int index) => RootElement.GetChildAt(index);

        public void Expand()
        {
            if (_expanded) return;
            _expanded = true;
            Apply();
        }

        public void Collapse()
        {
            if (!_expanded) return;
            _expanded = false;
            Apply();
        }

        private void Apply()
        {
            bool sideways = _direction == RadDirection.Left || _direction == RadDirection.Right;
            _header.Dock = _direction == RadDirection.Left ? DockStyle.Right
                : _direction == RadDirection.Right ? DockStyle.Left
                : _direction == RadDirection.Up ? DockStyle.Bottom : DockStyle.Top;
            // The arrow points the way a click moves the panel's edge.
            bool leftOrUp = (_direction == RadDirection.Left || _direction == RadDirection.Up) != _expanded;
            _header.Text = sideways ? (leftOrUp ? "◀" : "▶") : (leftOrUp ? "▲ " : "▼ ") + _headerText;
            _header.TextAlign = sideways ? ContentAlignment.TopCenter : ContentAlignment.MiddleLeft;
            if (!_expanded) PanelContainer.Visible = false;
            if (sideways)
            {
                _header.Width = 28;
                Width = _expanded ? (OwnerBoundsCache.Width > 28 ? OwnerBoundsCache.Width : 250) : 28;
            }
            else
            {
                _header.Height = 21;
                Height = _expanded ? (OwnerBoundsCache.Height > 21 ? OwnerBoundsCache.Height : 100) : 21;
            }
            // Shown only once the panel has its size: Mono's scrolling fails on a content area of no width.
            if (_expanded) PanelContainer.Visible = true;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadScrollablePanel : Panel, ISupportInitialize
    {
        public RadScrollablePanel()
        {
            Controls.Add(PanelContainer);
        }

        public ScrollablePanelContainer PanelContainer { get; } = new ScrollablePanelContainer { Dock = DockStyle.Fill, AutoScroll = true };

        // False keeps the scroll position when a child gets the focus.
        public bool AllowAutomaticScrollToControl { get => PanelContainer.ScrollsToControl; set => PanelContainer.ScrollsToControl = value; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ScrollablePanelContainer : Panel
    {
        internal bool ScrollsToControl = true;

        protected override Point ScrollToControl(Control activeControl) =>
            ScrollsToControl ? base.ScrollToControl(activeControl) : DisplayRectangle.Location;

        // Mono's scroll bars refuse their value while the area is laid out or hidden at a size of nothing; the next
        // layout sets them right.
        protected override void OnSizeChanged(EventArgs e) => IgnoreScrollRange(() => base.OnSizeChanged(e));

        protected override void OnVisibleChanged(EventArgs e) => IgnoreScrollRange(() => base.OnVisibleChanged(e));

        protected override void OnLayout(LayoutEventArgs levent) => IgnoreScrollRange(() => base.OnLayout(levent));

        private static void IgnoreScrollRange(Action action)
        {
            try
            {
                action();
            }
            catch (ArgumentOutOfRangeException)
            {
            }
        }
    }

    // Backstage view: the page captions are a list on the left.
    public class RadPageView : TabControl, ISupportInitialize
    {
        private PageViewMode _viewMode;

        public event EventHandler<RadPageViewCancelEventArgs> SelectedPageChanging;

        public TabPageCollection Pages => TabPages;
        public RadPageViewPage SelectedPage { get => SelectedTab as RadPageViewPage; set => SelectedTab = value; }

        public PageViewMode ViewMode
        {
            get => _viewMode;
            set
            {
                _viewMode = value;
                // Only Backstage changes the look here; every other mode leaves a plain tab strip,
                // whereas Telerik draws each mode differently.
                if (value != PageViewMode.Backstage) return;
                Alignment = TabAlignment.Left;
                SizeMode = TabSizeMode.Fixed;
                ItemSize = new Size(45, 170);
                DrawMode = TabDrawMode.OwnerDrawFixed;
            }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            var args = new RadPageViewCancelEventArgs(e.TabPage as RadPageViewPage);
            SelectedPageChanging?.Invoke(this, args);
            if (args.Cancel) e.Cancel = true;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            bool selected = e.Index == SelectedIndex;
            e.Graphics.FillRectangle(selected ? Brushes.LightSteelBlue : SystemBrushes.Control, e.Bounds);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, Rectangle.Inflate(e.Bounds, -8, 0), SystemColors.ControlText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadPageViewPage : TabPage
    {
        public SizeF ItemSize { get; set; }
    }
}
