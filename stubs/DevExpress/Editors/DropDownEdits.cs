// Stand-in for DevExpress: drop-down editors (ComboBoxEdit, LookUpEdit, DateEdit, PopupContainerEdit) and SpinEdit.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : ButtonEdit
    {
        int lastIndex = -1;

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        /// <summary>Index of EditValue among the items (-1 when absent); setting it selects that item.</summary>
        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public event EventHandler SelectedIndexChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckIndexChanged();
        }

        /// <summary>New items or settings are no choice: only an EditValue change raises SelectedIndexChanged.</summary>
        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            lastIndex = SelectedIndex;
        }

        void CheckIndexChanged()
        {
            int index = SelectedIndex;
            if (index == lastIndex) return;
            lastIndex = index;
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
        }

        internal override bool HasPopup { get { return true; } }

        internal override Control CreatePopupContent()
        {
            var list = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.FixedSingle };
            foreach (object item in Properties.Items) list.Items.Add(Convert.ToString(item));
            list.SelectedIndex = SelectedIndex;
            PickList.Wire(list, i => { SelectedIndex = i; HidePopup(); });
            return list;
        }

        internal override Size GetPopupSize(Control content)
        {
            int rows = Math.Max(1, Math.Min(Properties.DropDownRows, Properties.Items.Count));
            return new Size(Width, rows * ((ListBox)content).ItemHeight + 4);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || e.Alt || Properties.ReadOnly || Properties.Items.Count == 0) return;
            if (e.KeyCode == Keys.Down && SelectedIndex < Properties.Items.Count - 1) { SelectedIndex++; e.Handled = true; }
            else if (e.KeyCode == Keys.Up && SelectedIndex > 0) { SelectedIndex--; e.Handled = true; }
        }
    }

    public class LookUpEdit : ButtonEdit
    {
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        /// <summary>Only rows of the list can be chosen: the text is not typed.</summary>
        internal override bool TextLocked { get { return true; } }

        internal override bool HasPopup { get { return true; } }

        internal override Control CreatePopupContent()
        {
            var list = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.FixedSingle };
            IList rows = Properties.GetRows();
            foreach (object row in rows) list.Items.Add(Properties.GetRowText(row));
            list.SelectedIndex = Properties.IndexOfKey(EditValue);
            PickList.Wire(list, i => { EditValue = Properties.GetKey(rows[i]); HidePopup(); });
            return list;
        }

        internal override Size GetPopupSize(Control content)
        {
            // The list always shows at most 7 rows, whatever Properties holds; DevExpress takes
            // this limit from Properties.DropDownRows, whose default is 7.
            int rows = Math.Max(1, Math.Min(7, ((ListBox)content).Items.Count));
            return new Size(Width, rows * ((ListBox)content).ItemHeight + 4);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Properties.TextEditStyle != TextEditStyles.DisableTextEditor) ShowPopup();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || e.Alt || Properties.ReadOnly) return;
            IList rows = Properties.GetRows();
            int i = Properties.IndexOfKey(EditValue);
            if (e.KeyCode == Keys.Down && i < rows.Count - 1) { EditValue = Properties.GetKey(rows[i + 1]); e.Handled = true; }
            else if (e.KeyCode == Keys.Up && i > 0) { EditValue = Properties.GetKey(rows[i - 1]); e.Handled = true; }
            else if (e.KeyCode == Keys.Delete) { EditValue = null; e.Handled = true; }
        }
    }

    public class DateEdit : ButtonEdit
    {
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        /// <summary>EditValue as a date (DateTime.MinValue when empty).</summary>
        public DateTime DateTime
        {
            get { return EditValue == null || EditValue is DBNull ? DateTime.MinValue : Convert.ToDateTime(EditValue); }
            set { EditValue = value; }
        }

        internal override bool HasPopup { get { return true; } }

        internal override Control CreatePopupContent()
        {
            var calendar = new DayPicker(EditValue is DateTime ? (DateTime)EditValue : DateTime.Today);
            calendar.Picked += delegate (DateTime day)
            {
                DateTime old = EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue;
                EditValue = day + old.TimeOfDay;
                HidePopup();
            };
            return calendar;
        }

        internal override Size GetPopupSize(Control content) { return new Size(7 * 28 + 2, 7 * 22 + 26); }
    }

    /// <summary>Month page of day buttons with previous/next month buttons.</summary>
    sealed class DayPicker : Panel
    {
        readonly Label title = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        readonly TableLayoutPanel days = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 7, RowCount = 7 };
        readonly DateTime selected;
        DateTime month;

        internal event Action<DateTime> Picked;

        internal DayPicker(DateTime selected)
        {
            this.selected = selected.Date;
            month = new DateTime(selected.Year, selected.Month, 1);
            BorderStyle = BorderStyle.FixedSingle;
            var header = new Panel { Dock = DockStyle.Top, Height = 24 };
            var prev = new FlatButton { Text = "<", Dock = DockStyle.Left, Width = 28 };
            var next = new FlatButton { Text = ">", Dock = DockStyle.Right, Width = 28 };
            prev.Click += delegate { month = month.AddMonths(-1); Fill(); };
            next.Click += delegate { month = month.AddMonths(1); Fill(); };
            header.Controls.AddRange(new Control[] { title, prev, next });
            Controls.AddRange(new Control[] { days, header });
            Fill();
        }

        void Fill()
        {
            title.Text = month.ToString("Y", System.Globalization.CultureInfo.CurrentCulture);
            days.SuspendLayout();
            FlatButton.DisposeChildren(days, null);
            string[] names = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortestDayNames;
            for (int i = 0; i < 7; i++) days.Controls.Add(new Label { Text = names[i], TextAlign = ContentAlignment.MiddleCenter, Margin = Padding.Empty, Size = new Size(28, 22) }, i, 0);
            DateTime first = month.AddDays(-(int)month.DayOfWeek);
            for (int i = 0; i < 42; i++)
            {
                DateTime day = first.AddDays(i);
                var b = new FlatButton
                {
                    Text = day.Day.ToString(), Size = new Size(28, 22),
                    ForeColor = day.Month == month.Month ? SystemColors.ControlText : SystemColors.GrayText,
                    BackColor = day == selected ? SystemColors.Highlight : SystemColors.Window
                };
                b.Click += delegate { if (Picked != null) Picked(day); };
                days.Controls.Add(b, i % 7, 1 + i / 7);
            }
            days.ResumeLayout();
        }
    }

    public class PopupContainerEdit : ButtonEdit
    {
        public PopupContainerEdit()
        {
            Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }

        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        public void ClosePopup() { HidePopup(); }

        /// <summary>The popup panel lives outside any form while closed, so it goes with its editor.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Properties.PopupControl != null && Properties.PopupControl.Parent == null) Properties.PopupControl.Dispose();
            base.Dispose(disposing);
        }

        internal override bool TextLocked { get { return true; } }

        internal override string DisplayText { get { return Properties.GetDisplayText(this, EditValue); } }

        internal override bool HasPopup { get { return Properties.PopupControl != null; } }

        internal override Control CreatePopupContent()
        {
            PopupContainerControl c = Properties.PopupControl;
            if (c != null && c.Parent != null) c.Parent.Controls.Remove(c);
            if (c != null) c.Visible = true;
            return c;
        }

        internal override void OnPopupClosed(Control content) { }

        internal override Size GetPopupSize(Control content)
        {
            Size min = Properties.PopupFormMinSize;
            return new Size(Math.Max(Width, min.Width), Math.Max(content.Height, Math.Max(min.Height, 100)));
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ShowPopup();
        }

        protected override void OnEditValueChanged()
        {
            RefreshDisplay();
            base.OnEditValueChanged();
        }
    }

    public class SpinEdit : ButtonEdit
    {
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Properties.ReadOnly) return;
            // Every step here is exactly 1, from keys and from the button alike, where DevExpress
            // steps a SpinEdit by Properties.Increment, which defaults to 1.
            if (e.KeyCode == Keys.Up) { Step(1); e.Handled = true; }
            else if (e.KeyCode == Keys.Down) { Step(-1); e.Handled = true; }
        }

        internal override string GetButtonCaption(EditorButton button) { return "\u2195"; }

        /// <summary>The spin button: its upper half steps up, its lower half down.</summary>
        internal override void OnButtonPressed(EditorButton button)
        {
            if (Properties.ReadOnly) return;
            Step(PointToClient(Cursor.Position).Y < Height / 2 ? 1 : -1);
        }

        /// <summary>Adds the step to the value, as a decimal kept within MinValue..MaxValue.</summary>
        void Step(int delta)
        {
            decimal v = 0;
            try { if (EditValue != null && !(EditValue is DBNull)) v = Convert.ToDecimal(EditValue); }
            catch (Exception) { }
            EditValue = Properties.Clamp(v + delta);
        }
    }

    /// <summary>Picking an item of a drop-down list by click or Enter.</summary>
    static class PickList
    {
        internal static void Wire(ListBox list, Action<int> pick)
        {
            list.MouseClick += delegate { if (list.SelectedIndex >= 0) pick(list.SelectedIndex); };
            list.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter && list.SelectedIndex >= 0) { pick(list.SelectedIndex); e.Handled = true; }
            };
        }
    }
}
