// Stand-in for DevExpress: tree list columns; the visible column with the lowest VisibleIndex gives each node's text.
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public TreeListOptionsColumn() { AllowEdit = true; }
        public bool AllowEdit { get; set; }
    }

    public class TreeListColumn
    {
        readonly TreeListOptionsColumn optionsColumn = new TreeListOptionsColumn();
        string fieldName = string.Empty;
        /// <summary>
        /// A new column starts visible at VisibleIndex 0 here; in DevExpress a new column is hidden
        /// with VisibleIndex -1 until shown.
        /// </summary>
        bool visible = true;
        int visibleIndex;

        internal TreeList TreeList { get; set; }

        public string Caption { get; set; }
        public string Name { get; set; }
        public int MinWidth { get; set; }
        public int Width { get; set; }
        public TreeListOptionsColumn OptionsColumn { get { return optionsColumn; } }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; Changed(); }
        }

        /// <summary>
        /// Visible and VisibleIndex are kept apart here; in DevExpress, setting Visible to false
        /// also sets VisibleIndex to -1.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; Changed(); }
        }

        void Changed()
        {
            if (TreeList != null)
                TreeList.RefreshNodes();
        }
    }

    public class TreeListColumnCollection
    {
        readonly TreeList treeList;
        readonly List<TreeListColumn> columns = new List<TreeListColumn>();

        internal TreeListColumnCollection(TreeList treeList)
        {
            this.treeList = treeList;
        }

        public TreeListColumn Add()
        {
            TreeListColumn column = new TreeListColumn();
            AddRange(new[] { column });
            return column;
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns)
            {
                column.TreeList = treeList;
                this.columns.Add(column);
            }
            treeList.RefreshNodes();
        }

        public void Clear()
        {
            foreach (TreeListColumn column in columns)
                column.TreeList = null;
            columns.Clear();
            treeList.RefreshNodes();
        }

        /// <summary>The visible column with the lowest VisibleIndex, or null.</summary>
        internal TreeListColumn TextColumn
        {
            get
            {
                TreeListColumn result = null;
                foreach (TreeListColumn column in columns)
                    if (column.Visible && column.VisibleIndex >= 0 && (result == null || column.VisibleIndex < result.VisibleIndex))
                        result = column;
                return result;
            }
        }
    }
}
