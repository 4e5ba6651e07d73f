namespace Ralletra.PMS.Forms {
    public partial class frmFeeCategoryList {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Rainbow.Windows.Forms.Controls.FormCaptionPanel formCaptionPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton butNew;
        private DevExpress.XtraEditors.SimpleButton butEdit;
        private DevExpress.XtraEditors.SimpleButton butDelete;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem menuSearch;
        private DevExpress.XtraBars.BarButtonItem menuBestSearch;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SimpleButton btnNewCategory;
        private DevExpress.XtraEditors.SimpleButton btnEditCategory;
        private DevExpress.XtraEditors.SimpleButton btnDeleteCategory;
        private Rainbow.Windows.Forms.DataGridControl dataGridFeeStandard;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn Price;
        private DevExpress.XtraGrid.Columns.GridColumn MeasureTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn PeriodTypeName;
        private Rainbow.Windows.Forms.TreeListControl treeView;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn EnabledName;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFeeCategoryList));
            this.formCaptionPanel1 = new Rainbow.Windows.Forms.Controls.FormCaptionPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.butDelete = new DevExpress.XtraEditors.SimpleButton();
            this.butEdit = new DevExpress.XtraEditors.SimpleButton();
            this.butNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteCategory = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditCategory = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewCategory = new DevExpress.XtraEditors.SimpleButton();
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
            this.dataGridFeeStandard = new Rainbow.Windows.Forms.DataGridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MeasureTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PeriodTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EnabledName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.formCaptionPanel1.BeginInit();
            this.formCaptionPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.popupMenu1.BeginInit();
            this.barManager1.BeginInit();
            this.splitContainerControl1.BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.treeView.BeginInit();
            this.dataGridFeeStandard.BeginInit();
            this.gridView2.BeginInit();
            this.SuspendLayout();
            // 
            // formCaptionPanel1
            // 
            this.formCaptionPanel1.Controls.Add(this.flowLayoutPanel1);
            this.formCaptionPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.formCaptionPanel1.Image = global::Ralletra.PMS.Properties.Resources.calculator1;
            this.formCaptionPanel1.Location = new System.Drawing.Point(0, 0);
            this.formCaptionPanel1.Name = "formCaptionPanel1";
            this.formCaptionPanel1.Size = new System.Drawing.Size(735, 33);
            this.formCaptionPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.butDelete);
            this.flowLayoutPanel1.Controls.Add(this.butEdit);
            this.flowLayoutPanel1.Controls.Add(this.butNew);
            this.flowLayoutPanel1.Controls.Add(this.btnDeleteCategory);
            this.flowLayoutPanel1.Controls.Add(this.btnEditCategory);
            this.flowLayoutPanel1.Controls.Add(this.btnNewCategory);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(199, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(534, 29);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // butDelete
            // 
            this.butDelete.Image = global::Ralletra.PMS.Properties.Resources.Delete;
            this.butDelete.Location = new System.Drawing.Point(451, 3);
            this.butDelete.Name = "butDelete";
            this.butDelete.Size = new System.Drawing.Size(80, 23);
            this.butDelete.TabIndex = 2;
            this.butDelete.Text = "删除标准";
            this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
            // 
            // butEdit
            // 
            this.butEdit.Image = global::Ralletra.PMS.Properties.Resources.Edit;
            this.butEdit.Location = new System.Drawing.Point(365, 3);
            this.butEdit.Name = "butEdit";
            this.butEdit.Size = new System.Drawing.Size(80, 23);
            this.butEdit.TabIndex = 1;
            this.butEdit.Text = "修改标准";
            this.butEdit.Click += new System.EventHandler(this.butEdit_Click);
            // 
            // butNew
            // 
            this.butNew.Image = global::Ralletra.PMS.Properties.Resources.New;
            this.butNew.Location = new System.Drawing.Point(279, 3);
            this.butNew.Name = "butNew";
            this.butNew.Size = new System.Drawing.Size(80, 23);
            this.butNew.TabIndex = 0;
            this.butNew.Text = "新建标准";
            this.butNew.Click += new System.EventHandler(this.butNew_Click);
            // 
            // btnDeleteCategory
            // 
            this.btnDeleteCategory.Image = global::Ralletra.PMS.Properties.Resources.calculator_delete;
            this.btnDeleteCategory.Location = new System.Drawing.Point(193, 3);
            this.btnDeleteCategory.Name = "btnDeleteCategory";
            this.btnDeleteCategory.Size = new System.Drawing.Size(80, 23);
            this.btnDeleteCategory.TabIndex = 6;
            this.btnDeleteCategory.Text = "删除项目";
            this.btnDeleteCategory.Click += new System.EventHandler(this.btnDeleteCategory_Click);
            // 
            // btnEditCategory
            // 
            this.btnEditCategory.Image = global::Ralletra.PMS.Properties.Resources.calculator_edit;
            this.btnEditCategory.Location = new System.Drawing.Point(107, 3);
            this.btnEditCategory.Name = "btnEditCategory";
            this.btnEditCategory.Size = new System.Drawing.Size(80, 23);
            this.btnEditCategory.TabIndex = 5;
            this.btnEditCategory.Text = "修改项目";
            this.btnEditCategory.Click += new System.EventHandler(this.btnEditCategory_Click);
            // 
            // btnNewCategory
            // 
            this.btnNewCategory.Image = global::Ralletra.PMS.Properties.Resources.calculator_add;
            this.btnNewCategory.Location = new System.Drawing.Point(21, 3);
            this.btnNewCategory.Name = "btnNewCategory";
            this.btnNewCategory.Size = new System.Drawing.Size(80, 23);
            this.btnNewCategory.TabIndex = 4;
            this.btnNewCategory.Text = "新建项目";
            this.btnNewCategory.Click += new System.EventHandler(this.btnNewCategory_Click);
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
            this.barDockControlTop.Size = new System.Drawing.Size(735, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 435);
            this.barDockControlBottom.Size = new System.Drawing.Size(735, 0);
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
            this.barDockControlRight.Location = new System.Drawing.Point(735, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 435);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 33);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.treeView);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.dataGridFeeStandard);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(735, 402);
            this.splitContainerControl1.SplitterPosition = 302;
            this.splitContainerControl1.TabIndex = 6;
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
            this.treeView.Size = new System.Drawing.Size(302, 402);
            this.treeView.TabIndex = 6;
            this.treeView.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeView_FocusedNodeChanged);
            this.treeView.DoubleClick += new System.EventHandler(this.treeView_DoubleClick);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "权限";
            this.treeListColumn1.FieldName = "Title";
            this.treeListColumn1.MinWidth = 55;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 531;
            // 
            // dataGridFeeStandard
            // 
            this.dataGridFeeStandard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridFeeStandard.Location = new System.Drawing.Point(0, 0);
            this.dataGridFeeStandard.MainView = this.gridView2;
            this.dataGridFeeStandard.Name = "dataGridFeeStandard";
            this.dataGridFeeStandard.Size = new System.Drawing.Size(425, 402);
            this.dataGridFeeStandard.TabIndex = 2;
            this.dataGridFeeStandard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.dataGridFeeStandard.DoubleClick += new System.EventHandler(this.dataGridFeeStandard_DoubleClick);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Price,
            this.MeasureTypeName,
            this.PeriodTypeName,
            this.EnabledName});
            this.gridView2.GridControl = this.dataGridFeeStandard;
            this.gridView2.Name = "gridView2";
            // 
            // Price
            // 
            this.Price.Caption = "单价";
            this.Price.DisplayFormat.FormatString = "{0:c2}";
            this.Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Price.FieldName = "Price";
            this.Price.Name = "Price";
            this.Price.Visible = true;
            this.Price.VisibleIndex = 0;
            // 
            // MeasureTypeName
            // 
            this.MeasureTypeName.Caption = "计量方式";
            this.MeasureTypeName.FieldName = "MeasureTypeName";
            this.MeasureTypeName.Name = "MeasureTypeName";
            this.MeasureTypeName.Visible = true;
            this.MeasureTypeName.VisibleIndex = 1;
            // 
            // PeriodTypeName
            // 
            this.PeriodTypeName.Caption = "收费周期";
            this.PeriodTypeName.FieldName = "PeriodTypeName";
            this.PeriodTypeName.Name = "PeriodTypeName";
            this.PeriodTypeName.Visible = true;
            this.PeriodTypeName.VisibleIndex = 2;
            // 
            // EnabledName
            // 
            this.EnabledName.Caption = "状态";
            this.EnabledName.FieldName = "EnabledName";
            this.EnabledName.Name = "EnabledName";
            this.EnabledName.Visible = true;
            this.EnabledName.VisibleIndex = 3;
            // 
            // frmFeeCategoryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 435);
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
            this.Name = "frmFeeCategoryList";
            this.ShowInTaskbar = false;
            this.Text = "收费项目";
            this.formCaptionPanel1.EndInit();
            this.formCaptionPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.popupMenu1.EndInit();
            this.barManager1.EndInit();
            this.splitContainerControl1.EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.treeView.EndInit();
            this.dataGridFeeStandard.EndInit();
            this.gridView2.EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
