// Stand-in for DevExpress: modal message box whose button captions come from the active editor localizer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (var form = new Form())
            {
                form.Text = caption ?? string.Empty;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                form.Padding = new Padding(12);

                var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, RowCount = 2, Dock = DockStyle.Fill };
                Icon image = IconOf(icon);
                if (image != null)
                    layout.Controls.Add(new PictureBox { Image = image.ToBitmap(), Size = new Size(32, 32), Margin = new Padding(0, 0, 12, 12) }, 0, 0);
                layout.Controls.Add(new Label { Text = text ?? string.Empty, AutoSize = true, MaximumSize = new Size(480, 0), Margin = new Padding(0, 6, 0, 12) }, 1, 0);

                var bar = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill, WrapContents = false };
                layout.Controls.Add(bar, 0, 1);
                layout.SetColumnSpan(bar, 2);

                var results = ResultsOf(buttons);
                for (int i = results.Count - 1; i >= 0; i--)
                {
                    var b = new Button { Text = CaptionOf(results[i]), DialogResult = results[i], AutoSize = true, MinimumSize = new Size(75, 23) };
                    bar.Controls.Add(b);
                    if (i == 0) form.AcceptButton = b;
                    if (results[i] == DialogResult.Cancel || results.Count == 1 || (results[i] == DialogResult.No && !results.Contains(DialogResult.Cancel)))
                        form.CancelButton = b;
                }
                form.Controls.Add(layout);
                form.Shown += delegate { if (form.AcceptButton is Control) ((Control)form.AcceptButton).Focus(); };
                DialogResult r = owner == null ? form.ShowDialog() : form.ShowDialog(owner);
                return r == DialogResult.None ? DialogResult.Cancel : r;
            }
        }

        static List<DialogResult> ResultsOf(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new List<DialogResult> { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new List<DialogResult> { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new List<DialogResult> { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new List<DialogResult> { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new List<DialogResult> { DialogResult.Retry, DialogResult.Cancel };
                default: return new List<DialogResult> { DialogResult.OK };
            }
        }

        static string CaptionOf(DialogResult r)
        {
            switch (r)
            {
                case DialogResult.Cancel: return Localizer.GetText(StringId.XtraMessageBoxCancelButtonText);
                case DialogResult.Abort: return Localizer.GetText(StringId.XtraMessageBoxAbortButtonText);
                case DialogResult.Retry: return Localizer.GetText(StringId.XtraMessageBoxRetryButtonText);
                case DialogResult.Ignore: return Localizer.GetText(StringId.XtraMessageBoxIgnoreButtonText);
                case DialogResult.Yes: return Localizer.GetText(StringId.XtraMessageBoxYesButtonText);
                case DialogResult.No: return Localizer.GetText(StringId.XtraMessageBoxNoButtonText);
                default: return Localizer.GetText(StringId.XtraMessageBoxOkButtonText);
            }
        }

        static Icon IconOf(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Information: return SystemIcons.Information;
                default: return null;
            }
        }
    }
}
