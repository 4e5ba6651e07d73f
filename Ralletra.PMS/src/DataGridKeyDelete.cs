/*
 * Makes the Delete key remove the selected rows of a grid. The constructor turns on KeyPreview on
 * the grid's form, so the form sees key presses before its child controls. The handler then
 * deletes only while the grid itself has focus. A grid that is not yet on a form gets no handler.
 */
namespace Ralletra.PMS
{
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Views.Base;
    using Rainbow.Windows.Forms;

    public class DataGridKeyDelete
    {
        private DataGridControl _dataGrid;

        private static bool allowDelete;

        public static bool AllowDelete
        {
            get { return allowDelete; }
            set { allowDelete = value; }
        }

        public DataGridKeyDelete(DataGridControl dataGrid)
        {
            _dataGrid = dataGrid;
            var form = _dataGrid.FindForm();
            if (form != null)
            {
                form.KeyPreview = true;
                form.KeyDown += form_KeyDown;
            }
        }

        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete && _dataGrid.Focused)
            {
                _dataGrid.GridView.DeleteSelectedRows();
            }
            
        }

        /// <summary>
        /// The new instance is not stored. It stays reachable through the form's KeyDown
        /// subscription, so calling this twice on one grid attaches two handlers.
        /// </summary>
        public static void Appley(DataGridControl dataGrid)
        {
            DataGridKeyDelete p = new DataGridKeyDelete(dataGrid);
        }

    }
}
