// Stand-in for Telerik UI for WinForms: RadMessageBox and its localisation (LocalizationProvider<T>,
// RadMessageLocalizationProvider, RadMessageStringID). The box is a modal Form whose button
// captions come from the installed provider.
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Localization;

namespace Telerik.WinControls
{
    public static class RadMessageBox
    {
        public static DialogResult Show(string text) => Show(null, text, "", MessageBoxButtons.OK, RadMessageIcon.None);

        public static DialogResult Show(string text, string caption) => Show(null, text, caption, MessageBoxButtons.OK, RadMessageIcon.None);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon) => Show(null, text, caption, buttons, icon);

        public static DialogResult Show(IWin32Window owner, string text) => Show(owner, text, "", MessageBoxButtons.OK, RadMessageIcon.None);

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            using (var form = new MessageForm(text, caption, buttons, icon))
            {
                form.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
                return owner == null ? form.ShowDialog() : form.ShowDialog(owner);
            }
        }
    }

    // The ids a RadMessageLocalizationProvider is asked for; each equals the DialogResult name plus "Button".
    public static class RadMessageStringID
    {
        public const string AbortButton = "AbortButton";
        public const string CancelButton = "CancelButton";
        public const string IgnoreButton = "IgnoreButton";
        public const string NoButton = "NoButton";
        public const string OKButton = "OKButton";
        public const string RetryButton = "RetryButton";
        public const string YesButton = "YesButton";
    }

    // The default provider answers in English: "YesButton" gives "Yes".
    public class RadMessageLocalizationProvider : LocalizationProvider<RadMessageLocalizationProvider>
    {
        public override string GetLocalizedString(string id) =>
            id != null && id.EndsWith("Button") ? id.Substring(0, id.Length - "Button".Length) : id;
    }

    internal sealed class MessageForm : Form
    {
        private const int Gap = 12;

        public MessageForm(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            Text = caption ?? "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;

            int left = Gap, top = Gap;
            var image = IconFor(icon)?.ToBitmap();
            if (image != null)
            {
                Controls.Add(new PictureBox { Image = image, Size = image.Size, Location = new Point(Gap, Gap) });
                left += image.Width + Gap;
            }

            var textSize = TextRenderer.MeasureText(text ?? "", Font, new Size(460, 0), TextFormatFlags.WordBreak);
            Controls.Add(new Label { Text = text ?? "", AutoSize = false, Location = new Point(left, top + 2), Size = textSize + new Size(4, 4) });

            var results = ResultsFor(buttons);
            const int buttonWidth = 85, buttonHeight = 26;
            int buttonsWidth = results.Length * (buttonWidth + 6) - 6;
            int bottom = Math.Max(top + textSize.Height + 6, top + (image?.Height ?? 0)) + Gap;
            int width = Math.Max(Math.Max(left + textSize.Width + Gap, buttonsWidth + 2 * Gap), 220);
            ClientSize = new Size(width, bottom + buttonHeight + Gap);

            var provider = LocalizationProvider<RadMessageLocalizationProvider>.CurrentProvider;
            for (int i = 0; i < results.Length; i++)
            {
                var id = results[i] + "Button";
                var button = new Button
                {
                    Text = provider.GetLocalizedString(id) ?? new RadMessageLocalizationProvider().GetLocalizedString(id),
                    DialogResult = results[i],
                    Size = new Size(buttonWidth, buttonHeight),
                    Location = new Point(width - Gap - buttonsWidth + i * (buttonWidth + 6), bottom)
                };
                Controls.Add(button);
                if (i == 0) AcceptButton = button;
                if (results[i] == DialogResult.Cancel || results.Length == 1) CancelButton = button;
            }
        }

        private static Icon IconFor(RadMessageIcon icon)
        {
            switch (icon)
            {
                case RadMessageIcon.Info: return SystemIcons.Information;
                case RadMessageIcon.Question: return SystemIcons.Question;
                case RadMessageIcon.Error: return SystemIcons.Error;
                case RadMessageIcon.Exclamation: return SystemIcons.Exclamation;
                default: return null;
            }
        }

        private static DialogResult[] ResultsFor(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }
    }
}

namespace Telerik.WinControls.Localization
{
    public abstract class LocalizationProvider<T> where T : LocalizationProvider<T>, new()
    {
        private static T _current;

        public static T CurrentProvider
        {
            get => _current ?? (_current = new T());
            set => _current = value;
        }

        public virtual string GetLocalizedString(string id) => null;
    }
}
