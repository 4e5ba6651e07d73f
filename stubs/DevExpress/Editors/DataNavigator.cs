// Stand-in for DevExpress: record navigator moving the position of a BindingSource or list.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class NavigatorButton
    {
        bool visible = true;

        internal NavigatorButton(string caption, StringId hint, Action<CurrencyManager> action)
        {
            Caption = caption;
            Hint = hint;
            Action = action;
        }

        public bool Visible { get { return visible; } set { if (visible == value) return; visible = value; if (Changed != null) Changed(this, EventArgs.Empty); } }

        internal string Caption { get; private set; }
        internal StringId Hint { get; private set; }
        internal Action<CurrencyManager> Action { get; private set; }
        internal event EventHandler Changed;
    }

    /// <summary>
    /// DevExpress also offers page-step buttons and public Prev and Next properties. This stub has
    /// only these eight buttons, and Prev and Next are internal.
    /// </summary>
    public class NavigatorButtons
    {
        internal readonly NavigatorButton Prev = new NavigatorButton("<", StringId.NavigatorPreviousButtonHint, cm => cm.Position--);
        internal readonly NavigatorButton Next = new NavigatorButton(">", StringId.NavigatorNextButtonHint, cm => cm.Position++);
        readonly NavigatorButton first = new NavigatorButton("|<", StringId.NavigatorFirstButtonHint, cm => cm.Position = 0);
        readonly NavigatorButton last = new NavigatorButton(">|", StringId.NavigatorLastButtonHint, cm => cm.Position = cm.Count - 1);
        readonly NavigatorButton append = new NavigatorButton("+", StringId.NavigatorAppendButtonHint, cm => cm.AddNew());
        readonly NavigatorButton remove = new NavigatorButton("-", StringId.NavigatorRemoveButtonHint, cm => { if (cm.Count > 0) cm.RemoveAt(cm.Position); });
        readonly NavigatorButton endEdit = new NavigatorButton("\u2713", StringId.NavigatorEndEditButtonHint, cm => cm.EndCurrentEdit());
        readonly NavigatorButton cancelEdit = new NavigatorButton("\u00d7", StringId.NavigatorCancelEditButtonHint, cm => cm.CancelCurrentEdit());

        public NavigatorButton First { get { return first; } }
        public NavigatorButton Last { get { return last; } }
        public NavigatorButton Append { get { return append; } }
        public NavigatorButton Remove { get { return remove; } }
        public NavigatorButton EndEdit { get { return endEdit; } }
        public NavigatorButton CancelEdit { get { return cancelEdit; } }

        /// <summary>All buttons in the order shown.</summary>
        internal NavigatorButton[] All { get { return new[] { first, Prev, Next, last, append, remove, endEdit, cancelEdit }; } }
    }

    public class DataNavigator : Control
    {
        static ToolTip tips;
        readonly NavigatorButtons buttons = new NavigatorButtons();
        readonly FlowLayoutPanel bar;
        readonly Label label;
        object dataSource;
        CurrencyManager manager;
        string textStringFormat;
        NavigatorButtonsTextLocation textLocation = NavigatorButtonsTextLocation.Center;

        public DataNavigator()
        {
            bar = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            label = new Label { AutoSize = true, TextAlign = ContentAlignment.MiddleCenter, Margin = new Padding(2, 4, 2, 0) };
            Controls.Add(bar);
            foreach (NavigatorButton b in buttons.All) b.Changed += delegate { Rebuild(); };
            Rebuild();
        }

        protected override Size DefaultSize { get { return new Size(200, 21); } }

        public NavigatorButtons Buttons { get { return buttons; } }

        public NavigatorButtonsTextLocation TextLocation { get { return textLocation; } set { textLocation = value; Rebuild(); } }

        /// <summary>Record text format: {0} is the position (from 1), {1} the count.</summary>
        public string TextStringFormat { get { return textStringFormat; } set { textStringFormat = value; RefreshState(); } }

        /// <summary>A BindingSource or a list; the buttons move its position.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Attach();
            }
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            if (manager == null) Attach();
        }

        void Attach()
        {
            if (manager != null)
            {
                manager.PositionChanged -= Manager_Changed;
                manager.ItemChanged -= Manager_Changed;
                manager.ListChanged -= Manager_Changed;
            }
            manager = null;
            var provider = dataSource as ICurrencyManagerProvider;
            if (provider != null) manager = provider.CurrencyManager;
            else if (dataSource != null && BindingContext != null) manager = BindingContext[dataSource] as CurrencyManager;
            if (manager != null)
            {
                manager.PositionChanged += Manager_Changed;
                manager.ItemChanged += Manager_Changed;
                manager.ListChanged += Manager_Changed;
            }
            RefreshState();
        }

        void Manager_Changed(object sender, EventArgs e) { RefreshState(); }

        void Rebuild()
        {
            bar.SuspendLayout();
            FlatButton.DisposeChildren(bar, label);
            if (textLocation == NavigatorButtonsTextLocation.Begin) bar.Controls.Add(label);
            foreach (NavigatorButton nb in buttons.All)
            {
                if (!nb.Visible) continue;
                if (nb == buttons.Next && textLocation == NavigatorButtonsTextLocation.Center) bar.Controls.Add(label);
                NavigatorButton target = nb;
                var b = new FlatButton { Text = nb.Caption, Width = 22, Height = Math.Max(18, Height - 2), Tag = nb };
                b.Click += delegate { Do(target); };
                if (tips == null) tips = new ToolTip();
                tips.SetToolTip(b, Localizer.GetText(nb.Hint));
                bar.Controls.Add(b);
            }
            if (textLocation == NavigatorButtonsTextLocation.End || (textLocation == NavigatorButtonsTextLocation.Center && label.Parent == null)) bar.Controls.Add(label);
            label.Visible = textLocation != NavigatorButtonsTextLocation.None;
            bar.ResumeLayout();
            RefreshState();
        }

        void Do(NavigatorButton button)
        {
            if (manager == null) return;
            if (button == buttons.Prev && manager.Position <= 0) return;
            if (button == buttons.Next && manager.Position >= manager.Count - 1) return;
            button.Action(manager);
        }

        void RefreshState()
        {
            int count = manager == null ? 0 : manager.Count;
            int position = manager == null || count == 0 ? 0 : manager.Position + 1;
            string format = string.IsNullOrEmpty(textStringFormat) ? Localizer.GetText(StringId.NavigatorTextStringFormat) : textStringFormat;
            try { label.Text = string.Format(format, position, count); }
            catch (FormatException) { label.Text = format; }
            foreach (Control c in bar.Controls)
            {
                var nb = c.Tag as NavigatorButton;
                if (nb == null) continue;
                bool back = nb == buttons.First || nb == buttons.Prev;
                bool forward = nb == buttons.Next || nb == buttons.Last;
                c.Enabled = manager != null && (back ? position > 1 : forward ? position < count : true);
            }
        }
    }
}
