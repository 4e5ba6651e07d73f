/*
 * Shows a list of expandable rows stacked in an inner flow panel that is moved up and down by a
 * vertical scroll bar and the mouse wheel. Clicking a row makes it the single selected row,
 * collapsing the previous one and expanding the new one unless all rows are kept expanded. All
 * rows share one column list, which lets callers read the selected row's values by column name or
 * index. Columns should be set before rows are added, because each row is built from them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Rainbow.Windows.Forms.Controls
{
    /// <summary>
    /// 详细列表框
    /// </summary>
    public partial class ListDetailBox : XtraUserControl
    {
        #region 构造函数

        public ListDetailBox()
        {
            InitializeComponent();
        }
        #endregion

        #region 变量
        /// <summary>
        /// These colors are copied into each row when it is added, so changing them later affects
        /// only rows added afterwards.
        /// </summary>
        private Color _focusedBackColor = Color.Gainsboro;
        private Color _focusedBorderColor = Color.DarkGray;
        private List<ListDetailColumn> _columns;
        private ListDetailItem _selectedItem = null;
        /// <summary>
        /// When true, rows added from then on start expanded, and clicks no longer collapse or
        /// expand rows; rows already present are not changed when it is set.
        /// </summary>
        private bool _expandAll = false;
        #endregion
        #region 属性
        /// <summary>
        /// 获取或设置焦点颜色(获得焦点时的颜色)
        /// </summary>
        public Color FocusedBackColor
        {
            get { return _focusedBackColor; }
            set { _focusedBackColor = value; }
        }

        /// <summary>
        /// 获取或设置焦点边框颜色
        /// </summary>
        public Color FocusedBorderColor
        {
            get { return _focusedBorderColor; }
            set { _focusedBorderColor = value; }
        }

        /// <summary>
        /// 获取或设置数据列集合
        /// </summary>
        public List<ListDetailColumn> Columns
        {
            get { return _columns; }
            set { _columns = value; }
        }

        /// <summary>
        /// 添加一项
        /// </summary>
        /// <param name="values">数据集</param>
        /// <returns></returns>
        public ListDetailItem AddItem(object[] values)
        {
            ListDetailItem item = new ListDetailItem(_columns, values);
            item.BackColor = this.BackColor;
            item.FocusedBackColor = _focusedBackColor;
            item.FocusedBorderColor = _focusedBorderColor;
            item.Margin = new Padding(0);
            item.Width = panelBackground.Width;
            item.Parent = panelBackground;
            item.Click += new EventHandler(item_Click);

            if (_expandAll)
                item.Expanded = true;

            // A count of one means this row is the first, so it becomes selected and, unless
            // ExpandAll is on, expanded.
            if (panelBackground.Controls.Count == 1)
                item_Click(item, EventArgs.Empty);

            ResizeBackground();

            return item;
        }

        /// <summary>
        /// 按各项高度调整背景面板和滚动条
        /// </summary>
        private void ResizeBackground()
        {
            int totalHeight=0;
            foreach (Control control in panelBackground.Controls)
                totalHeight += control.Height;

            // The panel is sized to the sum of its rows' heights so that moving its Top can bring
            // each row into view.
            panelBackground.Height = totalHeight;

            scrollBar.Minimum = 0;
            // Allows scrolling half a view past the last row; e.g. rows totalling 500 in a
            // 290-high box give 500 - 290 + 145 = 355, while content shorter than about half the
            // box gives a negative value that is clamped to 0.
            int maxValue = totalHeight - this.Height + (this.Height / 2);
            if (maxValue < 0)
                maxValue = 0;

            scrollBar.Maximum = maxValue;
        }

        /// <summary>
        /// 移除一项
        /// </summary>
        /// <param name="item">项</param>
        public void RemoveItem(ListDetailItem item)
        {
            panelBackground.Controls.Remove(item);
            if (_selectedItem == item)
                _selectedItem = null;

            ResizeBackground();
        }

        void item_Click(object sender, EventArgs e)
        {
            ListDetailItem item = (ListDetailItem)sender;
            // Clicking the already selected row does nothing; otherwise the old row loses its
            // selection, the new one gains it, and focus moves to the box itself.
            if (_selectedItem != item)
            {
                if (_selectedItem != null)
                {
                    if (!_expandAll)
                        _selectedItem.Expanded = false;

                    _selectedItem.Selected = false;
                }
                
                _selectedItem = item;

                if (!_expandAll)
                    _selectedItem.Expanded = true;

                _selectedItem.Selected = true;
                this.Focus();
            }
        }

        private void scrollBar_ValueChanged(object sender, EventArgs e)
        {
            // Shifts the panel up by the scroll value, so a value of 0 shows the first row at the
            // top.
            panelBackground.Top = -scrollBar.Value;
        }

        /// <summary>
        /// 获取或设置是否展开所有项目
        /// </summary>
        public bool ExpandAll
        {
            get { return _expandAll; }
            set { _expandAll = value;}
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Each wheel event scrolls by LargeChange whatever the size of Delta: a negative Delta
            // adds it, and a positive Delta subtracts it.
            int value = -scrollBar.LargeChange;
            if (e.Delta < 0)
            {
                value = value * -1;//反向滚动
            }
            scrollBar.Value += value;
            base.OnMouseWheel(e);
        }

        /// <summary>
        /// 获取当前项指定的数据集
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <returns></returns>
        public object GetValue(string columnName)
        {
            int index = -1;
            foreach (ListDetailColumn column in _columns)
            {
                if (string.Compare(column.Name, columnName) == 0)
                {
                    index = _columns.IndexOf(column);
                    break;
                }
            }

            if (index == -1)
            {
                throw new Exception("列名不存在！");
            }
            
            return GetValue(index);
        }

        /// <summary>
        /// 获取当前指定的数据集
        /// </summary>
        /// <param name="index">列索引</param>
        /// <returns></returns>
        public object GetValue(int index)
        {
            object values = null;
            if (_selectedItem != null)
            {
                // With nothing selected, null is returned; otherwise the value at the index is
                // read directly from the row.
                values = _selectedItem.Values[index];
            }
            
            return values;
        }

        /// <summary>
        /// 获取或设置当前选择项
        /// </summary>
        public ListDetailItem SelectedItem {
            get { return _selectedItem;}
            set
            {
                // Unlike a click, this only collapses the old row and expands the new one,
                // ignoring ExpandAll and leaving the rows' Selected state unchanged.
                if (_selectedItem != null)
                {
                    _selectedItem.Expanded = false;
                }

                _selectedItem = value;

                if (_selectedItem != null)
                {
                    _selectedItem.Expanded = true;
                }
            }
        }

        /// <summary>
        /// 移除并释放所有项目
        /// </summary>
        public void Clear()
        {
            for (int i = panelBackground.Controls.Count - 1; i >= 0; i--)
                panelBackground.Controls[i].Dispose();
            panelBackground.Controls.Clear();
            _selectedItem = null;
        }
        #endregion
    }
}
