// Stand-in for DevExpress: plain controls (forms, buttons, labels, panels, scroll bar) on their WinForms counterparts.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>Applies the stored appearance values to a control.</summary>
    static class AppearanceApplier
    {
        internal static void Apply(AppearanceObject a, Control c)
        {
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty)
            {
                try { c.BackColor = a.BackColor; }
                catch (ArgumentException) { }
            }
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            if (a.Options.UseFont && a.Font != null) c.Font = a.Font;
        }
    }

    public class XtraForm : Form
    {
        readonly AppearanceObject appearance = new AppearanceObject();

        public AppearanceObject Appearance { get { return appearance; } }

        protected override void OnLoad(EventArgs e)
        {
            // Appearance is copied to the form once, when it loads, so later changes to it have no
            // effect here, unlike DevExpress, which applies them as they are made.
            AppearanceApplier.Apply(appearance, this);
            base.OnLoad(e);
        }
    }

    public class XtraUserControl : UserControl
    {
        readonly AppearanceObject appearance = new AppearanceObject();

        public AppearanceObject Appearance { get { return appearance; } }

        protected override void OnCreateControl()
        {
            AppearanceApplier.Apply(appearance, this);
            base.OnCreateControl();
        }
    }

    public class LabelControl : Label
    {
        readonly AppearanceObject appearance = new AppearanceObject();

        public LabelControl() { AutoSize = true; }

        public AppearanceObject Appearance { get { return appearance; } }

        protected override void OnCreateControl()
        {
            AppearanceApplier.Apply(appearance, this);
            base.OnCreateControl();
        }
    }

    public class SimpleButton : Button
    {
        static ToolTip tips;
        string toolTip;

        /// <summary>Text shown when the mouse rests on the button.</summary>
        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value;
                if (tips == null) tips = new ToolTip();
                tips.SetToolTip(this, value);
            }
        }
    }

    public class CheckButton : SimpleButton
    {
        bool isChecked;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                BackColor = value ? SystemColors.ControlDark : SystemColors.Control;
                UseVisualStyleBackColor = !value;
                if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler CheckedChanged;

        /// <summary>A click toggles Checked before the Click handlers run.</summary>
        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }
    }

    /// <summary>A panel with its caption drawn in a header band.</summary>
    public class GroupControl : Panel, ISupportInitialize
    {
        const int HeaderHeight = 20;

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Empty in this stub, unlike DevExpress, which suspends updates between BeginInit and
        /// EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(2, HeaderHeight + 2, Math.Max(0, ClientSize.Width - 4), Math.Max(0, ClientSize.Height - HeaderHeight - 4)); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var header = new Rectangle(0, 0, ClientSize.Width - 1, HeaderHeight);
            using (var brush = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(brush, header);
            using (var pen = new Pen(SystemColors.ControlDark)) e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(6, 0, header.Width - 8, HeaderHeight), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    public class SplitGroupPanel : Panel
    {
    }

    /// <summary>Two panels side by side with a splitter between them.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        readonly SplitGroupPanel panel1 = new SplitGroupPanel { Dock = DockStyle.Left, Width = 200 };
        readonly SplitGroupPanel panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
        readonly Splitter splitter = new Splitter { Dock = DockStyle.Left, Width = 5 };

        public SplitContainerControl()
        {
            Controls.AddRange(new Control[] { panel2, splitter, panel1 });
        }

        public SplitGroupPanel Panel1 { get { return panel1; } }
        public SplitGroupPanel Panel2 { get { return panel2; } }

        public int SplitterPosition { get { return panel1.Width; } set { panel1.Width = value; } }

        /// <summary>
        /// Empty in this stub; DevExpress suspends updates between BeginInit and EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class VScrollBar : System.Windows.Forms.VScrollBar
    {
    }
}
