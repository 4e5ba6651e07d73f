// Stand-in for DevExpress: small push button for editor, navigator and calendar buttons (draws its caption at any height).
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    sealed class FlatButton : Control
    {
        bool pressed;

        internal FlatButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            Margin = Padding.Empty;
            BackColor = SystemColors.Control;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var brush = new SolidBrush(BackColor)) e.Graphics.FillRectangle(brush, ClientRectangle);
            ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, pressed ? Border3DStyle.SunkenOuter : Border3DStyle.RaisedInner);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
        }

        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }

        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnTextChanged(System.EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnEnabledChanged(System.EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        internal void PerformClick() { if (Enabled) OnClick(System.EventArgs.Empty); }

        /// <summary>Removes and disposes the children (undisposed controls must not be left to the finalizer under Mono), keeping the given one.</summary>
        internal static void DisposeChildren(Control parent, Control keep)
        {
            for (int i = parent.Controls.Count - 1; i >= 0; i--)
            {
                Control c = parent.Controls[i];
                parent.Controls.RemoveAt(i);
                if (c != keep) c.Dispose();
            }
        }
    }
}
