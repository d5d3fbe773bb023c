// Stand-in for Telerik UI for WinForms: RadForm and the simple controls (button, label, text box,
// check box, radio button, group box, spin editor, progress and waiting bars, panel, status strip,
// context menu, split button, command bar) on their System.Windows.Forms counterparts, and a plain
// RadPdfViewer that does not render PDF.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // Telerik draws the ribbon into the title bar; here the RadRibbonBar is an ordinary control docked on top.
    public class RadRibbonForm : RadForm
    {
    }

    public class RadButton : Button, ISupportInitialize
    {
        public RadButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // Sized to its text, as in Telerik: the designer gives some labels a 2 x 2 size. The size is
    // also set by hand because Mono only sizes an AutoSize label when its parent lays it out.
    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel()
        {
            AutoSize = true;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitText();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            FitText();
        }

        private void FitText()
        {
            if (AutoSize) Size = PreferredSize;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        public RadTextBox()
        {
            TextBoxElement = new RadTextBoxElement(this);
        }

        public RadTextBoxElement TextBoxElement { get; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // ToggleStateChanged follows every change of the state, from the user or from code. Mono raises
    // CheckStateChanged or only CheckedChanged depending on the property set, so both lead here.
    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        private ToggleState _raised;

        public RadCheckBox()
        {
            AutoSize = true;
        }

        public event StateChangedEventHandler ToggleStateChanged;

        public bool IsChecked => Checked;
        public ToggleState ToggleState { get => (ToggleState)CheckState; set => CheckState = (CheckState)value; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            RaiseToggleStateChanged();
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            RaiseToggleStateChanged();
        }

        private void RaiseToggleStateChanged()
        {
            if (ToggleState == _raised) return;
            _raised = ToggleState;
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(_raised));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // Radio buttons group by their parent control; checking one from code clears the others.
    // Check boxes and radio buttons are sized to their text, as in Telerik.
    public class RadRadioButton : RadioButton, ISupportInitialize
    {
        public RadRadioButton()
        {
            AutoSize = true;
        }

        public event StateChangedEventHandler ToggleStateChanged;

        public bool IsChecked { get => Checked; set => Checked = value; }
        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value == CheckState.Checked; }
        public ToggleState ToggleState { get => Checked ? ToggleState.On : ToggleState.Off; set => Checked = value == ToggleState.On; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(ToggleState));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        public string HeaderText { get => Text; set => Text = value; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // A value outside [Minimum, Maximum] is moved to the nearest bound instead of throwing.
    public class RadSpinEditor : NumericUpDown
    {
        public new decimal Value { get => base.Value; set => base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
    }

    // A bar that also shows its Text, such as "Bezig met downloaden (40%)".
    public class RadProgressBar : Control, ISupportInitialize
    {
        private int _value;

        public RadProgressBar()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public int Value1 { get => _value; set { _value = Math.Max(0, Math.Min(100, value)); Invalidate(); } }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.Window);
            e.Graphics.FillRectangle(Brushes.LightSkyBlue, 0, 0, Width * _value / 100, Height);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadWaitingBar : ProgressBar, ISupportInitialize
    {
        public WaitingBarStyles WaitingStyle { get; set; }
        public bool StretchIndicatorsHorizontally { get; set; }
        public bool StretchIndicatorsVertically { get; set; }

        public void StartWaiting()
        {
            MarqueeAnimationSpeed = 30;
            Style = ProgressBarStyle.Marquee;
        }

        public void StopWaiting() => Style = ProgressBarStyle.Blocks;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // PanelElement.PanelBorder.Visibility switches the border line.
    public class RadPanel : Panel, ISupportInitialize
    {
        public RadPanel()
        {
            BorderStyle = BorderStyle.FixedSingle;
            PanelElement = new RadPanelElement(new BorderPrimitive(
                border => BorderStyle = border.Visibility == ElementVisibility.Visible ? BorderStyle.FixedSingle : BorderStyle.None));
        }

        public RadPanelElement PanelElement { get; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadStatusStrip : StatusStrip, ISupportInitialize
    {
        // Not sized to its items, which may all be empty or collapsed: it keeps the designer's height.
        public RadStatusStrip()
        {
            AutoSize = false;
            Items = new RadCollection<RadItem>((index, item) => NativeItems.Insert(index, item.Tool), (index, item) => NativeItems.Remove(item.Tool));
        }

        public new RadCollection<RadItem> Items { get; }
        private ToolStripItemCollection NativeItems => base.Items;

        public void SetSpring(RadElement element, bool spring)
        {
            if (element.Tool is ToolStripStatusLabel label) label.Spring = spring;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadContextMenu : ContextMenuStrip
    {
        public RadContextMenu(IContainer container) : base(container)
        {
            Items = new RadCollection<RadItem>((index, item) => NativeItems.Insert(index, item.Tool), (index, item) => NativeItems.Remove(item.Tool));
        }

        public new RadCollection<RadItem> Items { get; }
        private ToolStripItemCollection NativeItems => base.Items;
    }

    // A button that opens its Items as a menu below itself.
    public class RadSplitButton : Button, ISupportInitialize
    {
        private readonly ContextMenuStrip _menu = new ContextMenuStrip();

        public RadSplitButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
            Items = new RadCollection<RadItem>((index, item) => _menu.Items.Insert(index, item.Tool), (index, item) => _menu.Items.Remove(item.Tool));
        }

        public RadCollection<RadItem> Items { get; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            _menu.Show(this, new Point(0, Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Width - 14, y = Height / 2 - 2;
            e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x, y), new Point(x + 7, y), new Point(x + 3, y + 4) });
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // Each strip of each row is a ToolStrip docked at the top, rows in order.
    public class RadCommandBar : Control, ISupportInitialize
    {
        public RadCommandBar()
        {
            CommandBarElement = new RadCommandBarElement(this);
        }

        public RadCommandBarElement CommandBarElement { get; }
        public RadCollection<CommandBarRowElement> Rows => CommandBarElement.Rows;

        internal void Rebuild()
        {
            SuspendLayout();
            Controls.Clear();
            foreach (var strip in Rows.SelectMany(row => row.Strips))
            {
                Controls.Add(strip.Strip);
                Controls.SetChildIndex(strip.Strip, 0);
            }
            ResumeLayout();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadPdfViewerNavigator : RadCommandBar
    {
        public RadPdfViewerNavigator()
        {
            Rows.Add(new CommandBarRowElement { Strips = { new CommandBarStripElement() } });
        }

        public RadPdfViewer PdfViewer { get; set; }
    }

    // Renders no PDF: it takes the place and size its form gives it and says what it was given.
    public class RadPdfViewer : Control
    {
        public RadPdfViewer()
        {
            BackColor = SystemColors.AppWorkspace;
        }

        public bool AutoDetectActiveViewerInstance { get; set; }
        public ElementVisibility ZoomSelectElementVisibility { get; set; }

        public void LoadDocument(Stream stream)
        {
            Text = $"PDF-document ({stream.Length} bytes): weergave is niet beschikbaar.";
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, SystemColors.ControlText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
