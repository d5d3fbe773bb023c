// Stand-in for Telerik UI for WinForms: RadRibbonBar with its tabs (RibbonTab), groups
// (RadRibbonBarGroup, RadRibbonBarButtonGroup) and the element tree the designer reaches through
// GetChildAt. The ribbon is a TabControl with one page per visible tab; each group is a ToolStrip
// with its caption underneath.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RibbonTab : RadItem
    {
        internal readonly TabPage Page = new TabPage();
        internal RadRibbonBar Ribbon;
        private readonly FlowLayoutPanel _groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Padding = new Padding(2) };
        private bool _isSelected;

        public RibbonTab()
        {
            Page.Tag = this;
            Page.Controls.Add(_groups);
            Items = new RadCollection<RadItem>(
                (index, group) =>
                {
                    _groups.Controls.Add(((RadRibbonBarGroup)group).Panel);
                    _groups.Controls.SetChildIndex(((RadRibbonBarGroup)group).Panel, index);
                },
                (index, group) => _groups.Controls.Remove(((RadRibbonBarGroup)group).Panel));
        }

        public RadCollection<RadItem> Items { get; }
        public bool AutoEllipsis { get; set; }
        public bool ShowHorizontalLine { get; set; }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                if (value) Ribbon?.SelectTab(this);
            }
        }

        // Collapsed (or Hidden) takes the tab page out of the ribbon; a disabled tab cannot be chosen.
        protected override void OnChanged(string property)
        {
            base.OnChanged(property);
            if (property == nameof(Text)) Page.Text = Text;
            else if (property == nameof(Enabled)) Page.Enabled = Enabled;
            else if (property == nameof(Visibility)) Ribbon?.SyncTabs();
        }
    }

    public class RadRibbonBarGroup : RadItem
    {
        internal readonly Panel Panel = new Panel { Height = 124, Margin = new Padding(0, 0, 2, 0), BorderStyle = BorderStyle.FixedSingle };
        private readonly ToolStrip _strip = NewStrip();
        private readonly Label _caption = new Label { Dock = DockStyle.Bottom, Height = 17, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.DimGray };

        public RadRibbonBarGroup()
        {
            _strip.Dock = DockStyle.Fill;
            Panel.Controls.Add(_strip);
            Panel.Controls.Add(_caption);
            _strip.Layout += (sender, e) => FitWidth();
            Items = new RadCollection<RadItem>((index, item) => _strip.Items.Insert(index, item.Tool), (index, item) => _strip.Items.Remove(item.Tool));
        }

        public RadCollection<RadItem> Items { get; }

        // Mono does not size a ToolStrip to its items, so the strips measure them here.
        internal static ToolStrip NewStrip() => new ToolStrip
        {
            Dock = DockStyle.None,
            AutoSize = false,
            GripStyle = ToolStripGripStyle.Hidden,
            CanOverflow = false,
            RenderMode = ToolStripRenderMode.System,
            Location = Point.Empty
        };

        internal static Size[] ItemSizes(ToolStrip strip) => strip.Items.Cast<ToolStripItem>().Where(item => item.Available)
            .Select(item => (item.AutoSize ? item.GetPreferredSize(Size.Empty) : item.Size) + item.Margin.Size).ToArray();

        // Mono stretches every item to the strip's height, so a drop-down list gets a bottom margin
        // that keeps it one line high.
        private void FitWidth()
        {
            foreach (var host in _strip.Items.OfType<ToolStripControlHost>().Where(host => host.Control is ComboBox))
            {
                int bottom = Math.Max(0, _strip.DisplayRectangle.Height - host.Margin.Top - host.Control.Font.Height - 9);
                if (host.Margin.Bottom != bottom) host.Margin = new Padding(host.Margin.Left, host.Margin.Top, host.Margin.Right, bottom);
            }
            int items = ItemSizes(_strip).Sum(size => size.Width) + _strip.Padding.Horizontal + 12;
            int width = Math.Max(items, TextRenderer.MeasureText(Text ?? "", _caption.Font).Width + 8) + 2;
            if (Panel.Width != width) Panel.Width = width;
        }

        protected override void OnChanged(string property)
        {
            base.OnChanged(property);
            if (property == nameof(Visibility)) Panel.Visible = Visibility == ElementVisibility.Visible;
            else if (property == nameof(Enabled)) Panel.Enabled = Enabled;
            else if (property == nameof(Text))
            {
                _caption.Text = Text;
                FitWidth();
            }
        }
    }

    // Stacks its items (the image check boxes) vertically inside a group.
    public class RadRibbonBarButtonGroup : RadItem
    {
        public RadRibbonBarButtonGroup() : base(new FixedSizeHost(RadRibbonBarGroup.NewStrip()))
        {
            Inner.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            Inner.Layout += (sender, e) => FitSize();
            Items = new RadCollection<RadItem>((index, item) => Inner.Items.Insert(index, item.Tool), (index, item) => Inner.Items.Remove(item.Tool));
        }

        private ToolStrip Inner => (ToolStrip)((ToolStripControlHost)Tool).Control;

        public RadCollection<RadItem> Items { get; }

        public Orientation Orientation
        {
            get => Inner.LayoutStyle == ToolStripLayoutStyle.VerticalStackWithOverflow ? Orientation.Vertical : Orientation.Horizontal;
            set => Inner.LayoutStyle = value == Orientation.Vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
        }

        private void FitSize()
        {
            foreach (var box in Items.OfType<RadCheckBoxElement>()) box.FitText();
            var sizes = RadRibbonBarGroup.ItemSizes(Inner).DefaultIfEmpty(Size.Empty).ToArray();
            bool vertical = Orientation == Orientation.Vertical;
            var size = new Size(vertical ? sizes.Max(s => s.Width) : sizes.Sum(s => s.Width), vertical ? sizes.Sum(s => s.Height) : sizes.Max(s => s.Height))
                + Inner.Padding.Size + new Size(4, 4);
            if (Tool.Size == size) return;
            Tool.Size = size;
            Tool.Owner?.PerformLayout();
        }
    }

    // The designer's GetChildAt(0) of the ribbon; its child 5 is the application button and
    // child 1 of child 6 the help button.
    public class RadRibbonBarElement : RadItem
    {
        internal RadRibbonBarElement(RadImageButtonElement helpButton)
        {
            ApplicationButtonElement = new RadApplicationMenuButtonElement();
            var systemButtons = new RadElement();
            systemButtons.Children.AddRange(new[] { new RadElement(), helpButton });
            Children.AddRange(Enumerable.Range(0, 5).Select(i => new RadElement()));
            Children.Add(ApplicationButtonElement);
            Children.Add(systemButtons);
        }

        public RadApplicationMenuButtonElement ApplicationButtonElement { get; }
    }

    // The start menu (application button, StartMenuItems, options and exit) is never opened by
    // the program, so those parts are kept but not shown.
    public class RadRibbonBar : Control, System.ComponentModel.ISupportInitialize
    {
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly ToolStrip _systemStrip = RadRibbonBarGroup.NewStrip();
        private bool _switching;

        public RadRibbonBar()
        {
            Dock = DockStyle.Top;
            Height = 162;
            HelpButton = new RadImageButtonElement { Text = "?" };
            HelpButton.Tool.DisplayStyle = ToolStripItemDisplayStyle.Text;
            HelpButton.Tool.ToolTipText = "Help";
            _systemStrip.Items.Add(HelpButton.Tool);
            _systemStrip.Size = new Size(32, 22);
            RibbonBarElement = new RadRibbonBarElement(HelpButton);
            RootElement.Children.Add(RibbonBarElement);
            CommandTabs = new RadCollection<RadItem>(
                (index, tab) => { ((RibbonTab)tab).Ribbon = this; SyncTabs(); },
                (index, tab) => { ((RibbonTab)tab).Ribbon = null; SyncTabs(); });
            _tabs.Selecting += (sender, e) =>
            {
                if (!_switching && e.TabPage?.Tag is RibbonTab tab && !tab.Enabled) e.Cancel = true;
            };
            Controls.Add(_systemStrip);
            Controls.Add(_tabs);
        }

        public RadCollection<RadItem> CommandTabs { get; }
        public RadCollection<RadItem> StartMenuItems { get; } = new RadCollection<RadItem>();
        public RadCollection<RadItem> StartMenuRightColumnItems { get; } = new RadCollection<RadItem>();
        public RadRibbonBarElement RibbonBarElement { get; }
        public RadItem OptionsButton { get; } = new RadItem();
        public RadItem ExitButton { get; } = new RadItem();
        public RadImageButtonElement HelpButton { get; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public bool ShowHelpButton { get => _systemStrip.Visible; set => _systemStrip.Visible = value; }

        public RadElement GetChildAt(int index) => RootElement.GetChildAt(index);

        // Shows the pages of the visible tabs in order, keeping the selected page where possible.
        internal void SyncTabs()
        {
            var tabs = CommandTabs.OfType<RibbonTab>().Where(tab => tab.Visibility == ElementVisibility.Visible).ToList();
            if (tabs.Select(tab => tab.Page).SequenceEqual(_tabs.TabPages.Cast<TabPage>())) return;
            var selected = _tabs.SelectedTab;
            _switching = true;
            _tabs.TabPages.Clear();
            _tabs.TabPages.AddRange(tabs.Select(tab => tab.Page).ToArray());
            var keep = tabs.FirstOrDefault(tab => tab.Page == selected) ?? tabs.FirstOrDefault(tab => tab.IsSelected);
            if (keep != null) _tabs.SelectedTab = keep.Page;
            _switching = false;
        }

        internal void SelectTab(RibbonTab tab)
        {
            if (!_tabs.TabPages.Contains(tab.Page)) return;
            _switching = true;
            _tabs.SelectedTab = tab.Page;
            _switching = false;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            _systemStrip.Location = new Point(Width - _systemStrip.Width - 2, 0);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
    }
}
