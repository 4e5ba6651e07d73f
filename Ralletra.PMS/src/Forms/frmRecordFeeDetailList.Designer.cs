namespace Ralletra.PMS.Forms
{
    partial class frmRecordFeeDetailList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecordFeeDetailList));
            this.formCaptionPanel1 = new Rainbow.Windows.Forms.Controls.FormCaptionPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.butImport = new DevExpress.XtraEditors.SimpleButton();
            this.butExport = new DevExpress.XtraEditors.SimpleButton();
            this.butClear = new DevExpress.XtraEditors.SimpleButton();
            this.butStartNo = new DevExpress.XtraEditors.SimpleButton();
            this.butRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.MonthEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.YearEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FeeStandardEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menuSearch = new DevExpress.XtraBars.BarButtonItem();
            this.menuBestSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeView = new Rainbow.Windows.Forms.TreeListControl();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGrid = new Rainbow.Windows.Forms.DataGridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ClientCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColFeeStandardEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.StartNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StartNoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.EndNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EndNoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Loss = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Multiple = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.EndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Recorder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RecorderEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.RecordDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.formCaptionPanel1)).BeginInit();
            this.formCaptionPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MonthEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeeStandardEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColFeeStandardEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartNoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndNoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecorderEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            this.SuspendLayout();
            // 
            // formCaptionPanel1
            // 
            this.formCaptionPanel1.Controls.Add(this.flowLayoutPanel1);
            this.formCaptionPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.formCaptionPanel1.Image = global::Ralletra.PMS.Properties.Resources.date1;
            this.formCaptionPanel1.Location = new System.Drawing.Point(0, 0);
            this.formCaptionPanel1.Name = "formCaptionPanel1";
            this.formCaptionPanel1.Size = new System.Drawing.Size(718, 33);
            this.formCaptionPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.butImport);
            this.flowLayoutPanel1.Controls.Add(this.butExport);
            this.flowLayoutPanel1.Controls.Add(this.butClear);
            this.flowLayoutPanel1.Controls.Add(this.butStartNo);
            this.flowLayoutPanel1.Controls.Add(this.butRefresh);
            this.flowLayoutPanel1.Controls.Add(this.MonthEdit);
            this.flowLayoutPanel1.Controls.Add(this.YearEdit);
            this.flowLayoutPanel1.Controls.Add(this.FeeStandardEdit);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(-67, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(783, 29);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // butImport
            // 
            this.butImport.Image = global::Ralletra.PMS.Properties.Resources.database_import;
            this.butImport.Location = new System.Drawing.Point(690, 3);
            this.butImport.Name = "butImport";
            this.butImport.Size = new System.Drawing.Size(90, 23);
            this.butImport.TabIndex = 1;
            this.butImport.Text = "导入抄表单";
            this.butImport.Click += new System.EventHandler(this.butImport_Click);
            // 
            // butExport
            // 
            this.butExport.Image = global::Ralletra.PMS.Properties.Resources.Excel;
            this.butExport.Location = new System.Drawing.Point(594, 3);
            this.butExport.Name = "butExport";
            this.butExport.Size = new System.Drawing.Size(90, 23);
            this.butExport.TabIndex = 0;
            this.butExport.Text = "导出抄表单";
            this.butExport.Click += new System.EventHandler(this.butExport_Click);
            // 
            // butClear
            // 
            this.butClear.Image = global::Ralletra.PMS.Properties.Resources.Cancellation;
            this.butClear.Location = new System.Drawing.Point(528, 3);
            this.butClear.Name = "butClear";
            this.butClear.Size = new System.Drawing.Size(60, 23);
            this.butClear.TabIndex = 7;
            this.butClear.Text = "清空";
            this.butClear.Click += new System.EventHandler(this.butClear_Click);
            // 
            // butStartNo
            // 
            this.butStartNo.Image = global::Ralletra.PMS.Properties.Resources.calculator_add;
            this.butStartNo.Location = new System.Drawing.Point(442, 3);
            this.butStartNo.Name = "butStartNo";
            this.butStartNo.Size = new System.Drawing.Size(80, 23);
            this.butStartNo.TabIndex = 8;
            this.butStartNo.Text = "获取起码 ";
            this.butStartNo.Click += new System.EventHandler(this.butStartNo_Click);
            // 
            // butRefresh
            // 
            this.butRefresh.Image = global::Ralletra.PMS.Properties.Resources.Search;
            this.butRefresh.Location = new System.Drawing.Point(376, 3);
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Size = new System.Drawing.Size(60, 23);
            this.butRefresh.TabIndex = 3;
            this.butRefresh.Text = "查询";
            this.butRefresh.Click += new System.EventHandler(this.butRefresh_Click);
            // 
            // MonthEdit
            // 
            this.MonthEdit.Location = new System.Drawing.Point(310, 3);
            this.MonthEdit.Name = "MonthEdit";
            this.MonthEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MonthEdit.Properties.DropDownRows = 12;
            this.MonthEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.MonthEdit.Size = new System.Drawing.Size(60, 20);
            this.MonthEdit.TabIndex = 4;
            this.MonthEdit.TabStop = false;
            // 
            // YearEdit
            // 
            this.YearEdit.Location = new System.Drawing.Point(244, 3);
            this.YearEdit.Name = "YearEdit";
            this.YearEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YearEdit.Properties.EditFormat.FormatString = "d";
            this.YearEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.YearEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.YearEdit.Size = new System.Drawing.Size(60, 20);
            this.YearEdit.TabIndex = 6;
            this.YearEdit.TabStop = false;
            // 
            // FeeStandardEdit
            // 
            this.FeeStandardEdit.EditValue = 0D;
            this.FeeStandardEdit.Location = new System.Drawing.Point(88, 3);
            this.FeeStandardEdit.Name = "FeeStandardEdit";
            this.FeeStandardEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FeeStandardEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FeeCategoryTitle", "FeeCategoryTitle")});
            this.FeeStandardEdit.Properties.DisplayMember = "FeeCategoryTitle";
            this.FeeStandardEdit.Properties.NullText = "[请选择...]";
            this.FeeStandardEdit.Properties.ShowFooter = false;
            this.FeeStandardEdit.Properties.ShowHeader = false;
            this.FeeStandardEdit.Properties.ValueMember = "Id";
            this.FeeStandardEdit.Size = new System.Drawing.Size(150, 20);
            this.FeeStandardEdit.TabIndex = 5;
            this.FeeStandardEdit.TabStop = false;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuSearch),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuBestSearch)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // menuSearch
            // 
            this.menuSearch.Id = 2;
            this.menuSearch.Name = "menuSearch";
            // 
            // menuBestSearch
            // 
            this.menuBestSearch.Id = 3;
            this.menuBestSearch.Name = "menuBestSearch";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.menuSearch,
            this.menuBestSearch});
            this.barManager1.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(718, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 435);
            this.barDockControlBottom.Size = new System.Drawing.Size(718, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 435);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(718, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 435);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 33);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeView);
            this.splitContainerControl1.Panel1.Controls.Add(this.panel1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.dataGrid);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(718, 402);
            this.splitContainerControl1.SplitterPosition = 232;
            this.splitContainerControl1.TabIndex = 7;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeView
            // 
            this.treeView.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.KeyFieldName = "Id";
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            this.treeView.OptionsBehavior.Editable = false;
            this.treeView.OptionsMenu.EnableColumnMenu = false;
            this.treeView.OptionsMenu.EnableFooterMenu = false;
            this.treeView.OptionsSelection.InvertSelection = true;
            this.treeView.OptionsView.ShowColumns = false;
            this.treeView.OptionsView.ShowHorzLines = false;
            this.treeView.OptionsView.ShowIndicator = false;
            this.treeView.OptionsView.ShowVertLines = false;
            this.treeView.ParentFieldName = "ParentId";
            this.treeView.Size = new System.Drawing.Size(232, 339);
            this.treeView.TabIndex = 7;
            this.treeView.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeView_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "名称";
            this.treeListColumn1.FieldName = "Title";
            this.treeListColumn1.MinWidth = 55;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 531;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 339);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(232, 63);
            this.panel1.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(52, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(167, 50);
            this.label1.TabIndex = 8;
            this.label1.Text = "在表格中录入数据时，可以使用方向键或Tab键快速切换单元格。";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 27);
            this.label2.TabIndex = 9;
            this.label2.Text = "提示：";
            // 
            // dataGrid
            // 
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.MainView = this.gridView;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.StartNoEdit,
            this.EndNoEdit,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemTextEdit5,
            this.repositoryItemDateEdit1,
            this.RecorderEdit,
            this.ColFeeStandardEdit});
            this.dataGrid.Size = new System.Drawing.Size(480, 402);
            this.dataGrid.TabIndex = 2;
            this.dataGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ClientCode,
            this.FullName,
            this.gridColumn1,
            this.StartNo,
            this.EndNo,
            this.Loss,
            this.Multiple,
            this.Amount,
            this.Price,
            this.Money,
            this.StartDate,
            this.EndDate,
            this.Recorder,
            this.RecordDate});
            this.gridView.GridControl = this.dataGrid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.gridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView_RowUpdated);
            // 
            // ClientCode
            // 
            this.ClientCode.Caption = "业主编号";
            this.ClientCode.FieldName = "ClientCode";
            this.ClientCode.Name = "ClientCode";
            this.ClientCode.OptionsColumn.AllowEdit = false;
            this.ClientCode.SummaryItem.DisplayFormat = "合计";
            this.ClientCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.ClientCode.Visible = true;
            this.ClientCode.VisibleIndex = 0;
            this.ClientCode.Width = 70;
            // 
            // FullName
            // 
            this.FullName.Caption = "姓名";
            this.FullName.FieldName = "FullName";
            this.FullName.Name = "FullName";
            this.FullName.OptionsColumn.AllowEdit = false;
            this.FullName.Visible = true;
            this.FullName.VisibleIndex = 1;
            this.FullName.Width = 60;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "抄表项目";
            this.gridColumn1.ColumnEdit = this.ColFeeStandardEdit;
            this.gridColumn1.FieldName = "FeeStandardId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // ColFeeStandardEdit
            // 
            this.ColFeeStandardEdit.AutoHeight = false;
            this.ColFeeStandardEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ColFeeStandardEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FeeCategoryTitle", "Name1")});
            this.ColFeeStandardEdit.DisplayMember = "FeeCategoryTitle";
            this.ColFeeStandardEdit.Name = "ColFeeStandardEdit";
            this.ColFeeStandardEdit.ShowFooter = false;
            this.ColFeeStandardEdit.ShowHeader = false;
            this.ColFeeStandardEdit.ValueMember = "Id";
            // 
            // StartNo
            // 
            this.StartNo.Caption = "本月起码";
            this.StartNo.ColumnEdit = this.StartNoEdit;
            this.StartNo.FieldName = "StartNo";
            this.StartNo.Name = "StartNo";
            this.StartNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.StartNo.Visible = true;
            this.StartNo.VisibleIndex = 3;
            this.StartNo.Width = 70;
            // 
            // StartNoEdit
            // 
            this.StartNoEdit.AutoHeight = false;
            this.StartNoEdit.Mask.EditMask = "d";
            this.StartNoEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.StartNoEdit.Name = "StartNoEdit";
            this.StartNoEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StartNoEdit_KeyDown);
            // 
            // EndNo
            // 
            this.EndNo.Caption = "本月止码";
            this.EndNo.ColumnEdit = this.EndNoEdit;
            this.EndNo.FieldName = "EndNo";
            this.EndNo.Name = "EndNo";
            this.EndNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.EndNo.Visible = true;
            this.EndNo.VisibleIndex = 4;
            this.EndNo.Width = 70;
            // 
            // EndNoEdit
            // 
            this.EndNoEdit.AutoHeight = false;
            this.EndNoEdit.Mask.EditMask = "d";
            this.EndNoEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.EndNoEdit.Name = "EndNoEdit";
            this.EndNoEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EndNoEdit_KeyDown);
            // 
            // Loss
            // 
            this.Loss.Caption = "损耗";
            this.Loss.ColumnEdit = this.repositoryItemTextEdit3;
            this.Loss.FieldName = "Loss";
            this.Loss.Name = "Loss";
            this.Loss.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Loss.Visible = true;
            this.Loss.VisibleIndex = 5;
            this.Loss.Width = 50;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Mask.EditMask = "n";
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // Multiple
            // 
            this.Multiple.Caption = "倍率";
            this.Multiple.ColumnEdit = this.repositoryItemTextEdit4;
            this.Multiple.FieldName = "Multiple";
            this.Multiple.Name = "Multiple";
            this.Multiple.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Multiple.Visible = true;
            this.Multiple.VisibleIndex = 6;
            this.Multiple.Width = 50;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Mask.EditMask = "n";
            this.repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // Amount
            // 
            this.Amount.Caption = "计费数量";
            this.Amount.FieldName = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.OptionsColumn.AllowEdit = false;
            this.Amount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.Amount.Visible = true;
            this.Amount.VisibleIndex = 7;
            this.Amount.Width = 70;
            // 
            // Price
            // 
            this.Price.Caption = "单价";
            this.Price.DisplayFormat.FormatString = "c2";
            this.Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Price.FieldName = "Price";
            this.Price.Name = "Price";
            this.Price.OptionsColumn.AllowEdit = false;
            this.Price.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Price.Visible = true;
            this.Price.VisibleIndex = 8;
            this.Price.Width = 70;
            // 
            // Money
            // 
            this.Money.Caption = "金额";
            this.Money.DisplayFormat.FormatString = "c2";
            this.Money.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Money.FieldName = "Money";
            this.Money.Name = "Money";
            this.Money.OptionsColumn.AllowEdit = false;
            this.Money.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Money.SummaryItem.DisplayFormat = "{0:c2}";
            this.Money.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.Money.Visible = true;
            this.Money.VisibleIndex = 9;
            this.Money.Width = 70;
            // 
            // StartDate
            // 
            this.StartDate.Caption = "开始时间";
            this.StartDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.StartDate.FieldName = "StartDate";
            this.StartDate.Name = "StartDate";
            this.StartDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.StartDate.Visible = true;
            this.StartDate.VisibleIndex = 10;
            this.StartDate.Width = 70;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // EndDate
            // 
            this.EndDate.Caption = "结束时间";
            this.EndDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.EndDate.FieldName = "EndDate";
            this.EndDate.Name = "EndDate";
            this.EndDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.EndDate.Visible = true;
            this.EndDate.VisibleIndex = 11;
            this.EndDate.Width = 70;
            // 
            // Recorder
            // 
            this.Recorder.Caption = "抄表人";
            this.Recorder.ColumnEdit = this.RecorderEdit;
            this.Recorder.FieldName = "Recorder";
            this.Recorder.Name = "Recorder";
            this.Recorder.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Recorder.Visible = true;
            this.Recorder.VisibleIndex = 12;
            this.Recorder.Width = 70;
            // 
            // RecorderEdit
            // 
            this.RecorderEdit.AutoHeight = false;
            this.RecorderEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RecorderEdit.Name = "RecorderEdit";
            // 
            // RecordDate
            // 
            this.RecordDate.Caption = "抄表时间";
            this.RecordDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.RecordDate.FieldName = "RecordDate";
            this.RecordDate.Name = "RecordDate";
            this.RecordDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.RecordDate.Visible = true;
            this.RecordDate.VisibleIndex = 13;
            this.RecordDate.Width = 70;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // frmRecordFeeDetailList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 435);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.formCaptionPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRecordFeeDetailList";
            this.ShowInTaskbar = false;
            this.Text = "抄表数据录入";
            ((System.ComponentModel.ISupportInitialize)(this.formCaptionPanel1)).EndInit();
            this.formCaptionPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MonthEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeeStandardEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColFeeStandardEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartNoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndNoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecorderEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Rainbow.Windows.Forms.Controls.FormCaptionPanel formCaptionPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton butExport;
        private DevExpress.XtraEditors.SimpleButton butImport;
        private DevExpress.XtraEditors.SimpleButton butRefresh;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem menuSearch;
        private DevExpress.XtraBars.BarButtonItem menuBestSearch;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.LookUpEdit FeeStandardEdit;
        private DevExpress.XtraEditors.ComboBoxEdit MonthEdit;
        private DevExpress.XtraEditors.ComboBoxEdit YearEdit;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private Rainbow.Windows.Forms.TreeListControl treeView;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private Rainbow.Windows.Forms.DataGridControl dataGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn ClientCode;
        private DevExpress.XtraGrid.Columns.GridColumn FullName;
        private DevExpress.XtraGrid.Columns.GridColumn StartNo;
        private DevExpress.XtraGrid.Columns.GridColumn EndNo;
        private DevExpress.XtraGrid.Columns.GridColumn Loss;
        private DevExpress.XtraGrid.Columns.GridColumn Multiple;
        private DevExpress.XtraGrid.Columns.GridColumn Amount;
        private DevExpress.XtraGrid.Columns.GridColumn Recorder;
        private DevExpress.XtraGrid.Columns.GridColumn RecordDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit StartNoEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit EndNoEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn Price;
        private DevExpress.XtraGrid.Columns.GridColumn Money;
        private DevExpress.XtraGrid.Columns.GridColumn StartDate;
        private DevExpress.XtraGrid.Columns.GridColumn EndDate;
        private DevExpress.XtraEditors.SimpleButton butClear;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox RecorderEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit ColFeeStandardEdit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton butStartNo;
    }
}
