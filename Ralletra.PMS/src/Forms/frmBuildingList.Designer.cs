namespace Ralletra.PMS.Forms
{
    partial class frmBuildingList
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBuildingList));
            this.formCaptionPanel1 = new Rainbow.Windows.Forms.Controls.FormCaptionPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnDeleteBuilding = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditBuilding = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewBuilding = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menuSearch = new DevExpress.XtraBars.BarButtonItem();
            this.menuBestSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.treeView = new Rainbow.Windows.Forms.TreeListControl();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.formCaptionPanel1)).BeginInit();
            this.formCaptionPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).BeginInit();
            this.SuspendLayout();
            // 
            // formCaptionPanel1
            // 
            this.formCaptionPanel1.Controls.Add(this.flowLayoutPanel1);
            this.formCaptionPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.formCaptionPanel1.Image = global::Ralletra.PMS.Properties.Resources.door;
            this.formCaptionPanel1.Location = new System.Drawing.Point(0, 0);
            this.formCaptionPanel1.Name = "formCaptionPanel1";
            this.formCaptionPanel1.Size = new System.Drawing.Size(735, 33);
            this.formCaptionPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnDeleteBuilding);
            this.flowLayoutPanel1.Controls.Add(this.btnEditBuilding);
            this.flowLayoutPanel1.Controls.Add(this.btnNewBuilding);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(452, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(281, 29);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // btnDeleteBuilding
            // 
            this.btnDeleteBuilding.Image = global::Ralletra.PMS.Properties.Resources.building_delete;
            this.btnDeleteBuilding.Location = new System.Drawing.Point(198, 3);
            this.btnDeleteBuilding.Name = "btnDeleteBuilding";
            this.btnDeleteBuilding.Size = new System.Drawing.Size(80, 23);
            this.btnDeleteBuilding.TabIndex = 6;
            this.btnDeleteBuilding.Text = "删除楼宇";
            this.btnDeleteBuilding.Click += new System.EventHandler(this.btnDeleteBuilding_Click);
            // 
            // btnEditBuilding
            // 
            this.btnEditBuilding.Image = global::Ralletra.PMS.Properties.Resources.building_edit;
            this.btnEditBuilding.Location = new System.Drawing.Point(112, 3);
            this.btnEditBuilding.Name = "btnEditBuilding";
            this.btnEditBuilding.Size = new System.Drawing.Size(80, 23);
            this.btnEditBuilding.TabIndex = 5;
            this.btnEditBuilding.Text = "修改楼宇";
            this.btnEditBuilding.Click += new System.EventHandler(this.btnEditBuilding_Click);
            // 
            // btnNewBuilding
            // 
            this.btnNewBuilding.Image = global::Ralletra.PMS.Properties.Resources.building_add;
            this.btnNewBuilding.Location = new System.Drawing.Point(26, 3);
            this.btnNewBuilding.Name = "btnNewBuilding";
            this.btnNewBuilding.Size = new System.Drawing.Size(80, 23);
            this.btnNewBuilding.TabIndex = 4;
            this.btnNewBuilding.Text = "新建楼宇";
            this.btnNewBuilding.Click += new System.EventHandler(this.btnNewBuilding_Click);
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
            // treeView
            // 
            this.treeView.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.KeyFieldName = "Id";
            this.treeView.Location = new System.Drawing.Point(0, 33);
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
            this.treeView.Size = new System.Drawing.Size(735, 402);
            this.treeView.TabIndex = 7;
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
            // frmBuildingList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 435);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.formCaptionPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBuildingList";
            this.ShowInTaskbar = false;
            this.Text = "楼宇信息";
            ((System.ComponentModel.ISupportInitialize)(this.formCaptionPanel1)).EndInit();
            this.formCaptionPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).EndInit();
            this.ResumeLayout(false);
        }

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
        private DevExpress.XtraEditors.SimpleButton btnNewBuilding;
        private DevExpress.XtraEditors.SimpleButton btnEditBuilding;
        private DevExpress.XtraEditors.SimpleButton btnDeleteBuilding;
        private Rainbow.Windows.Forms.TreeListControl treeView;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
    }
}
