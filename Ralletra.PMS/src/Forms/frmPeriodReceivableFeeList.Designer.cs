namespace Ralletra.PMS.Forms
{
    partial class frmPeriodReceivableFeeList
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPeriodReceivableFeeList));
            this.formCaptionPanel1 = new Rainbow.Windows.Forms.Controls.FormCaptionPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.butMonthStatement = new DevExpress.XtraEditors.CheckButton();
            this.butDetail = new DevExpress.XtraEditors.CheckButton();
            this.butDelete = new DevExpress.XtraEditors.SimpleButton();
            this.butCreateOther = new DevExpress.XtraEditors.SimpleButton();
            this.butCreateMonths = new DevExpress.XtraEditors.SimpleButton();
            this.butCreateCurrent = new DevExpress.XtraEditors.SimpleButton();
            this.butRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.MonthEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.YearEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblError = new DevExpress.XtraEditors.LabelControl();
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
            this.dataGrid = new Rainbow.Windows.Forms.DataGridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ClientCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StartNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.EndNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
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
            this.RecordDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.dataGridDetail = new Rainbow.Windows.Forms.DataGridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.progressPanel = new System.Windows.Forms.Panel();
            this.lblMsg = new System.Windows.Forms.Label();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.formCaptionPanel1)).BeginInit();
            this.formCaptionPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MonthEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit10)).BeginInit();
            this.progressPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // formCaptionPanel1
            // 
            this.formCaptionPanel1.Controls.Add(this.flowLayoutPanel1);
            this.formCaptionPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.formCaptionPanel1.Image = global::Ralletra.PMS.Properties.Resources.color_swatch1;
            this.formCaptionPanel1.Location = new System.Drawing.Point(0, 0);
            this.formCaptionPanel1.Name = "formCaptionPanel1";
            this.formCaptionPanel1.Size = new System.Drawing.Size(840, 33);
            this.formCaptionPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.butMonthStatement);
            this.flowLayoutPanel1.Controls.Add(this.butDetail);
            this.flowLayoutPanel1.Controls.Add(this.butDelete);
            this.flowLayoutPanel1.Controls.Add(this.butCreateOther);
            this.flowLayoutPanel1.Controls.Add(this.butCreateMonths);
            this.flowLayoutPanel1.Controls.Add(this.butCreateCurrent);
            this.flowLayoutPanel1.Controls.Add(this.butRefresh);
            this.flowLayoutPanel1.Controls.Add(this.MonthEdit);
            this.flowLayoutPanel1.Controls.Add(this.YearEdit);
            this.flowLayoutPanel1.Controls.Add(this.lblError);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(700, 29);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // butMonthStatement
            // 
            this.butMonthStatement.Image = global::Ralletra.PMS.Properties.Resources.Check;
            this.butMonthStatement.Location = new System.Drawing.Point(617, 3);
            this.butMonthStatement.Name = "butMonthStatement";
            this.butMonthStatement.Size = new System.Drawing.Size(80, 23);
            this.butMonthStatement.TabIndex = 13;
            this.butMonthStatement.Text = "未月结";
            this.butMonthStatement.CheckedChanged += new System.EventHandler(this.butMonthStatement_CheckedChanged);
            // 
            // butDetail
            // 
            this.butDetail.Image = global::Ralletra.PMS.Properties.Resources.Detail;
            this.butDetail.Location = new System.Drawing.Point(531, 3);
            this.butDetail.Name = "butDetail";
            this.butDetail.Size = new System.Drawing.Size(80, 23);
            this.butDetail.TabIndex = 12;
            this.butDetail.Text = "收费明细";
            this.butDetail.CheckedChanged += new System.EventHandler(this.butDetail_CheckedChanged);
            // 
            // butDelete
            // 
            this.butDelete.Image = global::Ralletra.PMS.Properties.Resources.Delete;
            this.butDelete.Location = new System.Drawing.Point(465, 3);
            this.butDelete.Name = "butDelete";
            this.butDelete.Size = new System.Drawing.Size(60, 23);
            this.butDelete.TabIndex = 31;
            this.butDelete.Text = "删除";
            this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
            // 
            // butCreateOther
            // 
            this.butCreateOther.Image = global::Ralletra.PMS.Properties.Resources.database_go;
            this.butCreateOther.Location = new System.Drawing.Point(379, 3);
            this.butCreateOther.Name = "butCreateOther";
            this.butCreateOther.Size = new System.Drawing.Size(80, 23);
            this.butCreateOther.TabIndex = 32;
            this.butCreateOther.Text = "差异生成";
            this.butCreateOther.Click += new System.EventHandler(this.butCreateOther_Click);
            // 
            // butCreateMonths
            // 
            this.butCreateMonths.Image = global::Ralletra.PMS.Properties.Resources.database_refresh;
            this.butCreateMonths.Location = new System.Drawing.Point(293, 3);
            this.butCreateMonths.Name = "butCreateMonths";
            this.butCreateMonths.Size = new System.Drawing.Size(80, 23);
            this.butCreateMonths.TabIndex = 11;
            this.butCreateMonths.Text = "生成多月";
            this.butCreateMonths.Click += new System.EventHandler(this.butCreateMonths_Click);
            // 
            // butCreateCurrent
            // 
            this.butCreateCurrent.Image = global::Ralletra.PMS.Properties.Resources.database_go;
            this.butCreateCurrent.Location = new System.Drawing.Point(207, 3);
            this.butCreateCurrent.Name = "butCreateCurrent";
            this.butCreateCurrent.Size = new System.Drawing.Size(80, 23);
            this.butCreateCurrent.TabIndex = 4;
            this.butCreateCurrent.Text = "生成当月";
            this.butCreateCurrent.Click += new System.EventHandler(this.btnCreateCurrent_Click);
            // 
            // butRefresh
            // 
            this.butRefresh.Image = global::Ralletra.PMS.Properties.Resources.Search;
            this.butRefresh.Location = new System.Drawing.Point(141, 3);
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Size = new System.Drawing.Size(60, 23);
            this.butRefresh.TabIndex = 7;
            this.butRefresh.Text = "查询";
            this.butRefresh.Click += new System.EventHandler(this.butRefresh_Click);
            // 
            // MonthEdit
            // 
            this.MonthEdit.Location = new System.Drawing.Point(75, 3);
            this.MonthEdit.Name = "MonthEdit";
            this.MonthEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MonthEdit.Properties.DropDownRows = 12;
            this.MonthEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.MonthEdit.Size = new System.Drawing.Size(60, 20);
            this.MonthEdit.TabIndex = 8;
            this.MonthEdit.TabStop = false;
            // 
            // YearEdit
            // 
            this.YearEdit.Location = new System.Drawing.Point(9, 3);
            this.YearEdit.Name = "YearEdit";
            this.YearEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YearEdit.Properties.EditFormat.FormatString = "d";
            this.YearEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.YearEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.YearEdit.Size = new System.Drawing.Size(60, 20);
            this.YearEdit.TabIndex = 10;
            this.YearEdit.TabStop = false;
            // 
            // lblError
            // 
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Location = new System.Drawing.Point(481, 32);
            this.lblError.Name = "lblError";
            this.lblError.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblError.Size = new System.Drawing.Size(216, 17);
            this.lblError.TabIndex = 30;
            this.lblError.Text = "为不影响您正常使用，请购买正版软件！";
            this.lblError.Visible = false;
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
            this.barDockControlTop.Size = new System.Drawing.Size(840, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 435);
            this.barDockControlBottom.Size = new System.Drawing.Size(840, 0);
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
            this.barDockControlRight.Location = new System.Drawing.Point(840, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 435);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 33);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeView);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.progressPanel);
            this.splitContainerControl1.Panel2.Controls.Add(this.dataGrid);
            this.splitContainerControl1.Panel2.Controls.Add(this.dataGridDetail);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(840, 402);
            this.splitContainerControl1.SplitterPosition = 232;
            this.splitContainerControl1.TabIndex = 8;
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
            this.treeView.Size = new System.Drawing.Size(232, 402);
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
            // dataGrid
            // 
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.MainView = this.gridView;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemTextEdit5,
            this.repositoryItemDateEdit1});
            this.dataGrid.Size = new System.Drawing.Size(600, 218);
            this.dataGrid.TabIndex = 4;
            this.dataGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ClientCode,
            this.FullName,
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
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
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
            this.ClientCode.Width = 60;
            // 
            // FullName
            // 
            this.FullName.Caption = "姓名";
            this.FullName.FieldName = "FullName";
            this.FullName.Name = "FullName";
            this.FullName.OptionsColumn.AllowEdit = false;
            this.FullName.SummaryItem.DisplayFormat = "{0}户";
            this.FullName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.FullName.Visible = true;
            this.FullName.VisibleIndex = 1;
            this.FullName.Width = 60;
            // 
            // StartNo
            // 
            this.StartNo.Caption = "本月起码";
            this.StartNo.ColumnEdit = this.repositoryItemTextEdit1;
            this.StartNo.FieldName = "StartNo";
            this.StartNo.Name = "StartNo";
            this.StartNo.Visible = true;
            this.StartNo.VisibleIndex = 2;
            this.StartNo.Width = 60;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "d";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // EndNo
            // 
            this.EndNo.Caption = "本月止码";
            this.EndNo.ColumnEdit = this.repositoryItemTextEdit2;
            this.EndNo.FieldName = "EndNo";
            this.EndNo.Name = "EndNo";
            this.EndNo.Visible = true;
            this.EndNo.VisibleIndex = 3;
            this.EndNo.Width = 60;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "d";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // Loss
            // 
            this.Loss.Caption = "损耗";
            this.Loss.ColumnEdit = this.repositoryItemTextEdit3;
            this.Loss.FieldName = "Loss";
            this.Loss.Name = "Loss";
            this.Loss.Visible = true;
            this.Loss.VisibleIndex = 4;
            this.Loss.Width = 40;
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
            this.Multiple.Visible = true;
            this.Multiple.VisibleIndex = 5;
            this.Multiple.Width = 40;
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
            this.Amount.Visible = true;
            this.Amount.VisibleIndex = 6;
            this.Amount.Width = 60;
            // 
            // Price
            // 
            this.Price.Caption = "单价";
            this.Price.DisplayFormat.FormatString = "c2";
            this.Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Price.FieldName = "Price";
            this.Price.Name = "Price";
            this.Price.OptionsColumn.AllowEdit = false;
            this.Price.Visible = true;
            this.Price.VisibleIndex = 7;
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
            this.Money.Visible = true;
            this.Money.VisibleIndex = 8;
            this.Money.Width = 70;
            // 
            // StartDate
            // 
            this.StartDate.Caption = "开始时间";
            this.StartDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.StartDate.FieldName = "StartDate";
            this.StartDate.Name = "StartDate";
            this.StartDate.Visible = true;
            this.StartDate.VisibleIndex = 9;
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
            this.EndDate.Visible = true;
            this.EndDate.VisibleIndex = 10;
            this.EndDate.Width = 70;
            // 
            // Recorder
            // 
            this.Recorder.Caption = "抄表人";
            this.Recorder.FieldName = "Recorder";
            this.Recorder.Name = "Recorder";
            this.Recorder.Visible = true;
            this.Recorder.VisibleIndex = 11;
            this.Recorder.Width = 70;
            // 
            // RecordDate
            // 
            this.RecordDate.Caption = "抄表时间";
            this.RecordDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.RecordDate.FieldName = "RecordDate";
            this.RecordDate.Name = "RecordDate";
            this.RecordDate.Visible = true;
            this.RecordDate.VisibleIndex = 12;
            this.RecordDate.Width = 70;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // dataGridDetail
            // 
            this.dataGridDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridDetail.Location = new System.Drawing.Point(0, 218);
            this.dataGridDetail.MainView = this.gridViewDetail;
            this.dataGridDetail.Name = "dataGridDetail";
            this.dataGridDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit6,
            this.repositoryItemTextEdit7,
            this.repositoryItemTextEdit8,
            this.repositoryItemTextEdit9,
            this.repositoryItemTextEdit10,
            this.repositoryItemDateEdit2});
            this.dataGridDetail.Size = new System.Drawing.Size(600, 184);
            this.dataGridDetail.TabIndex = 3;
            this.dataGridDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetail});
            this.dataGridDetail.Visible = false;
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.gridViewDetail.GridControl = this.dataGridDetail;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsView.ColumnAutoWidth = false;
            this.gridViewDetail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewDetail_CustomDrawCell);
            this.gridViewDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewDetail_FocusedRowChanged);
            this.gridViewDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDetail_CellValueChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "收费项目";
            this.gridColumn1.FieldName = "FeeCategoryTitle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "本月起码";
            this.gridColumn3.ColumnEdit = this.repositoryItemTextEdit6;
            this.gridColumn3.FieldName = "StartNo";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 60;
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.Mask.EditMask = "d";
            this.repositoryItemTextEdit6.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "本月止码";
            this.gridColumn4.ColumnEdit = this.repositoryItemTextEdit7;
            this.gridColumn4.FieldName = "EndNo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 60;
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.AutoHeight = false;
            this.repositoryItemTextEdit7.Mask.EditMask = "d";
            this.repositoryItemTextEdit7.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "损耗";
            this.gridColumn5.ColumnEdit = this.repositoryItemTextEdit8;
            this.gridColumn5.FieldName = "Loss";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 40;
            // 
            // repositoryItemTextEdit8
            // 
            this.repositoryItemTextEdit8.AutoHeight = false;
            this.repositoryItemTextEdit8.Mask.EditMask = "n";
            this.repositoryItemTextEdit8.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "倍率";
            this.gridColumn6.ColumnEdit = this.repositoryItemTextEdit9;
            this.gridColumn6.FieldName = "Multiple";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 40;
            // 
            // repositoryItemTextEdit9
            // 
            this.repositoryItemTextEdit9.AutoHeight = false;
            this.repositoryItemTextEdit9.Mask.EditMask = "n";
            this.repositoryItemTextEdit9.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "计费数量";
            this.gridColumn7.FieldName = "Amount";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 60;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "单价";
            this.gridColumn8.DisplayFormat.FormatString = "c2";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "Price";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.SummaryItem.DisplayFormat = "合计";
            this.gridColumn8.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 70;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "金额";
            this.gridColumn9.DisplayFormat.FormatString = "c2";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "Money";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn9.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            this.gridColumn9.Width = 70;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "开始时间";
            this.gridColumn10.ColumnEdit = this.repositoryItemDateEdit2;
            this.gridColumn10.FieldName = "StartDate";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 8;
            this.gridColumn10.Width = 70;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "结束时间";
            this.gridColumn11.ColumnEdit = this.repositoryItemDateEdit2;
            this.gridColumn11.FieldName = "EndDate";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 9;
            this.gridColumn11.Width = 70;
            // 
            // repositoryItemTextEdit10
            // 
            this.repositoryItemTextEdit10.AutoHeight = false;
            this.repositoryItemTextEdit10.Name = "repositoryItemTextEdit10";
            // 
            // progressPanel
            // 
            this.progressPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressPanel.Controls.Add(this.lblMsg);
            this.progressPanel.Controls.Add(this.progressBar);
            this.progressPanel.Location = new System.Drawing.Point(30, 140);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Size = new System.Drawing.Size(300, 89);
            this.progressPanel.TabIndex = 13;
            this.progressPanel.Visible = false;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new System.Drawing.Point(22, 27);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(55, 13);
            this.lblMsg.TabIndex = 12;
            this.lblMsg.Text = "处理中...";
            // 
            // progressBar
            // 
            this.progressBar.EditValue = 50;
            this.progressBar.Location = new System.Drawing.Point(19, 47);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(265, 20);
            this.progressBar.TabIndex = 11;
            // 
            // frmPeriodReceivableFeeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 435);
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
            this.Name = "frmPeriodReceivableFeeList";
            this.ShowInTaskbar = false;
            this.Text = "生成收费数据";
            ((System.ComponentModel.ISupportInitialize)(this.formCaptionPanel1)).EndInit();
            this.formCaptionPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MonthEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit10)).EndInit();
            this.progressPanel.ResumeLayout(false);
            this.progressPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Rainbow.Windows.Forms.Controls.FormCaptionPanel formCaptionPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem menuSearch;
        private DevExpress.XtraBars.BarButtonItem menuBestSearch;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.SimpleButton butCreateCurrent;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private Rainbow.Windows.Forms.TreeListControl treeView;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.SimpleButton butRefresh;
        private DevExpress.XtraEditors.ComboBoxEdit MonthEdit;
        private DevExpress.XtraEditors.ComboBoxEdit YearEdit;
        private DevExpress.XtraEditors.SimpleButton butCreateMonths;
        private Rainbow.Windows.Forms.DataGridControl dataGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn ClientCode;
        private DevExpress.XtraGrid.Columns.GridColumn FullName;
        private DevExpress.XtraGrid.Columns.GridColumn StartNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn EndNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn Loss;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn Multiple;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn Amount;
        private DevExpress.XtraGrid.Columns.GridColumn Price;
        private DevExpress.XtraGrid.Columns.GridColumn Money;
        private DevExpress.XtraGrid.Columns.GridColumn StartDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn EndDate;
        private DevExpress.XtraGrid.Columns.GridColumn Recorder;
        private DevExpress.XtraGrid.Columns.GridColumn RecordDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private Rainbow.Windows.Forms.DataGridControl dataGridDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit10;
        private DevExpress.XtraEditors.CheckButton butDetail;
        private System.Windows.Forms.Panel progressPanel;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private System.Windows.Forms.Label lblMsg;
        private DevExpress.XtraEditors.CheckButton butMonthStatement;
        private DevExpress.XtraEditors.LabelControl lblError;
        private DevExpress.XtraEditors.SimpleButton butDelete;
        private DevExpress.XtraEditors.SimpleButton butCreateOther;
    }
}
