// Stand-in for DevExpress: CheckEdit, RadioGroup and ProgressBarControl.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box;
        bool showing, lastChecked;

        public CheckEdit()
        {
            box = new CheckBox { AutoCheck = true };
            box.CheckedChanged += delegate
            {
                if (!showing) EditValue = box.Checked;
            };
            SetInner(box);
            EditValue = false;
            OnPropertiesChanged();
        }

        protected override Size DefaultSize { get { return new Size(75, 19); } }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public bool Checked
        {
            get { return RepositoryItemCheckEdit.ToBool(EditValue); }
            set { EditValue = value; }
        }

        public event EventHandler CheckedChanged;

        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            bool now = Checked;
            if (now == lastChecked) return;
            lastChecked = now;
            if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
        }

        internal override void RefreshDisplay()
        {
            if (box == null) return;
            showing = true;
            try { box.Checked = Checked; }
            finally { showing = false; }
        }

        internal override void OnPropertiesChanged()
        {
            if (box == null) return;
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
            base.OnPropertiesChanged();
        }
    }

    public class RadioGroup : BaseEdit
    {
        readonly TableLayoutPanel panel;
        bool showing;
        int lastIndex = -1;

        public RadioGroup()
        {
            panel = new TableLayoutPanel { RowCount = 1, Margin = Padding.Empty, Padding = Padding.Empty };
            SetInner(panel);
            OnPropertiesChanged();
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }

        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        /// <summary>Index of the item whose value is EditValue (-1 when none); setting it selects that item's value.</summary>
        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        public event EventHandler SelectedIndexChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int index = SelectedIndex;
            if (index == lastIndex) return;
            lastIndex = index;
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
        }

        internal override void OnPropertiesChanged()
        {
            if (panel == null) return;
            panel.SuspendLayout();
            FlatButton.DisposeChildren(panel, null);
            panel.ColumnStyles.Clear();
            panel.RowStyles.Clear();
            int n = Properties.Items.Count;
            bool vertical = n > 1 && Height > 30 && Height >= 20 * n;
            panel.ColumnCount = vertical ? 1 : Math.Max(1, n);
            panel.RowCount = vertical ? n : 1;
            for (int i = 0; i < n; i++)
            {
                if (vertical) panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / n));
                else panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / n));
                int index = i;
                var radio = new RadioButton { Text = Properties.Items[i].Description, Dock = DockStyle.Fill, AutoCheck = !Properties.ReadOnly, Margin = Padding.Empty };
                radio.CheckedChanged += delegate { if (!showing && radio.Checked) SelectedIndex = index; };
                radio.Click += delegate { OnClick(EventArgs.Empty); };
                panel.Controls.Add(radio, vertical ? 0 : i, vertical ? i : 0);
            }
            panel.ResumeLayout();
            lastIndex = SelectedIndex;
            base.OnPropertiesChanged();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (panel != null && (panel.RowCount > 1) != (Properties.Items.Count > 1 && Height > 30 && Height >= 20 * Properties.Items.Count)) OnPropertiesChanged();
        }

        internal override void RefreshDisplay()
        {
            if (panel == null) return;
            showing = true;
            try
            {
                int selected = SelectedIndex;
                for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == selected;
            }
            finally { showing = false; }
        }
    }

    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar;

        public ProgressBarControl()
        {
            bar = new ProgressBar { Minimum = 0 };
            SetInner(bar);
            EditValue = 0;
            OnPropertiesChanged();
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }

        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

        public int Position
        {
            get { return EditValue == null ? 0 : Convert.ToInt32(EditValue); }
            // The lower bound is fixed at 0 in this stub, and the hosted bar's Minimum is always
            // 0; DevExpress clamps Position to Properties.Minimum instead.
            set { EditValue = Math.Max(0, Math.Min(Properties.Maximum, value)); }
        }

        internal override void RefreshDisplay()
        {
            if (bar == null) return;
            bar.Maximum = Math.Max(0, Properties.Maximum);
            bar.Value = Math.Max(0, Math.Min(bar.Maximum, Position));
        }
    }
}
