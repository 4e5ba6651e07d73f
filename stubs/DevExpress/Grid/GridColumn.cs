// Stand-in for DevExpress: grid columns.
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        readonly FormatInfo displayFormat = new FormatInfo();
        readonly OptionsColumn optionsColumn = new OptionsColumn();
        readonly GridColumnSummaryItem summaryItem = new GridColumnSummaryItem();
        string caption, fieldName, name;
        RepositoryItem columnEdit;
        int visibleIndex = -1, width = 75, minWidth = 20;

        internal ColumnView View;

        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public string FieldName { get { return fieldName; } set { fieldName = value; Changed(); } }
        public int MinWidth { get { return minWidth; } set { minWidth = value; Changed(); } }
        public string Name { get { return name; } set { name = value; } }
        public OptionsColumn OptionsColumn { get { return optionsColumn; } }
        public GridColumnSummaryItem SummaryItem { get { return summaryItem; } }
        public int Width { get { return width; } set { width = value; Changed(); } }

        /// <summary>Position among the shown columns; negative when the column is hidden.</summary>
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value < 0 ? -1 : value; Changed(); } }

        /// <summary>
        /// Showing a column stores int.MaxValue as its VisibleIndex, and neither this setter nor
        /// the VisibleIndex setter renumbers the other columns, whereas DevExpress keeps the
        /// visible indexes of its columns consecutive from zero.
        /// </summary>
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? int.MaxValue : -1;
                Changed();
            }
        }

        void Changed() { if (View != null) View.LayoutChanged(); }
    }

    public class GridColumnCollection
    {
        readonly ColumnView view;
        internal readonly List<GridColumn> List = new List<GridColumn>();

        internal GridColumnCollection(ColumnView view) { this.view = view; }

        /// <summary>The column with this field name (or name); null when there is none.</summary>
        public GridColumn this[string fieldName]
        {
            get { return List.Find(c => c.FieldName == fieldName) ?? List.Find(c => c.Name == fieldName); }
        }

        public GridColumn this[int index] { get { return List[index]; } }

        public void Add(GridColumn column)
        {
            List.Add(column);
            column.View = view;
            view.LayoutChanged();
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns)
            {
                List.Add(c);
                c.View = view;
            }
            view.LayoutChanged();
        }

        public void Clear()
        {
            foreach (GridColumn c in List) c.View = null;
            List.Clear();
            view.LayoutChanged();
        }
    }

    public class OptionsColumn
    {
        public OptionsColumn() { AllowEdit = true; AllowMerge = DefaultBoolean.Default; }

        public bool AllowEdit { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
    }
}
