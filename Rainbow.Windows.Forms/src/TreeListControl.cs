/*
 * Extends the DevExpress tree list with a read-only plain look and a wrap-around text search. The
 * search flattens the whole tree depth-first into one list, starts just after the focused node and
 * moves focus to the first node whose field text contains the search string.
 */
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Rainbow.Windows.Forms
{
    /// <summary>
    /// 树形列表控件
    /// </summary>
    public class TreeListControl : TreeList
    {
        /// <summary>
        /// 初始化为只读的简洁样式
        /// </summary>
        public void Initialize()
        {
            OptionsBehavior.Editable = false;
            OptionsMenu.EnableColumnMenu = false;
            OptionsMenu.EnableFooterMenu = false;
            OptionsView.ShowIndicator = false;
            OptionsView.ShowHorzLines = false;
            OptionsView.ShowVertLines = false;
        }

        /// <summary>
        /// 从当前焦点节点之后查找指定字段包含 text 的节点（到末尾后从头再找），找到则设为焦点
        /// </summary>
        /// <returns>找到 = true</returns>
        public bool FindNodeByFocusedNode(string field, string text)
        {
            List<TreeListNode> nodes = new List<TreeListNode>();
            AddNodes(Nodes, nodes);
            // IndexOf gives -1 when no node has focus, so the search then starts at index 0; an
            // empty tree skips the loop and returns false.
            int start = nodes.IndexOf(FocusedNode) + 1;
            for (int i = 0; i < nodes.Count; i++)
            {
                // The modulo wraps the scan, e.g. with 5 nodes and focus on index 3: start 4,
                // visits 4, 0, 1, 2, 3, so the focused node is checked last.
                TreeListNode node = nodes[(start + i) % nodes.Count];
                // Formatting turns a null cell into an empty string; an empty search text matches
                // every node, so it simply moves to the next one.
                if (string.Format("{0}", node.GetValue(field)).IndexOf(text) >= 0)
                {
                    FocusedNode = node;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Pre-order walk: each parent is added before its children, giving the top-to-bottom order
        /// of a fully expanded tree.
        /// </summary>
        private static void AddNodes(TreeListNodes nodes, List<TreeListNode> list)
        {
            foreach (TreeListNode node in nodes)
            {
                list.Add(node);
                AddNodes(node.Nodes, list);
            }
        }
    }
}
