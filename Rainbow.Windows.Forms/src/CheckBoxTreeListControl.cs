/*
 * Turns a tree list into a three-state checkbox tree. Each node's state is stored in its
 * StateImageIndex (0 unchecked, 1 checked, 2 indeterminate) and drawn from an embedded three-image
 * list. A state-image click flips the node and, unless CheckedOnlyOne is set, pushes the new state
 * down to every descendant and then recomputes each ancestor. Callers can preset states by key
 * value with SetCheckedNodes, usually after ClearNodesChecked. They read states back with
 * GetCheckedNodes, which returns an empty list while checkboxes are off.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;
using DevExpress.XtraTreeList;

namespace Rainbow.Windows.Forms
{
    public class CheckBoxTreeListControl : TreeListControl
    {
        private ImageList imageList;
        private IContainer components;
        /// <summary>
        /// Off by default, so no state images are shown, clicks do nothing and GetCheckedNodes
        /// returns an empty list until CheckBoxes is set.
        /// </summary>
        private bool checkBoxes = false;
        /// <summary>
        /// When true, a state change touches only the node itself, with no cascade to children or
        /// parents.
        /// </summary>
        private bool checkedOnlyOne = false;

        public CheckBoxTreeListControl()
        {
            InitializeComponent();

            Initialize();
            // Both handlers read and write the same StateImageIndex encoding, so clicking and
            // drawing stay consistent.
            StateImageClick += new NodeClickEventHandler(TreeListControl_StateImageClick);
            GetStateImage += new GetStateImageEventHandler(treeList_GetStateImage);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Method

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckBoxTreeListControl));
            this.imageList = new System.Windows.Forms.ImageList(components);
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 确定当前节点得状态。Unchecked,Checked,Indeterminate
        /// </summary>
        /// <param name="node">当前节点</param>
        private CheckState GetCheckState(TreeListNode node)
        {
            // Any index other than 0, 1 or 2 falls through and is read as Unchecked.
            CheckState checkState = CheckState.Unchecked;

            switch (node.StateImageIndex)
            {
                case 0:
                    checkState = CheckState.Unchecked;
                    break;
                case 1:
                    checkState = CheckState.Checked;
                    break;
                case 2:
                    checkState = CheckState.Indeterminate;
                    break;
            }

            return checkState;
        }

        /// <summary>
        ///设置选中节点的状态
        /// </summary>
        private void SetCheckedNode(TreeListNode node)
        {
            CheckState checkState = GetCheckState(node);

            // Clicking an indeterminate node checks it rather than clearing it, so a half-filled
            // branch becomes fully checked in one click.
            if (checkState == CheckState.Indeterminate || checkState == CheckState.Unchecked)
            {
                checkState = CheckState.Checked;
            }
            else
            {
                checkState = CheckState.Unchecked;
            }
            // BeginUpdate and EndUpdate batch the many StateImageIndex writes of the cascade into
            // a single repaint.
            this.BeginUpdate();
            SetNodeCheckState(node, checkState);
            if (!checkedOnlyOne)
            {
                // Children must be set before parents are recomputed, because the parent pass
                // compares every sibling against the new state.
                SetCheckedChildNodes(node, checkState);
                SetCheckedParentNodes(node, checkState);
            }
            EndUpdate();
        }

        /// <summary>
        /// 专门修改从data提供的checkState参数来修改状态
        /// </summary>
        public void SetNodeAndChildCheckState(TreeListNode node, CheckState checkState)
        {

            // Same cascade as a click, but the state comes from the caller instead of being
            // toggled.
            BeginUpdate();
            SetNodeCheckState(node, checkState);
            if (!checkedOnlyOne)
            {
                SetCheckedChildNodes(node, checkState);
                SetCheckedParentNodes(node, checkState);
            }
            EndUpdate();
        }

        /// <summary>
        /// 遍历选中节点下的所有子节点
        /// </summary>
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            // Sets the node itself and then recurses depth first, so the whole subtree ends with
            // the same state.
            SetNodeCheckState(node, check);

            for (int i = 0; i < node.Nodes.Count; i++)
            {
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }

        /// <summary>
        /// Inverse of GetCheckState; a state outside the three known ones maps to index 0.
        /// </summary>
        private void SetNodeCheckState(TreeListNode node, CheckState checkState)
        {
            int imageIndex = 0;
            switch (checkState)
            {
                case CheckState.Checked:
                    imageIndex = 1;
                    break;
                case CheckState.Indeterminate:
                    imageIndex = 2;
                    break;
                case CheckState.Unchecked:
                    imageIndex = 0;
                    break;
            }
            node.StateImageIndex = imageIndex;
        }

        /// <summary>
        /// 递归选中节点的父节点的状态选择不正确的
        /// </summary>
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            // 得到父节点
            if (node.ParentNode != null)
            {
                // b turns true at the first sibling whose state differs from check, and the break
                // ends the scan there. For example, checking one of three unchecked children finds
                // a mismatch, so the parent becomes Indeterminate. Checking the last of three
                // leaves b false, so the parent becomes Checked.
                bool b = false;

                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    if (!check.Equals(GetCheckState(node.ParentNode.Nodes[i])))
                    {
                        b = !b;
                        break;
                    }
                }
                SetNodeCheckState(node.ParentNode, b ? CheckState.Indeterminate : check);

                // The recursion passes the original check, not the parent's new state. A
                // grandparent therefore turns Indeterminate whenever this parent just became
                // Indeterminate, because GetCheckState reads the parent's index 2 as differing
                // from check.
                SetCheckedParentNodes(node.ParentNode, check);
            }

        }

        private void TreeListControl_StateImageClick(object sender, NodeClickEventArgs e)
        {
            // Clicks are ignored on read-only trees and while checkboxes are off.
            if (this.OptionsBehavior.Editable && checkBoxes)
            {
                SetCheckedNode(e.Node);
            }

        }

        private void treeList_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            if (checkBoxes)
            {
                // The drawn image is read back from the node's own StateImageIndex, keeping
                // display and stored state in step.
                CheckState cs = GetCheckState(e.Node);

                if (cs == CheckState.Unchecked)
                    e.NodeImageIndex = 0;
                else if (cs == CheckState.Checked)
                    e.NodeImageIndex = 1;
                else
                    e.NodeImageIndex = 2;
            }
        }

        public bool CheckBoxes
        {
            get { return checkBoxes; }

            set
            {
                checkBoxes = value;

                // Assigning or removing the embedded image list is what shows or hides the
                // checkboxes.
                if (checkBoxes)
                {
                    this.StateImageList = imageList;
                }
                else
                {
                    this.StateImageList = null;
                }
            }
        }

        public bool CheckedOnlyOne
        {
            get { return checkedOnlyOne; }
            set { checkedOnlyOne = value; }
        }

        public List<TreeListNode> GetCheckedNodes()
        {
            // The default includes half-checked nodes, so the ancestors of a checked node are
            // returned too.
            return GetCheckedNodes(true);
        }

        /// <summary>
        /// 返回当前节点集合。
        /// </summary>
        public List<TreeListNode> GetCheckedNodes(bool indeterminate)
        {
            List<TreeListNode> nodes = new List<TreeListNode>();
            if (checkBoxes)
            {
                GetCheckedNodes(this.Nodes, ref nodes, indeterminate);
            }
            return nodes;
        }

        /// <summary>
        /// 递归查找子节点
        /// </summary>
        private void GetCheckedNodes(TreeListNodes nodes, ref List<TreeListNode> nodeCollection, bool indeterminate)
        {
            // Pre-order walk: a node is added before its descendants. Children are searched even
            // when their parent is unchecked.
            foreach (TreeListNode node in nodes)
            {
                CheckState state = GetCheckState(node);

                if (state == CheckState.Checked)
                {
                    nodeCollection.Add(node);
                }
                else
                   if (indeterminate && state == CheckState.Indeterminate)
                {
                    nodeCollection.Add(node);
                }

                if (node.HasChildren)
                {
                    GetCheckedNodes(node.Nodes, ref nodeCollection, indeterminate);
                }
            }
        }


        private TreeListNode FindNode(TreeListNodes nodes, string columnName, object value)
        {
            foreach (TreeListNode node in nodes)
            {
                // Both sides are compared as strings, so an int key 5 matches a cell holding "5".
                // The first match in pre-order wins.
                if (string.Compare(Convert.ToString(node.GetValue(columnName)), Convert.ToString(value)) == 0)
                {
                    return node;
                }
                else
                {
                    if (node.HasChildren)
                    {
                        TreeListNode tnode = FindNode(node.Nodes, columnName, value);

                        if (tnode != null)
                            return tnode;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 设置绑定TreeList的Nodes集合的当前节点。
        /// </summary>
        /// <param name="keyValues">指定绑定字段集合列表</param>
        public void SetCheckedNodes(List<object> keyValues, CheckState checkState)
        {
            foreach (object o in keyValues)
            {
                // Each key is searched from the root in the KeyFieldName column, and keys with no
                // matching node are skipped.
                TreeListNode node = FindNode(this.Nodes, this.KeyFieldName, o);

                if (node != null)
                {
                    // Only leaf nodes cascade to their parents. A node with children, or any node
                    // in single-check mode, gets just its own state, and its descendants are left
                    // as they were.
                    if (!checkedOnlyOne && !node.HasChildren)
                    {
                        SetNodeAndChildCheckState(node, checkState);
                    }
                    else
                    {
                        SetNodeCheckState(node, checkState);
                    }
                }
            }
        }

        /// <summary>
        /// 清除已选中的节点,主要用于循环调用SetCheckedNodes方法时，求节点集的前置操作
        /// </summary>
        public void ClearNodesChecked()
        {
            // This runs before SetCheckedNodes because those calls only set the listed nodes and
            // never reset the others.
            foreach (TreeListNode node in Nodes)
            {
                ClearNodesChecked(node);
            }
        }

        private void ClearNodesChecked(TreeListNode node)
        {
            SetNodeCheckState(node, CheckState.Unchecked);
            foreach (TreeListNode tln in node.Nodes)
            {
                ClearNodesChecked(tln);
            }
        }
        #endregion
    }
}
