// Stand-in for DevExpress: tree list nodes, each backed by a WinForms TreeNode of the tree's inner TreeView.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly TreeNode Inner = new TreeNode();
        internal readonly object Record;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        readonly TreeListNodes nodes;
        int stateImageIndex = -1;

        internal TreeListNode(TreeList treeList, object record)
        {
            TreeList = treeList;
            Record = record;
            Inner.Tag = this;
            nodes = new TreeListNodes(treeList, this, Inner.Nodes);
        }

        public TreeList TreeList { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        public object Tag { get; set; }
        public TreeListNodes Nodes { get { return nodes; } }
        public bool HasChildren { get { return nodes.Count > 0; } }

        public int StateImageIndex
        {
            get { return stateImageIndex; }
            set { stateImageIndex = value; TreeList.RefreshNode(this); }
        }

        public void ExpandAll()
        {
            Inner.ExpandAll();
        }

        /// <summary>A value set by SetValue wins; otherwise the field is read from the bound record.</summary>
        public object GetValue(object column)
        {
            string field = FieldOf(column);
            object value;
            if (values.TryGetValue(field, out value))
                return value;
            if (Record == null)
                return null;
            PropertyDescriptor property = TypeDescriptor.GetProperties(Record).Find(field, true);
            return property == null ? null : property.GetValue(Record);
        }

        public void SetValue(object column, object value)
        {
            values[FieldOf(column)] = value;
            TreeList.RefreshNode(this);
        }

        static string FieldOf(object column)
        {
            Columns.TreeListColumn treeListColumn = column as Columns.TreeListColumn;
            return treeListColumn != null ? treeListColumn.FieldName : System.Convert.ToString(column);
        }
    }

    public class TreeListNodes : IEnumerable
    {
        readonly TreeList treeList;
        readonly TreeListNode owner;
        readonly TreeNodeCollection inner;

        internal TreeListNodes(TreeList treeList, TreeListNode owner, TreeNodeCollection inner)
        {
            this.treeList = treeList;
            this.owner = owner;
            this.inner = inner;
        }

        public int Count { get { return inner.Count; } }

        public TreeListNode this[int index] { get { return (TreeListNode)inner[index].Tag; } }

        public IEnumerator GetEnumerator()
        {
            TreeNode[] copy = new TreeNode[inner.Count];
            inner.CopyTo(copy, 0);
            foreach (TreeNode node in copy)
                yield return node.Tag;
        }

        public void Remove(TreeListNode node)
        {
            inner.Remove(node.Inner);
            node.ParentNode = null;
        }

        internal void Add(TreeListNode node)
        {
            node.ParentNode = owner;
            inner.Add(node.Inner);
            treeList.RefreshNode(node);
        }

        internal void Clear()
        {
            inner.Clear();
        }
    }
}
