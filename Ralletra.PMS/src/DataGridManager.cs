/*
 * Static helpers that set minimum widths on DevExpress grid columns and colour grid text.
 * CustomDataGridRowStyleByCompare stores one DataGridRowStyle per grid in a shared static
 * dictionary and hooks a shared RowCellStyle handler. That handler finds the grid's entry,
 * compares two numeric columns for each row, and sets the fore colour from an IBillDetailColor.
 * Disposing the grid drops its entry. CustomDataGridBillRowStyle colours rows from their Deleted
 * and Checked flags instead.
 */
using System;
using System.Collections.Generic;
namespace Ralletra.PMS
{
    using System.Windows.Forms;
    using System.Drawing;
    using Rainbow.Windows.Forms;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Columns;




    public class DataGridManager
    {
        public static void InitializeDataGridColumnSize(DataGridControl dataGrid)
        {
            // Parallel to widths: index i pairs a field name with its minimum width. Both arrays
            // hold 20 entries, and the loop runs over widths.Length.
            string[] fildNames = new string[] { 
                "Code", "Goods", "ProductName", "ColorName", "MatchCodeName", "UnitName", 
                "MatchQty", "Qty", "Price", "Money", "SumMoney", "MatchRemark", "OrderMatchQty", "OrderQty", "DistributionMatchQty",
                "DistributionQty", "OutStoreMatchQty", "OutStoreQty", "CheckMatchQty", "CheckQty"
            };

            int[] widths = new int[] { 
                 120, 80, 100, 60, 60, 60,
                 60, 60, 60, 60, 60, 300, 100, 100, 100,
                 100, 100, 100, 100, 100,
            };

            for (int i = 0; i < widths.Length; i++)
            {
                string fildname = fildNames[i];
                // Columns absent from this grid are skipped, so one list can serve grids with
                // different column sets.
                if (dataGrid.GridView.Columns[fildname] != null)
                {
                    dataGrid.GridView.Columns[fildname].MinWidth = widths[i];
                }
            }
        }

        #region 比较两列,根据结果显示行颜色 或 颜色

        /// <summary>
        /// Being a struct, each read from the dictionary yields a copy. The Column1 override in
        /// GridView_RowCellStyle therefore changes only that call's copy and never the stored
        /// entry.
        /// </summary>
        public struct DataGridRowStyle
        {
            public string CodeColumn { get; set; }
            public string Column1 { get; set; }
            public string Column2 { get; set; }

            public IBillDetailColor Color { get; set; }

            /// <summary>
            /// -1 小于 ,0 等于 1 大于
            /// </summary>
            public int? Compare(DataGridControl dataGrid, int row)
            {
                double value1 = Convert.ToDouble(dataGrid.GetRowCellValue(row, this.Column1));
                double value2 = Convert.ToDouble(dataGrid.GetRowCellValue(row, this.Column2));
                if (value1 == 0)
                {
                    return null;
                }
                else if (value1 == value2)
                {
                    return 0;
                }
                else if (value1 < value2)
                {
                    return -1;
                }
                else if (value1 > value2)
                {
                    return 1;
                }
                else return null;
            }
        }


        /// <summary>
        /// One style per grid, shared by all grids through the single static handler.
        /// </summary>
        private static Dictionary<DataGridControl, DataGridRowStyle> _dataGridRowStyles = new Dictionary<DataGridControl, DataGridRowStyle>();


        public static void CustomDataGridRowStyleByCompare(DataGridControl dataGrid, string codeColumn, string column1, string column2, IBillDetailColor color)
        {
            // Re-registering replaces the style and unhooks the handler first, so the handler runs
            // once per cell rather than once per registration.
            if (_dataGridRowStyles.ContainsKey(dataGrid))
            {
                _dataGridRowStyles.Remove(dataGrid);
                dataGrid.GridView.RowCellStyle -= GridView_RowCellStyle;
            }

            DataGridRowStyle style = new DataGridRowStyle()
            {
                CodeColumn = codeColumn,
                Column1 = column1,
                Column2 = column2,
                Color = color
            };
            _dataGridRowStyles.Add(dataGrid, style);

            dataGrid.GridView.RowCellStyle += GridView_RowCellStyle;
            // Removing before adding keeps exactly one Disposed subscription however often the
            // grid is registered.
            dataGrid.Disposed -= DataGrid_Disposed;
            dataGrid.Disposed += DataGrid_Disposed;
        }

        private static void DataGrid_Disposed(object sender, EventArgs e)
        {
            DataGridControl dataGrid = sender as DataGridControl;
            if (dataGrid != null)
            {
                _dataGridRowStyles.Remove(dataGrid);
                dataGrid.Disposed -= DataGrid_Disposed;
            }
        }

        private static void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The handler is shared, so the grid is recovered from the view that raised the event.
            DataGridControl dataGrid = (sender as GridView).GridControl as DataGridControl;
            if (_dataGridRowStyles.ContainsKey(dataGrid))
            {
                DataGridRowStyle style = _dataGridRowStyles[dataGrid];

                Color color = style.Color.NormalColor;

                if (!string.IsNullOrEmpty(style.CodeColumn))
                {
                    // A null cell formats to an empty string and is skipped by the length check.
                    // Example: code "2015" starts with "2", so this row compares Qty with Column2.
                    // A one-character code keeps the stored Column1.
                    string codeValue = string.Format("{0}", dataGrid.GridView.GetRowCellValue(e.RowHandle, style.CodeColumn));
                    if (codeValue.Length > 1)
                    {
                        if (codeValue.Substring(0, 1) == "1")
                            style.Column1 = "MatchQty";
                        if (codeValue.Substring(0, 1) == "2")
                            style.Column1 = "Qty";
                    }
                }

                // null maps to NormalColor, 1 to GreateColor, 0 to EqualColor and -1 to LessColor.
                int? result = style.Compare(dataGrid, e.RowHandle);
                if (result == null)
                {
                    color = style.Color.NormalColor;
                }
                else
                {
                    switch (Convert.ToInt32(result))
                    {
                        case 1:
                            color = style.Color.GreateColor;
                            break;
                        case 0:
                            color = style.Color.EqualColor;
                            break;
                        case -1:
                            color = style.Color.LessColor;
                            break;
                        default:
                            break;
                    }
                }

                e.Appearance.ForeColor = color;
            }
        }

        #endregion

        #region 自定义 行 样式

        public static Color BillCheckedColor { get { return Color.Green; } }
        public static Color BillDeletedColor { get { return Color.Red; } }
        private static Dictionary<DataGridControl, bool> _dataGridBillRowStyles = new Dictionary<DataGridControl, bool>();

        /// <summary>
        /// Nothing is recorded for the grid and nothing ever unhooks this handler.
        /// </summary>
        public static void CustomDataGridBillRowStyle(DataGridControl dataGrid)
        {
            dataGrid.GridView.RowCellStyle += BillGridView_RowCellStyle;
        }

        private static void BillGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Convert.ToBoolean reads a null cell as false. Deleted wins: a row that is both
            // deleted and checked shows BillDeletedColor.
            bool isDeleted = Convert.ToBoolean(view.GetRowCellValue(e.RowHandle, "Deleted"));
            if (isDeleted)
            {
                e.Appearance.ForeColor = BillDeletedColor;
            }
            if (Convert.ToBoolean(view.GetRowCellValue(e.RowHandle, "Checked")) && !isDeleted)
            {
                e.Appearance.ForeColor = BillCheckedColor;
            }
        }

        #endregion
    }
}
