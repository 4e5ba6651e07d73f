// Stand-in for DevExpress: a tree list drawn by an inner WinForms TreeView, unbound (AppendNode) or bound (DataSource, KeyFieldName, ParentFieldName).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);
    public delegate void NodeClickEventHandler(object sender, NodeClickEventArgs e);

    /// <summary>
    /// Carries only the new node; the DevExpress arguments also give OldNode, the node that lost
    /// focus.
    /// </summary>
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        internal FocusedNodeChangedEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public class GetStateImageEventArgs : EventArgs
    {
        internal GetStateImageEventArgs(TreeListNode node) { Node = node; NodeImageIndex = node.StateImageIndex; }
        public TreeListNode Node { get; private set; }
        public int NodeImageIndex { get; set; }
    }

    public class NodeClickEventArgs : EventArgs
    {
        internal NodeClickEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public class TreeListOptionsBehavior
    {
        public TreeListOptionsBehavior() { Editable = true; }
        public bool Editable { get; set; }
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool InvertSelection { get; set; }
    }

    /// <summary>
    /// These options are only stored and nothing reads them. DevExpress starts ShowColumns,
    /// ShowHorzLines, ShowVertLines, ShowIndicator and AutoWidth at true, but here they start
    /// false.
    /// </summary>
    public class TreeListOptionsView
    {
        public bool AutoWidth { get; set; }
        public bool ShowColumns { get; set; }
        public bool ShowHorzLines { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowVertLines { get; set; }
    }

    public class TreeList : Control, ISupportInitialize
    {
        readonly TreeView view = new TreeView();
        readonly TreeListNodes nodes;
        readonly TreeListColumnCollection columns;
        readonly TreeListOptionsBehavior optionsBehavior = new TreeListOptionsBehavior();
        readonly TreeListOptionsMenu optionsMenu = new TreeListOptionsMenu();
        readonly TreeListOptionsSelection optionsSelection = new TreeListOptionsSelection();
        readonly TreeListOptionsView optionsView = new TreeListOptionsView();
        BorderStyles borderStyle = BorderStyles.Default;
        object dataSource;
        /// <summary>
        /// Starts empty, whereas DevExpress starts KeyFieldName at "ID". The parent field's
        /// "ParentID" matches the DevExpress default.
        /// </summary>
        string keyFieldName = string.Empty;
        string parentFieldName = "ParentID";
        ImageList stateImageList;
        int updateCount;

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event GetStateImageEventHandler GetStateImage;
        public event NodeClickEventHandler StateImageClick;

        public TreeList()
        {
            nodes = new TreeListNodes(this, null, view.Nodes);
            columns = new TreeListColumnCollection(this);
            view.Dock = DockStyle.Fill;
            view.HideSelection = false;
            view.AfterSelect += delegate
            {
                if (FocusedNodeChanged != null)
                    FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(FocusedNode));
            };
            view.DoubleClick += delegate(object sender, EventArgs e) { OnDoubleClick(e); };
            view.NodeMouseClick += view_NodeMouseClick;
            Controls.Add(view);
        }

        public TreeListNodes Nodes { get { return nodes; } }
        public TreeListColumnCollection Columns { get { return columns; } }
        public TreeListOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public TreeListOptionsMenu OptionsMenu { get { return optionsMenu; } }
        public TreeListOptionsSelection OptionsSelection { get { return optionsSelection; } }
        public TreeListOptionsView OptionsView { get { return optionsView; } }

        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                view.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        public TreeListNode FocusedNode
        {
            get { return view.SelectedNode == null ? null : (TreeListNode)view.SelectedNode.Tag; }
            set { view.SelectedNode = value == null ? null : value.Inner; }
        }

        /// <summary>An ImageList, or null to show no state images.</summary>
        public object StateImageList
        {
            get { return stateImageList; }
            set
            {
                // Anything but an ImageList gives no state images here, including an
                // ImageCollection, which DevExpress accepts.
                stateImageList = value as ImageList;
                view.ImageList = stateImageList;
                RefreshNodes();
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; BuildNodes(); }
        }

        public string KeyFieldName
        {
            get { return keyFieldName; }
            set { keyFieldName = value; if (dataSource != null) BuildNodes(); }
        }

        public string ParentFieldName
        {
            get { return parentFieldName; }
            set { parentFieldName = value; if (dataSource != null) BuildNodes(); }
        }

        /// <summary>Node ids are not kept: any number appends a root node.</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, null);
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode node = new TreeListNode(this, nodeData);
            (parentNode == null ? nodes : parentNode.Nodes).Add(node);
            return node;
        }

        public object GetDataRecordByNode(TreeListNode node)
        {
            return node == null ? null : node.Record;
        }

        public void BeginUpdate()
        {
            if (updateCount++ == 0)
                view.BeginUpdate();
        }

        public void EndUpdate()
        {
            if (updateCount == 0 || --updateCount > 0)
                return;
            RefreshNodes();
            view.EndUpdate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Makes one node per record; a record whose parent key matches another record's key goes under it.</summary>
        void BuildNodes()
        {
            BeginUpdate();
            nodes.Clear();
            IListSource listSource = dataSource as IListSource;
            IEnumerable records = listSource != null ? listSource.GetList() : dataSource as IEnumerable;
            if (records != null)
            {
                List<TreeListNode> created = new List<TreeListNode>();
                Dictionary<string, TreeListNode> byKey = new Dictionary<string, TreeListNode>();
                foreach (object record in records)
                {
                    TreeListNode node = new TreeListNode(this, record);
                    created.Add(node);
                    object key = node.GetValue(keyFieldName);
                    if (key != null && !byKey.ContainsKey(key.ToString()))
                        byKey.Add(key.ToString(), node);
                }
                foreach (TreeListNode node in created)
                {
                    object parentKey = node.GetValue(parentFieldName);
                    TreeListNode parent;
                    if (parentKey != null && byKey.TryGetValue(parentKey.ToString(), out parent) && parent != node)
                        parent.Nodes.Add(node);
                    else
                        nodes.Add(node);
                }
            }
            EndUpdate();
        }

        internal void RefreshNodes()
        {
            RefreshNodes(nodes);
        }

        void RefreshNodes(TreeListNodes list)
        {
            foreach (TreeListNode node in list)
            {
                RefreshNode(node);
                RefreshNodes(node.Nodes);
            }
        }

        /// <summary>Shows the text column's value and, with a state image list, the image GetStateImage picks.</summary>
        internal void RefreshNode(TreeListNode node)
        {
            if (updateCount > 0)
                return;
            TreeListColumn column = columns.TextColumn;
            // Only one column is drawn, as the TreeView node text, whereas DevExpress shows a cell
            // for every visible column.
            node.Inner.Text = column == null ? string.Empty : Convert.ToString(node.GetValue(column.FieldName));
            if (stateImageList == null)
                return;
            GetStateImageEventArgs e = new GetStateImageEventArgs(node);
            if (GetStateImage != null)
                GetStateImage(this, e);
            // The state image becomes the TreeView node image and its selected image too, whereas
            // DevExpress draws the state image beside the node's own select image.
            node.Inner.ImageIndex = e.NodeImageIndex;
            node.Inner.SelectedImageIndex = e.NodeImageIndex;
        }

        /// <summary>A click left of the node's text, over its image, is a state image click.</summary>
        void view_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            int textLeft = e.Node.Bounds.Left;
            if (stateImageList != null && StateImageClick != null && e.X < textLeft && e.X >= textLeft - stateImageList.ImageSize.Width - 4)
                StateImageClick(this, new NodeClickEventArgs((TreeListNode)e.Node.Tag));
        }
    }
}
