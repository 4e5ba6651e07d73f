/*
 * Provides a popup editor that shows its data source as a tree list in a drop-down and takes its
 * value from the focused node. When focus moves to an eligible node, subscribers to
 * ValidateSelected can veto it; otherwise EditValue is set from the ValueFieldName column and the
 * popup closes. The displayed text is found separately by scanning DataSource with reflection for
 * the item whose value field matches EditValue. KeyFieldName also fills ValueFieldName when that
 * is still empty.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing;
using System;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;

using Rainbow.Framework.Reflection;
using System.Collections;

namespace Rainbow.Windows.Forms
{
    public class TreeLookUpEdit : PopupContainerEdit
    {
        #region Event Handlers

        /// <summary>
        /// Raised before a node's value is committed; setting Cancel leaves EditValue unchanged and
        /// the popup open.
        /// </summary>
        public event ValidateSelectedHandler ValidateSelected;

        #endregion

        private string _valueFieldName = string.Empty;
        private string _displayFieldName = string.Empty;

        private PopupContainerControl _popupContainerControl = null;
        private TreeListControl _treeListControl = null;

        /// <summary>
        /// True means only leaf nodes can commit a value.
        /// </summary>
        private bool _selectedChild = true;

        public TreeLookUpEdit()
        {
            _popupContainerControl = new PopupContainerControl();
            this.Properties.PopupControl = _popupContainerControl;

            _treeListControl = new TreeListControl();
            _popupContainerControl.Controls.Add(_treeListControl);
            _treeListControl.Initialize();
            _treeListControl.Dock = DockStyle.Fill;
            _treeListControl.BorderStyle = BorderStyles.NoBorder;
            // A value is committed when focus moves to a node, not when a node is clicked.
            _treeListControl.FocusedNodeChanged += new FocusedNodeChangedEventHandler(_treeListControl_FocusedNodeChanged);

            this.Properties.PopupFormMinSize = new Size(100, 150);
            this.Properties.PopupSizeable = false;
            this.Properties.ShowPopupCloseButton = false;

            this.Properties.CustomDisplayText += new CustomDisplayTextEventHandler(Properties_CustomDisplayText);
        }

        /// <summary>
        /// Searches depth-first and returns the getmember value of the first node whose member
        /// value matches, or null if no node matches.
        /// </summary>
        private object GetTreeListValue(TreeListNodes nodes, string member, object value, string getmember)
        {
            object result = null;
            foreach (TreeListNode item in nodes)
            {
                // Both sides are compared as formatted text, so 5 and "5" match, and a null value
                // matches an empty field.
                if (string.Format("{0}", item.GetValue(member)).CompareTo(string.Format("{0}", value)) == 0)
                    return item.GetValue(getmember);
                if (item.HasChildren)
                {
                    // A null result from a subtree means the search goes on with the next sibling.
                    result = GetTreeListValue(item.Nodes, member, value, getmember);
                    if (result != null)
                        return result;
                }
            }
            return result;
        }

        private void Properties_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            try
            {
                string value = string.Format("{0}", this.EditValue);
                object result = null;
                // A null or non-enumerable DataSource throws here; the catch leaves the display
                // text as DevExpress produced it.
                var collection = (IEnumerable)this.DataSource;
                Reflectioner reflector = null;
                string v;
                foreach (var item in collection)
                {
                    if (reflector == null)
                    {
                        // Built once from the first item and reused for every later item.
                        reflector = new Reflectioner(item);
                    }
                    v = string.Format("{0}", reflector.GetPropertyValue(item, ValueFieldName));
                    // Compares values as text, so the EditValue 7 matches a value field of "7".
                    if (string.Compare(v, value) == 0)
                    {
                        result = reflector.GetPropertyValue(item, DisplayFieldName);
                        break;
                    }
                }
                // If nothing matches, result stays null and the editor shows an empty string.
                e.DisplayText = string.Format("{0}", result);
            }
            catch (Exception) { }
        }

        private void _treeListControl_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node == null)
                return;
            // With SelectedChild false, any node commits; with it true, nodes that have children
            // are ignored.
            if ((_selectedChild && !e.Node.HasChildren) || !_selectedChild)
            {
                ValidateSelectedEventArgs args = new ValidateSelectedEventArgs(
                        this._treeListControl.GetDataRecordByNode(e.Node));
                if (ValidateSelected != null)
                    ValidateSelected(this, args);
                if (args.Cancel)
                    return;
                // Uses ValueFieldName, not KeyFieldName, so the two can name different columns.
                this.EditValue = e.Node.GetValue(ValueFieldName);
                this.ClosePopup();
            }
        }

        public string KeyFieldName
        {
            get { return this._treeListControl.KeyFieldName; }
            set
            {
                this._treeListControl.KeyFieldName = value;
                // Only fills an empty ValueFieldName, so a value field set earlier survives a
                // later KeyFieldName assignment.
                if (string.IsNullOrEmpty(_valueFieldName))
                {
                    _valueFieldName = value;
                }
            }
        }

        public string ParentFieldName
        {
            get { return this._treeListControl.ParentFieldName; }
            set { this._treeListControl.ParentFieldName = value; }
        }

        public string ValueFieldName
        {
            get { return this._valueFieldName; }
            set { this._valueFieldName = value; }
        }

        public string DisplayFieldName
        {
            get { return this._displayFieldName; }
            set
            {
                _displayFieldName = value;

                // Replaces every column with a single visible column for the display field,
                // captioned with the field name.
                this._treeListControl.Columns.Clear();
                var column = this._treeListControl.Columns.Add();
                column.FieldName = value;
                column.Caption = value;
                column.VisibleIndex = 0;
            }
        }

        /// <summary>
        /// The tree list and the display-text lookup read the same object.
        /// </summary>
        public object DataSource
        {
            get { return this._treeListControl.DataSource; }
            set { this._treeListControl.DataSource = value; }
        }
        /// <summary>
        /// 是否只允许为叶子节点赋值. default: true.
        /// </summary>
        public bool SelectedChild
        {
            get { return _selectedChild; }
            set { _selectedChild = value; }
        }
    }
}
