// Stand-in for DevExpress: the grid control, a DataGridView that shows the main view, with a footer line for summaries.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Unlike the DevExpress control, which draws its views itself, this stub hosts a WinForms
    /// DataGridView in virtual mode and passes its cell, edit and mouse events to the main view.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        internal readonly InnerGrid Grid;
        internal readonly Panel Footer;
        readonly ViewRepositoryCollection viewCollection = new ViewRepositoryCollection();
        readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        BaseView mainView;
        object dataSource;
        internal int InitCount;

        public GridControl()
        {
            Grid = new InnerGrid(this) { Dock = DockStyle.Fill };
            Footer = new FooterPanel { Dock = DockStyle.Bottom, Height = 20, Visible = false };
            Controls.Add(Grid);
            Controls.Add(Footer);
            Footer.Paint += (s, e) => { var v = View; if (v != null) v.PaintFooter(e.Graphics, Footer); };
            Grid.CellValueNeeded += (s, e) => { var v = View; if (v != null) e.Value = v.GetGridValue(e.RowIndex, e.ColumnIndex); };
            Grid.CellFormatting += (s, e) => { var v = View; if (v != null) v.OnCellFormatting(e); };
            Grid.CellPainting += (s, e) => { var v = View; if (v != null) v.OnCellPainting(e); };
            Grid.CurrentCellChanged += (s, e) => { var v = View; if (v != null) v.OnCurrentCellChanged(); };
            Grid.CellBeginEdit += (s, e) => { var v = View; e.Cancel = v == null || !v.CanEditText(e.ColumnIndex); };
            Grid.EditingControlShowing += (s, e) => { var v = View; if (v != null) v.OnEditingControlShowing(e); };
            Grid.CellValidating += (s, e) => { var v = View; if (v != null) v.OnCellValidating(e); };
            Grid.CellParsing += (s, e) => e.ParsingApplied = true;
            Grid.CellEndEdit += (s, e) => { var v = View; if (v != null) v.OnCellEndEdit(); };
            Grid.CellMouseClick += (s, e) => { var v = View; if (v != null && e.Button == MouseButtons.Left) v.OnCellClick(e.RowIndex, e.ColumnIndex, e.X); };
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OnDoubleClick(EventArgs.Empty); };
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.Scroll += (s, e) => Footer.Invalidate();
            Grid.ColumnWidthChanged += (s, e) => Footer.Invalidate();
            Grid.SizeChanged += (s, e) => Footer.Invalidate();
        }

        ColumnView View { get { return mainView as ColumnView; } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                mainView = value;
                Grid.Columns.Clear();
                if (value != null) value.GridControl = this;
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView != null) mainView.Bind();
            }
        }

        /// <summary>
        /// The value is only stored and nothing reads it here, whereas DevExpress shows a data
        /// navigator bar at the bottom of the grid when it is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }

        public ViewRepositoryCollection ViewCollection { get { return viewCollection; } }

        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }

        /// <summary>True when the grid or the editor inside it has the focus.</summary>
        public new bool Focused { get { return ContainsFocus; } }

        public void BeginInit() { InitCount++; }

        public void EndInit()
        {
            if (InitCount > 0) InitCount--;
            if (InitCount == 0 && mainView != null) mainView.Bind();
        }

        /// <summary>Re-reads the data source (for lists changed in place).</summary>
        public void RefreshDataSource()
        {
            var v = View;
            if (v != null) v.RefreshData(false);
        }

        /// <summary>Writes the visible columns and rows of the main view to an Excel 97-2003 (.xls) file.</summary>
        public void ExportToXls(string filePath)
        {
            // This stub writes only a header row of captions and the cell values, as numbers or
            // display text, to a sheet named Sheet1, without the cell appearance that DevExpress
            // carries into its export.
            var v = View;
            IWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            if (v != null)
            {
                List<GridColumn> cols = v.VisibleColumns;
                IRow header = sheet.CreateRow(0);
                for (int c = 0; c < cols.Count; c++) header.CreateCell(c).SetCellValue(cols[c].Caption ?? cols[c].FieldName);
                for (int r = 0; r < v.RowCount; r++)
                {
                    IRow row = sheet.CreateRow(r + 1);
                    for (int c = 0; c < cols.Count; c++)
                    {
                        object value = v.GetRowCellValue(r, cols[c].FieldName);
                        ICell cell = row.CreateCell(c);
                        if (value is IConvertible && !(value is string || value is bool || value is DateTime || value is char) && !(cols[c].ColumnEdit is RepositoryItemLookUpEdit))
                            cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                        else
                            cell.SetCellValue(v.GetDisplayText(cols[c], value));
                    }
                }
            }
            using (var stream = new FileStream(filePath, FileMode.Create, FileAccess.Write)) book.Write(stream);
        }
    }

    public class ViewRepositoryCollection
    {
        readonly List<BaseView> list = new List<BaseView>();

        public void AddRange(BaseView[] views) { list.AddRange(views); }
    }

    public class GridColumnSummaryItem
    {
        public GridColumnSummaryItem() { SummaryType = SummaryItemType.None; }

        public string DisplayFormat { get; set; }
        public string FieldName { get; set; }
        public SummaryItemType SummaryType { get; set; }
    }

    /// <summary>The DataGridView inside the grid control: Enter in an editor and Space on a check box go to the view.</summary>
    internal class InnerGrid : DataGridView
    {
        readonly GridControl owner;

        internal InnerGrid(GridControl owner)
        {
            this.owner = owner;
            VirtualMode = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersWidth = 24;
            BackgroundColor = SystemColors.Window;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        ColumnView View { get { return owner.MainView as ColumnView; } }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter && IsCurrentCellInEditMode && View != null && View.OnEnterKey()) return true;
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter && IsCurrentCellInEditMode && View != null && View.OnEnterKey()) return true;
            if (e.KeyData == Keys.Space && CurrentCell != null && View != null && View.OnCellClick(CurrentCell.RowIndex, CurrentCell.ColumnIndex, 0)) return true;
            return base.ProcessDataGridViewKey(e);
        }
    }

    internal class FooterPanel : Panel
    {
        public FooterPanel() { DoubleBuffered = true; BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
    }
}
