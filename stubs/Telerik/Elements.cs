// Stand-in for Telerik UI for WinForms: the element tree (RadElement, VisualElement, RadItem) and
// the button, check box, drop-down list, gallery, menu, status and command-bar elements. Each
// element that shows up on screen is drawn by a System.Windows.Forms ToolStripItem (Tool).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls
{
    /// <summary>
    /// Builds Telerik-like elements over WinForms tool-strip items: RadElement stores each property
    /// and, through Set and OnChanged, calls its callback and copies the value to the ToolStripItem
    /// that draws it, while subclasses wrap a button, combo box, check box, panel or progress bar
    /// and pass their WinForms events on as Telerik events. Command-bar rows call their owner's
    /// Rebuild on each insert or removal, and strips do so once their row has an owner.
    /// </summary>
    public class RadElement
    {
        internal readonly List<RadElement> Children = new List<RadElement>();
        internal ToolStripItem Tool;
        private readonly Action<RadElement> _changed;
        private ElementVisibility _visibility;
        private bool _enabled = true, _autoSize = true;
        private string _text = "";
        private Image _image;
        private Color _foreColor;
        private Padding _padding, _margin;
        private Size _minSize;
        private Rectangle _bounds;
        private TextImageRelation _textImageRelation;

        public RadElement()
        {
        }

        // For elements that only pass their Visibility on to a control, such as a strip's grip.
        internal RadElement(Action<RadElement> changed)
        {
            _changed = changed;
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        /// <summary>
        /// ShouldPaint and the properties below it up to TextAlignment are only stored in this stub
        /// and change nothing on screen, while Telerik uses them in layout and painting.
        /// </summary>
        public bool ShouldPaint { get; set; }
        public ClickMode ClickMode { get; set; }
        public Size MaxSize { get; set; }
        public bool StretchHorizontally { get; set; }
        public bool StretchVertically { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
        public TextRenderingHint DisabledTextRenderingHint { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
        public ContentAlignment TextAlignment { get; set; }

        /// <summary>
        /// Hidden and Collapsed both hide the tool in this stub; in Telerik, Hidden keeps the
        /// element's space and only Collapsed frees it.
        /// </summary>
        public ElementVisibility Visibility { get => _visibility; set => Set(ref _visibility, value); }
        public bool Enabled { get => _enabled; set => Set(ref _enabled, value); }
        public string Text { get => _text; set => Set(ref _text, value); }
        public Image Image { get => _image; set => Set(ref _image, value); }
        public Color ForeColor { get => _foreColor; set => Set(ref _foreColor, value); }
        public Padding Padding { get => _padding; set => Set(ref _padding, value); }
        public Padding Margin { get => _margin; set => Set(ref _margin, value); }
        public Size MinSize { get => _minSize; set => Set(ref _minSize, value); }
        public bool AutoSize { get => _autoSize; set => Set(ref _autoSize, value); }
        public Rectangle Bounds { get => _bounds; set => Set(ref _bounds, value); }
        public TextImageRelation TextImageRelation { get => _textImageRelation; set => Set(ref _textImageRelation, value); }

        public RadElement GetChildAt(int index) => Children[index];

        private void Set<T>(ref T field, T value, [CallerMemberName] string property = null)
        {
            field = value;
            OnChanged(property);
        }

        // Pushes a changed property to the tool that draws the element. Hidden and Collapsed both
        // take the tool off its strip: a ToolStrip cannot keep the space of a hidden item.
        protected virtual void OnChanged(string property)
        {
            _changed?.Invoke(this);
            var tool = Tool;
            if (tool == null) return;
            switch (property)
            {
                case nameof(Visibility): tool.Visible = _visibility == ElementVisibility.Visible; break;
                case nameof(Enabled): tool.Enabled = _enabled; break;
                case nameof(Text): tool.Text = _text; break;
                case nameof(Image): tool.Image = _image; break;
                case nameof(ForeColor): tool.ForeColor = _foreColor; break;
                case nameof(Padding): tool.Padding = _padding; break;
                case nameof(Margin): tool.Margin = _margin; break;
                case nameof(AutoSize): tool.AutoSize = _autoSize; break;
                case nameof(Bounds): tool.AutoSize = false; tool.Size = _bounds.Size; break;
                case nameof(MinSize):
                    if (_minSize.Width > tool.Width) { tool.AutoSize = false; tool.Width = _minSize.Width; }
                    break;
                case nameof(TextImageRelation):
                    // Overlay would print the caption over the icon; the ribbon keeps the image above the text.
                    if (_textImageRelation != TextImageRelation.Overlay) tool.TextImageRelation = _textImageRelation;
                    break;
            }
        }
    }

    public class VisualElement : RadElement
    {
    }

    public class RadItem : VisualElement
    {
        public RadItem()
        {
        }

        internal RadItem(ToolStripItem tool)
        {
            Tool = tool;
            // Mono's finalizer of a control host lays out its strip with fonts already gone; a host of an element that
            // was never added to a strip is left to the collector without it.
            if (tool is ToolStripControlHost)
                GC.SuppressFinalize(tool);
            if (tool != null) tool.Click += (sender, e) => OnClick(e);
        }

        public event EventHandler Click;

        protected virtual void OnClick(EventArgs e) => Click?.Invoke(this, e);
    }
}

namespace Telerik.WinControls.Primitives
{
    public class BorderPrimitive : RadElement
    {
        internal BorderPrimitive(Action<RadElement> changed) : base(changed)
        {
        }
    }
}

namespace Telerik.WinControls.UI
{
    using Telerik.WinControls.Primitives;

    public class RootRadElement : RadElement
    {
        public bool ApplyShapeToControl { get; set; }
        public RadAutoSizeMode AutoSizeMode { get; set; }
    }

    public class RadPanelElement : RadItem
    {
        internal RadPanelElement(BorderPrimitive border)
        {
            PanelBorder = border;
            Children.Add(border);
        }

        public BorderPrimitive PanelBorder { get; }
    }

    public class RadTextBoxElement : RadItem
    {
        internal RadTextBoxElement(TextBox box)
        {
            TextBoxItem = new RadTextBoxItem(box);
            Children.Add(TextBoxItem);
        }

        public RadTextBoxItem TextBoxItem { get; }
    }

    public class RadTextBoxItem : RadItem
    {
        internal RadTextBoxItem(Control hosted)
        {
            HostedControl = hosted;
        }

        public Control HostedControl { get; }
    }

    public class RadCollapsiblePanelElement : RadItem
    {
        private readonly RadCollapsiblePanel _panel;

        internal RadCollapsiblePanelElement(RadCollapsiblePanel panel)
        {
            _panel = panel;
        }

        public RadDirection ExpandDirection { get => _panel.ExpandDirection; set => _panel.ExpandDirection = value; }
        public bool IsExpanded { get => _panel.IsExpanded; set => _panel.IsExpanded = value; }
    }

    // A large ribbon button: the image above its caption.
    public class RadButtonElement : RadItem
    {
        public RadButtonElement() : this(new ToolStripButton())
        {
        }

        internal RadButtonElement(ToolStripItem tool) : base(tool)
        {
            tool.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tool.TextImageRelation = TextImageRelation.ImageAboveText;
            tool.ImageScaling = ToolStripItemImageScaling.None;
        }
    }

    // Click is raised before the state flips, so a Click handler still sees the old state.
    public class RadToggleButtonElement : RadButtonElement
    {
        private ToggleState _toggleState;

        public event StateChangedEventHandler ToggleStateChanged;

        public bool ReadOnly { get; set; }

        public ToggleState ToggleState
        {
            get => _toggleState;
            set
            {
                if (_toggleState == value) return;
                _toggleState = value;
                ((ToolStripButton)Tool).Checked = value == ToggleState.On;
                ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(value));
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!ReadOnly) ToggleState = _toggleState == ToggleState.On ? ToggleState.Off : ToggleState.On;
        }
    }

    public class RadDropDownButtonElement : RadButtonElement
    {
        /// <summary>
        /// Only stored here: the tool keeps showing both image and text, whereas Telerik shows what
        /// this value picks.
        /// </summary>
        public DisplayStyle DisplayStyle { get; set; }
    }

    public class RadApplicationMenuButtonElement : RadDropDownButtonElement
    {
    }

    public class RadImageButtonElement : RadButtonElement
    {
    }

    public class RadCheckBoxElement : RadItem
    {
        public RadCheckBoxElement() : base(new FixedSizeHost(new CheckBox()))
        {
            Box.CheckedChanged += (sender, e) =>
                ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(Box.Checked ? ToggleState.On : ToggleState.Off));
        }

        public event StateChangedEventHandler ToggleStateChanged;

        private CheckBox Box => (CheckBox)((ToolStripControlHost)Tool).Control;

        public bool Checked { get => Box.Checked; set => Box.Checked = value; }
        public bool ReadOnly { get => !Box.AutoCheck; set => Box.AutoCheck = !value; }

        protected override void OnChanged(string property)
        {
            base.OnChanged(property);
            if (property == nameof(Text)) FitText();
        }

        // Also called by the button group when it lays out: Mono gives the box the strip's larger
        // font only once it is shown.
        internal void FitText()
        {
            var size = new Size(TextRenderer.MeasureText(Text ?? "", Box.Font).Width + 30, Math.Max(22, Box.Font.Height + 6));
            if (Box.Size != size) Box.Size = Tool.Size = size;
        }
    }

    public class RadListDataItem
    {
        public RadListDataItem(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
        public bool Selected { get; set; }
        public object Tag { get; set; }

        public override string ToString() => Text;
    }

    public class AutoCompleteAppendHelper
    {
    }

    public class AutoCompleteSuggestHelper
    {
    }

    // A drop-down list on a ToolStripComboBox. SelectedIndexChanged is raised only when the index
    // really changes, with -1 when the list is cleared. SortStyle is ignored: the code takes an
    // index as page - 1 in insertion order.
    public class RadDropDownListElement : RadItem, System.ComponentModel.ISupportInitialize
    {
        private int _lastIndex = -1;

        public RadDropDownListElement() : base(new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            Items = new RadCollection<RadListDataItem>(
                (index, item) =>
                {
                    Combo.Items.Insert(index, item);
                    if (item.Selected) Combo.SelectedIndex = index;
                    CheckIndex();
                },
                (index, item) =>
                {
                    Combo.Items.RemoveAt(index);
                    CheckIndex();
                });
            Combo.SelectedIndexChanged += (sender, e) => CheckIndex();
        }

        public event PositionChangedEventHandler SelectedIndexChanged;

        private ToolStripComboBox Combo => (ToolStripComboBox)Tool;

        public RadCollection<RadListDataItem> Items { get; }
        public RadListDataItem SelectedItem => Combo.SelectedItem as RadListDataItem;

        public int SelectedIndex
        {
            get => Combo.SelectedIndex;
            set { if (value < Combo.Items.Count) Combo.SelectedIndex = value; }
        }

        // Set by the designer only.
        public int ArrowButtonMinWidth { get; set; }
        public AutoCompleteAppendHelper AutoCompleteAppend { get; set; }
        public object AutoCompleteDataSource { get; set; }
        public AutoCompleteSuggestHelper AutoCompleteSuggest { get; set; }
        public string DataMember { get; set; }
        /// <summary>
        /// Setting DataSource fills nothing in this stub; the list holds only what is added to
        /// Items, whereas Telerik binds the list to the source.
        /// </summary>
        public object DataSource { get; set; }
        public object DefaultValue { get; set; }
        public string DisplayMember { get; set; }
        public RadEasingType DropDownAnimationEasing { get; set; }
        public bool DropDownAnimationEnabled { get; set; }
        public string EditableElementText { get; set; }
        public RadElement EditorElement { get; set; }
        public object EditorManager { get; set; }
        public object Filter { get; set; }
        public string FilterExpression { get; set; }
        public bool Focusable { get; set; }
        public string FormatString { get; set; }
        public bool FormattingEnabled { get; set; }
        public int ItemHeight { get; set; }
        public int MaxDropDownItems { get; set; }
        public int MaxLength { get; set; }
        public object MaxValue { get; set; }
        public object MinValue { get; set; }
        public object NullValue { get; set; }
        public int OwnerOffset { get; set; }
        public bool ShowImageInEditorArea { get; set; }
        public SortStyle SortStyle { get; set; }
        public object Value { get; set; }
        public string ValueMember { get; set; }

        private void CheckIndex()
        {
            int index = Combo.SelectedIndex;
            if (index == _lastIndex) return;
            _lastIndex = index;
            SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs(index));
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
    }

    // A scrolling panel of thumbnail buttons; clicking one selects it when ItemSelection is on.
    public class RadGalleryElement : RadItem
    {
        internal const int CellWidth = 151, CellHeight = 61;
        private int _maxColumns = 4;

        public RadGalleryElement() : base(new FixedSizeHost(new FlowLayoutPanel { AutoScroll = true, BackColor = Color.White }))
        {
            Items = new RadCollection<RadGalleryItem>(
                (index, item) =>
                {
                    item.Gallery = this;
                    Flow.Controls.Add(item.Button);
                    Flow.Controls.SetChildIndex(item.Button, index);
                },
                (index, item) =>
                {
                    item.Gallery = null;
                    Flow.Controls.Remove(item.Button);
                });
            FitSize();
        }

        private FlowLayoutPanel Flow => (FlowLayoutPanel)((ToolStripControlHost)Tool).Control;

        public RadCollection<RadGalleryItem> Items { get; }
        public bool ItemSelection { get; set; }
        /// <summary>
        /// Only stored here: the panel's height stays at one row of cells, unlike Telerik, where
        /// this limits the visible rows.
        /// </summary>
        public int MaxRows { get; set; }
        public int MaxColumns { get => _maxColumns; set { _maxColumns = value; FitSize(); } }

        internal void Select(RadGalleryItem selected)
        {
            if (!ItemSelection) return;
            foreach (var item in Items) item.IsSelected = item == selected;
        }

        private void FitSize() => Tool.Size = new Size(_maxColumns * (CellWidth + 6) + SystemInformation.VerticalScrollBarWidth + 4, CellHeight + 30);
    }

    // A host that keeps the size it is given: Mono's ToolStrip lays a host out at its control's
    // preferred size, which for a panel of thumbnails is one endless row.
    internal sealed class FixedSizeHost : ToolStripControlHost
    {
        public FixedSizeHost(Control control) : base(control)
        {
            AutoSize = false;
        }

        public override Size GetPreferredSize(Size constrainingSize) => Size;
    }

    public class RadGalleryItem : RadItem
    {
        private bool _isSelected;
        internal readonly Button Button = new Button { Size = new Size(RadGalleryElement.CellWidth, RadGalleryElement.CellHeight), FlatStyle = FlatStyle.Flat, BackColor = Color.White, Margin = new Padding(3) };
        internal RadGalleryElement Gallery;

        public RadGalleryItem()
        {
            Button.FlatAppearance.BorderColor = Color.LightGray;
            Button.Click += (sender, e) =>
            {
                Gallery?.Select(this);
                OnClick(e);
            };
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                Button.BackColor = value ? Color.FromArgb(255, 226, 148) : Color.White;
            }
        }

        protected override void OnChanged(string property)
        {
            base.OnChanged(property);
            if (property == nameof(Image)) Button.Image = Image;
            else if (property == nameof(ForeColor)) Button.ForeColor = ForeColor;
            else if (property == nameof(Text)) Button.Text = Text;
        }
    }

    public class RadMenuItem : RadItem
    {
        public RadMenuItem() : base(new ToolStripMenuItem())
        {
        }
    }

    public class RadMenuHeaderItem : RadItem
    {
        public RadMenuHeaderItem() : base(new ToolStripLabel { Font = new Font(SystemFonts.MenuFont, FontStyle.Bold) })
        {
        }
    }

    public class RadLabelElement : RadItem
    {
        public RadLabelElement() : base(new ToolStripStatusLabel { TextAlign = ContentAlignment.MiddleLeft })
        {
        }

        /// <summary>
        /// Only stored here: the label never wraps, whereas Telerik wraps its text when this is on.
        /// </summary>
        public bool TextWrap { get; set; }
    }

    public class RadWaitingBarElement : RadItem
    {
        public RadWaitingBarElement() : base(new ToolStripProgressBar { Style = ProgressBarStyle.Blocks })
        {
        }

        /// <summary>
        /// Only stored here: StartWaiting always shows a marquee bar, whereas Telerik draws the
        /// indicator in the chosen style.
        /// </summary>
        public WaitingBarStyles WaitingStyle { get; set; }

        public void StartWaiting()
        {
            ((ToolStripProgressBar)Tool).MarqueeAnimationSpeed = 30;
            ((ToolStripProgressBar)Tool).Style = ProgressBarStyle.Marquee;
        }

        public void StopWaiting()
        {
            ((ToolStripProgressBar)Tool).Style = ProgressBarStyle.Blocks;
            ((ToolStripProgressBar)Tool).Value = 0;
        }
    }

    public class RadCommandBarBaseItem : RadItem
    {
        internal RadCommandBarBaseItem(ToolStripItem tool) : base(tool)
        {
        }

        public string DisplayName { get; set; }
    }

    public class CommandBarButton : RadCommandBarBaseItem
    {
        public CommandBarButton() : base(new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText })
        {
        }

        public bool DrawText
        {
            get => Tool.DisplayStyle != ToolStripItemDisplayStyle.Image;
            set => Tool.DisplayStyle = value ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
        }
    }

    // One ToolStrip. Its children are the grip (0), the item area (1) and the overflow button (2).
    public class CommandBarStripElement : RadItem
    {
        internal readonly ToolStrip Strip = new ToolStrip { Dock = DockStyle.Top };

        public CommandBarStripElement()
        {
            Items = new RadCollection<RadCommandBarBaseItem>(
                (index, item) => Strip.Items.Insert(index, item.Tool),
                (index, item) => Strip.Items.Remove(item.Tool));
            Grip = new RadElement(e => Strip.GripStyle = e.Visibility == ElementVisibility.Visible ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden);
            OverflowButton = new RadElement(e => Strip.CanOverflow = e.Visibility == ElementVisibility.Visible);
            Children.AddRange(new[] { Grip, new RadElement(), OverflowButton });
        }

        public RadCollection<RadCommandBarBaseItem> Items { get; }
        public RadElement Grip { get; }
        public RadElement OverflowButton { get; }
        public string DisplayName { get; set; }
        public bool DrawBorder { get; set; }
        /// <summary>
        /// DrawBorder and EnableDragging are only stored here; no strip can be dragged, as a
        /// Telerik strip can when EnableDragging is on.
        /// </summary>
        public bool EnableDragging { get; set; }
    }

    public class CommandBarRowElement : RadItem
    {
        internal RadCommandBar Owner;

        public CommandBarRowElement()
        {
            Strips = new RadCollection<CommandBarStripElement>((index, strip) => Owner?.Rebuild(), (index, strip) => Owner?.Rebuild());
        }

        public RadCollection<CommandBarStripElement> Strips { get; }
    }

    public class RadCommandBarElement : RadItem
    {
        internal RadCommandBarElement(RadCommandBar owner)
        {
            Rows = new RadCollection<CommandBarRowElement>(
                (index, row) => { row.Owner = owner; owner.Rebuild(); },
                (index, row) => { row.Owner = null; owner.Rebuild(); });
        }

        public RadCollection<CommandBarRowElement> Rows { get; }
    }
}
