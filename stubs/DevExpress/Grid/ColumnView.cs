// Stand-in for DevExpress: the views of a grid; ColumnView holds the rows, focus, editing and painting shared by all views.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        internal int InitCount;

        public string Name { get; set; }

        /// <summary>The grid control that owns (shows) this view.</summary>
        public GridControl GridControl
        {
            get { return gridControl; }
            set { gridControl = value; Bind(); }
        }

        public void BeginInit() { InitCount++; }

        public void EndInit()
        {
            if (InitCount > 0) InitCount--;
            Bind();
        }

        /// <summary>Takes the grid's data source and shows it, once the view is the grid's main view and set up.</summary>
        internal virtual void Bind() { }
    }

    public class ColumnView : BaseView
    {
        internal const int InvalidRowHandle = int.MinValue;
        static readonly Color EvenRowColor = Color.FromArgb(238, 243, 250);

        readonly GridColumnCollection columns;
        BindingSource source;
        IBindingList bindingList;
        int focusedRow = InvalidRowHandle;
        GridColumn focusedColumn;
        bool syncing, valueCommitted;
        string editText;

        public ColumnView() { columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get { return columns; } }

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowObjectEventHandler RowUpdated;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        internal virtual bool Editable { get { return true; } }
        internal virtual bool EvenRowAppearance { get { return false; } }

        bool Ready { get { return GridControl != null && GridControl.MainView == this && InitCount == 0 && GridControl.InitCount == 0; } }
        DataGridView Grid { get { return GridControl.Grid; } }

        IList List
        {
            get
            {
                object ds = GridControl == null ? null : GridControl.DataSource;
                var listSource = ds as IListSource;
                return listSource != null ? listSource.GetList() : ds as IList;
            }
        }

        #region rows and values

        public int RowCount { get { IList list = List; return list == null ? 0 : list.Count; } }

        public int FocusedRowHandle
        {
            get { return focusedRow; }
            set { if (value >= 0 && value < RowCount) SetFocus(value); }
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn ?? VisibleColumns.FirstOrDefault(); }
            set
            {
                focusedColumn = value;
                int c = GridIndexOf(value);
                if (Ready && focusedRow >= 0 && focusedRow < Grid.RowCount && c >= 0) Try(() => Grid.CurrentCell = Grid[c, focusedRow]);
            }
        }

        public object GetRow(int rowHandle)
        {
            IList list = List;
            return list != null && rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null;
        }

        public object GetFocusedRow() { return GetRow(focusedRow); }

        public DataRow GetDataRow(int rowHandle)
        {
            var view = GetRow(rowHandle) as DataRowView;
            return view == null ? null : view.Row;
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(focusedRow); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            var view = row as DataRowView;
            if (view != null) return view.Row.Table.Columns.Contains(fieldName) ? view.Row[fieldName] : null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return pd == null ? null : pd.GetValue(row);
        }

        public object GetFocusedValue()
        {
            GridColumn c = FocusedColumn;
            return c == null ? null : GetRowCellValue(focusedRow, c.FieldName);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetRowCellValue(rowHandle, columns[fieldName], fieldName, value);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            SetRowCellValue(rowHandle, column, column.FieldName, value);
        }

        public void SetFocusedValue(object value) { SetFocusedRowCellValue(FocusedColumn, value); }

        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(focusedRow, column, value); }

        void SetRowCellValue(int rowHandle, GridColumn column, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null) return;
            var view = row as DataRowView;
            if (view != null)
            {
                if (view.Row.Table.Columns.Contains(fieldName)) view.Row[fieldName] = value ?? DBNull.Value;
            }
            else
            {
                PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(fieldName, true);
                if (pd == null || pd.IsReadOnly) return;
                pd.SetValue(row, ToType(value, pd.PropertyType));
            }
            if (Ready && rowHandle < Grid.RowCount) Grid.InvalidateRow(rowHandle);
            if (Ready) GridControl.Footer.Invalidate();
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        Type FieldType(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            var view = row as DataRowView;
            if (view != null) return view.Row.Table.Columns.Contains(fieldName) ? view.Row.Table.Columns[fieldName].DataType : null;
            PropertyDescriptor pd = row == null ? null : TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return pd == null ? null : pd.PropertyType;
        }

        /// <summary>The value converted to the field's type (empty gives null, or 0 for a non-nullable number).</summary>
        static object ToType(object value, Type type)
        {
            if (type == null || type == typeof(object)) return value;
            Type plain = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string && ((string)value).Length == 0 && plain != typeof(string)))
                return type.IsValueType && plain == type ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value)) return value;
            if (plain.IsEnum) return Enum.ToObject(plain, value);
            if (value is string && plain != typeof(string) && plain != typeof(DateTime) && plain != typeof(bool))
                return Convert.ChangeType(double.Parse((string)value, NumberStyles.Any, CultureInfo.CurrentCulture), plain, CultureInfo.CurrentCulture);
            return Convert.ChangeType(value, plain, CultureInfo.CurrentCulture);
        }

        public int[] GetSelectedRows()
        {
            var rows = new List<int>();
            if (Ready) foreach (DataGridViewRow r in Grid.SelectedRows) rows.Add(r.Index);
            if (rows.Count == 0 && focusedRow >= 0) rows.Add(focusedRow);
            rows.Sort();
            return rows.ToArray();
        }

        /// <summary>Removes the selected rows from the bound list.</summary>
        public void DeleteSelectedRows()
        {
            IList list = List;
            if (list == null) return;
            foreach (int r in GetSelectedRows().Reverse())
                if (r < list.Count) list.RemoveAt(r);
            RefreshData(false);
        }

        /// <summary>Removes one row from the bound list.</summary>
        public void DeleteRow(int rowHandle)
        {
            IList list = List;
            if (list == null || rowHandle < 0 || rowHandle >= list.Count) return;
            list.RemoveAt(rowHandle);
            RefreshData(false);
        }

        #endregion

        #region binding and focus

        internal override void Bind()
        {
            if (bindingList != null) bindingList.ListChanged -= Source_ListChanged;
            if (source != null) source.PositionChanged -= Source_PositionChanged;
            bindingList = null;
            source = null;
            if (!Ready) return;
            source = GridControl.DataSource as BindingSource;
            bindingList = List as IBindingList;
            if (bindingList != null) bindingList.ListChanged += Source_ListChanged;
            if (source != null) source.PositionChanged += Source_PositionChanged;
            LayoutChanged();
            RefreshData(true);
        }

        void Source_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (!Ready) return;
            if (e.ListChangedType != ListChangedType.ItemChanged) RefreshData(e.ListChangedType == ListChangedType.Reset);
            else if (e.NewIndex >= 0 && e.NewIndex < Grid.RowCount) Grid.InvalidateRow(e.NewIndex);
            GridControl.Footer.Invalidate();
        }

        void Source_PositionChanged(object sender, EventArgs e)
        {
            if (source.Position >= 0 && source.Position < RowCount && source.Position != focusedRow) SetFocus(source.Position);
        }

        /// <summary>Shows the current row count again and keeps the focus on a valid row; newData starts the focus afresh.</summary>
        internal void RefreshData(bool newData)
        {
            if (!Ready) return;
            int count = RowCount;
            int wanted = source != null ? source.Position : focusedRow;
            if (newData) focusedRow = InvalidRowHandle;
            syncing = true;
            try
            {
                int shown = Grid.Columns.Count == 0 ? 0 : count;
                if (Grid.RowCount != shown)
                {
                    if (Grid.IsCurrentCellInEditMode) Grid.CancelEdit();
                    Grid.RowCount = shown;
                }
            }
            finally { syncing = false; }
            if (count == 0) wanted = InvalidRowHandle;
            else wanted = Math.Max(0, Math.Min(count - 1, wanted));
            SetFocus(wanted);
            Grid.Invalidate();
            GridControl.Footer.Invalidate();
        }

        void SetFocus(int row)
        {
            int old = focusedRow;
            focusedRow = row;
            if (Ready && row >= 0 && row < Grid.RowCount && Grid.Columns.Count > 0 && (Grid.CurrentCell == null || Grid.CurrentCell.RowIndex != row))
            {
                int c = Math.Max(0, GridIndexOf(focusedColumn));
                syncing = true;
                try { Try(() => Grid.CurrentCell = Grid[c, row]); }
                finally { syncing = false; }
            }
            if (source != null && row >= 0 && source.Position != row) source.Position = row;
            if (old != row && FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(row));
        }

        internal void OnCurrentCellChanged()
        {
            DataGridViewCell cell = Grid.CurrentCell;
            if (syncing || cell == null) return;
            focusedColumn = ColumnAt(cell.ColumnIndex) ?? focusedColumn;
            if (cell.RowIndex != focusedRow) SetFocus(cell.RowIndex);
        }

        static void Try(Action action)
        {
            try { action(); }
            catch (InvalidOperationException) { }
        }

        #endregion

        #region columns and options

        /// <summary>The shown columns in their order.</summary>
        internal List<GridColumn> VisibleColumns
        {
            get { return columns.List.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); }
        }

        GridColumn ColumnAt(int gridIndex)
        {
            return Ready && gridIndex >= 0 && gridIndex < Grid.Columns.Count ? Grid.Columns[gridIndex].Tag as GridColumn : null;
        }

        int GridIndexOf(GridColumn column)
        {
            if (column == null || !Ready) return -1;
            foreach (DataGridViewColumn c in Grid.Columns) if (c.Tag == column) return c.Index;
            return -1;
        }

        static bool IsButtonEdit(RepositoryItem item) { return item != null && item.GetType() == typeof(RepositoryItemButtonEdit); }

        /// <summary>Builds the grid's columns again from the view's shown columns.</summary>
        internal void LayoutChanged()
        {
            if (!Ready) return;
            syncing = true;
            try
            {
                if (Grid.IsCurrentCellInEditMode) Grid.CancelEdit();
                Grid.Columns.Clear();
                foreach (GridColumn c in VisibleColumns)
                {
                    DataGridViewColumn gc = c.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn { ReadOnly = true } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    gc.Tag = c;
                    gc.Name = c.Name;
                    gc.HeaderText = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption;
                    // Headers never sort rows in this stub, unlike a DevExpress grid view, which
                    // sorts by a header click unless sorting is turned off.
                    gc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    gc.MinimumWidth = Math.Max(2, c.MinWidth);
                    gc.Width = Math.Max(gc.MinimumWidth, c.Width);
                    gc.FillWeight = Math.Max(1, c.Width);
                    Grid.Columns.Add(gc);
                }
            }
            finally { syncing = false; }
            ApplyOptions();
            RefreshData(false);
        }

        internal void OptionsChanged() { if (Ready) ApplyOptions(); }

        internal virtual void ApplyOptions()
        {
            Grid.Invalidate();
            GridControl.Footer.Invalidate();
        }

        bool CanEdit(GridColumn column)
        {
            return column != null && Editable && column.OptionsColumn.AllowEdit && (column.ColumnEdit == null || !column.ColumnEdit.ReadOnly);
        }

        internal bool CanEditText(int gridIndex)
        {
            GridColumn c = ColumnAt(gridIndex);
            var buttons = c == null ? null : c.ColumnEdit as RepositoryItemButtonEdit;
            return CanEdit(c) && (buttons == null || buttons.TextEditStyle == TextEditStyles.Standard);
        }

        #endregion

        #region display

        internal object GetGridValue(int row, int gridIndex)
        {
            GridColumn c = ColumnAt(gridIndex);
            if (c == null) return null;
            object value = GetRowCellValue(row, c.FieldName);
            if (c.ColumnEdit is RepositoryItemCheckEdit) return RepositoryItemCheckEdit.ToBool(value);
            return value;
        }

        /// <summary>The text a cell shows for a value: the column's DisplayFormat, else its editor's text.</summary>
        internal string GetDisplayText(GridColumn column, object value)
        {
            if (column.DisplayFormat.FormatType != FormatType.None && !(column.ColumnEdit is RepositoryItemLookUpEdit)) return column.DisplayFormat.Format(value);
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            if (value is DateTime && ((DateTime)value).TimeOfDay == TimeSpan.Zero) return ((DateTime)value).ToString("d", CultureInfo.CurrentCulture);
            return value == null || value is DBNull ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        internal void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null || e.RowIndex < 0) return;
            object value = GetRowCellValue(e.RowIndex, column.FieldName);
            var appearance = new AppearanceObject();
            if (EvenRowAppearance && e.RowIndex % 2 == 1) e.CellStyle.BackColor = EvenRowColor;
            OnRowCellStyle(e.RowIndex, appearance);
            var args = new RowCellCustomDrawEventArgs(e.RowIndex, column, value, GetDisplayText(column, value), appearance);
            // CustomDrawCell is raised while the cell is formatted, not painted, so handlers can
            // change only its colours and text and Handled is not read, unlike DevExpress, where a
            // handler can draw the cell itself and set Handled to skip the default drawing.
            if (CustomDrawCell != null) CustomDrawCell(this, args);
            if (!appearance.BackColor.IsEmpty && appearance.BackColor != Color.Transparent) e.CellStyle.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = appearance.ForeColor;
            if (column.ColumnEdit is RepositoryItemCheckEdit) return;
            e.Value = args.DisplayText ?? string.Empty;
            e.FormattingApplied = true;
        }

        internal virtual void OnRowCellStyle(int row, AppearanceObject appearance) { }

        /// <summary>Draws the button of a button editor at the right of its cells.</summary>
        internal void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (e.RowIndex < 0 || column == null || !IsButtonEdit(column.ColumnEdit) || !CanEdit(column)) return;
            EditorButton button = FirstButton(column);
            if (button == null) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            Rectangle r = ButtonBounds(e.CellBounds);
            ControlPaint.DrawButton(e.Graphics, r, ButtonState.Normal);
            TextRenderer.DrawText(e.Graphics, button.DisplayCaption, e.CellStyle.Font, r, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            e.Handled = true;
        }

        static Rectangle ButtonBounds(Rectangle cell)
        {
            int w = Math.Min(18, cell.Width);
            return new Rectangle(cell.Right - w - 1, cell.Top + 1, w, cell.Height - 3);
        }

        static EditorButton FirstButton(GridColumn column)
        {
            return ((RepositoryItemButtonEdit)column.ColumnEdit).Buttons.Cast<EditorButton>().FirstOrDefault(b => b.Visible);
        }

        internal void PaintFooter(Graphics g, Control footer)
        {
            if (!Ready) return;
            foreach (DataGridViewColumn gc in Grid.Columns)
            {
                var column = (GridColumn)gc.Tag;
                string text = SummaryText(column);
                Rectangle r = Grid.GetColumnDisplayRectangle(gc.Index, false);
                if (text == null || r.Width <= 0) continue;
                TextRenderer.DrawText(g, text, footer.Font, new Rectangle(r.X, 0, r.Width - 2, footer.ClientSize.Height), footer.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        /// <summary>The footer text of a column's summary, or null when it has none.</summary>
        string SummaryText(GridColumn column)
        {
            GridColumnSummaryItem item = column.SummaryItem;
            if (item.SummaryType == SummaryItemType.None) return null;
            string field = string.IsNullOrEmpty(item.FieldName) ? column.FieldName : item.FieldName;
            object result = null;
            // A Custom summary gets no value in this stub and shows empty text, or its format
            // filled with nothing, unlike DevExpress, which computes it through the
            // CustomSummaryCalculate event.
            List<double> values = item.SummaryType == SummaryItemType.Count || item.SummaryType == SummaryItemType.Custom ? null
                : Enumerable.Range(0, RowCount).Select(r => GetRowCellValue(r, field))
                    .Where(v => v != null && !(v is DBNull)).Select(v => Convert.ToDouble(v, CultureInfo.CurrentCulture)).ToList();
            switch (item.SummaryType)
            {
                case SummaryItemType.Sum: result = values.Sum(); break;
                case SummaryItemType.Count: result = RowCount; break;
                case SummaryItemType.Min: if (values.Count > 0) result = values.Min(); break;
                case SummaryItemType.Max: if (values.Count > 0) result = values.Max(); break;
                case SummaryItemType.Average: if (values.Count > 0) result = values.Average(); break;
            }
            return string.IsNullOrEmpty(item.DisplayFormat) ? Convert.ToString(result, CultureInfo.CurrentCulture)
                : string.Format(CultureInfo.CurrentCulture, item.DisplayFormat, result);
        }

        #endregion

        #region editing

        internal void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            GridColumn column = ColumnAt(Grid.CurrentCell.ColumnIndex);
            object value = GetRowCellValue(Grid.CurrentCell.RowIndex, column.FieldName);
            var text = column.ColumnEdit as RepositoryItemTextEdit;
            editText = e.Control.Text = text != null ? text.GetEditText(value)
                : value is DateTime ? GetDisplayText(column, value) : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>An edited cell is being left: the typed value is validated and written, or the edit stays open.</summary>
        internal void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            string text = Convert.ToString(e.FormattedValue, CultureInfo.CurrentCulture);
            if (!Grid.IsCurrentCellInEditMode || editText == null || text == editText) return;
            GridColumn column = ColumnAt(e.ColumnIndex);
            object value;
            try { value = ParseText(column, text, e.RowIndex); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                e.Cancel = true;
                Grid.Rows[e.RowIndex].ErrorText = GridLocalizer.GetText(GridStringId.InvalidValue);
                return;
            }
            e.Cancel = !Commit(e.RowIndex, column, value);
            valueCommitted = !e.Cancel;
            // a refused value is told the user, as the editor's error message box does
            string error = Grid.Rows[e.RowIndex].ErrorText;
            if (e.Cancel) Grid.BeginInvoke((Action)(() => DevExpress.XtraEditors.XtraMessageBox.Show(Grid.FindForm(), error, Grid.FindForm().Text, MessageBoxButtons.OK, MessageBoxIcon.Error)));
            if (valueCommitted) editText = null;
        }

        internal void OnCellEndEdit()
        {
            editText = null;
            if (!valueCommitted) return;
            valueCommitted = false;
            object row = GetRow(focusedRow);
            // RowUpdated follows each committed cell edit in this stub, unlike DevExpress, which
            // raises it once when a modified row is posted, as when the focus leaves the row.
            if (row != null && RowUpdated != null) RowUpdated(this, new RowObjectEventArgs(row));
        }

        object ParseText(GridColumn column, string text, int row)
        {
            object value = text;
            var lookUp = column.ColumnEdit as RepositoryItemLookUpEdit;
            if (lookUp != null)
                value = lookUp.GetRows().Cast<object>().Where(r => lookUp.GetRowText(r) == text).Select(r => lookUp.GetKey(r)).FirstOrDefault();
            else if (column.ColumnEdit != null)
                value = column.ColumnEdit.ParseEditText(text, GetRowCellValue(row, column.FieldName));
            return ToType(value, FieldType(row, column.FieldName));
        }

        /// <summary>ValidatingEditor, then the write with CellValueChanged; false when the value was rejected.</summary>
        bool Commit(int row, GridColumn column, object value)
        {
            var e = new BaseContainerValidateEditorEventArgs(value);
            if (ValidatingEditor != null) ValidatingEditor(this, e);
            if (Ready && row < Grid.RowCount) Grid.Rows[row].ErrorText = e.Valid ? string.Empty : (e.ErrorText ?? GridLocalizer.GetText(GridStringId.InvalidValue));
            if (!e.Valid) return false;
            SetRowCellValue(row, column, e.Value);
            return true;
        }

        /// <summary>A click on a cell: toggles a check box, or presses the button of a button editor.</summary>
        internal bool OnCellClick(int row, int gridIndex, int x)
        {
            GridColumn column = ColumnAt(gridIndex);
            if (row < 0 || !CanEdit(column)) return false;
            if (column.ColumnEdit is RepositoryItemCheckEdit)
            {
                object value = !RepositoryItemCheckEdit.ToBool(GetRowCellValue(row, column.FieldName));
                if (CellValueChanging != null) CellValueChanging(this, new CellValueChangedEventArgs(row, column, value));
                // A check box toggle here also raises RowUpdated at once, not when the row is
                // posted.
                if (Commit(row, column, value) && RowUpdated != null) RowUpdated(this, new RowObjectEventArgs(GetRow(row)));
                return true;
            }
            if (IsButtonEdit(column.ColumnEdit) && x >= ButtonBounds(Grid.GetCellDisplayRectangle(gridIndex, row, false)).Left - Grid.GetCellDisplayRectangle(gridIndex, row, false).Left)
            {
                EditorButton button = FirstButton(column);
                if (button == null) return false;
                if (Grid.IsCurrentCellInEditMode) Grid.EndEdit();
                ((RepositoryItemButtonEdit)column.ColumnEdit).RaiseButtonClick(this, button);
                return true;
            }
            return false;
        }

        /// <summary>Enter in a cell editor: the value is taken, then the editor's KeyDown runs (it may move the focus).</summary>
        internal bool OnEnterKey()
        {
            GridColumn column = FocusedColumn;
            if (column == null || column.ColumnEdit == null) return false;
            if (!Grid.EndEdit()) return true;
            column.ColumnEdit.RaiseKeyDown(column.ColumnEdit, new KeyEventArgs(Keys.Enter));
            return true;
        }

        #endregion
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public GridColumn Column { get; private set; }
        public int RowHandle { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Appearance = appearance;
        }
        public AppearanceObject Appearance { get; private set; }
        public object CellValue { get; private set; }
        public GridColumn Column { get; private set; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
        public int RowHandle { get; private set; }
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(object row) { Row = row; }
        public object Row { get; private set; }
    }
}
