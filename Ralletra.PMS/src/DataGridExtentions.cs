/*
 * Exports a grid's rows to an .xls file the user picks, then opens it with the program the shell
 * associates with .xls. Nothing happens when the grid has no rows or the save dialog is cancelled.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Rainbow.Windows.Forms;
using System.Windows.Forms;
using System.Diagnostics;
namespace Ralletra.PMS
{
    public static class DataGridExtentions
    {
        public static void ExportToExcel(this DataGridControl dataGrid) {
            if (dataGrid.GridView.RowCount == 0) return;

            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "MS Excel 2003(*.xls)|*.xls";
            if (saveDialog.ShowDialog() == DialogResult.Cancel) return;
            var fileName = saveDialog.FileName;
            dataGrid.ExportToXls(fileName);
            try { Process.Start(fileName); }
            catch (System.ComponentModel.Win32Exception) { } // no program opens .xls here: the file is written all the same
        
        }
    }
}
