using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Rainbow.Windows.Forms;

using Ralletra.PMS;
using Ralletra.PMS.Models;

namespace Ralletra.PMS.Forms
{
    public partial class frmClientList : FormBase
    {
        #region 外部控件

        private Rainbow.Windows.Forms.Controls.FormCaptionPanel formCaptionPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton butNew;
        private DevExpress.XtraEditors.SimpleButton butEdit;
        private DevExpress.XtraEditors.SimpleButton butDelete;
        private DevExpress.XtraEditors.SimpleButton butDetail;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem menuSearch;
        private DevExpress.XtraBars.BarButtonItem menuBestSearch;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DataGridControl dataGridClient;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn ClientCode;
        private DevExpress.XtraGrid.Columns.GridColumn FullName;
        private DevExpress.XtraGrid.Columns.GridColumn FeeArea;
        private DevExpress.XtraGrid.Columns.GridColumn Population;
        private DevExpress.XtraGrid.Columns.GridColumn Phone;
        private DevExpress.XtraGrid.Columns.GridColumn BankNo;
        private DevExpress.XtraGrid.Columns.GridColumn BankAccount;
        private DevExpress.XtraGrid.Columns.GridColumn CredentialType;
        private DevExpress.XtraGrid.Columns.GridColumn CredentialNo;
        private DevExpress.XtraGrid.Columns.GridColumn StatusId;
        private DevExpress.XtraGrid.Columns.GridColumn Balance;
        private TreeListControl treeView;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.SimpleButton butImport;

        #endregion

        #region 初始化
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClientList));
            this.formCaptionPanel1 = new Rainbow.Windows.Forms.Controls.FormCaptionPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.butImport = new DevExpress.XtraEditors.SimpleButton();
            this.butDetail = new DevExpress.XtraEditors.SimpleButton();
            this.butDelete = new DevExpress.XtraEditors.SimpleButton();
            this.butEdit = new DevExpress.XtraEditors.SimpleButton();
            this.butNew = new DevExpress.XtraEditors.SimpleButton();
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
            this.dataGridClient = new Rainbow.Windows.Forms.DataGridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ClientCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FeeArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Population = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Phone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BankNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BankAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CredentialType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CredentialNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Balance = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.formCaptionPanel1)).BeginInit();
            this.formCaptionPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // formCaptionPanel1
            // 
            this.formCaptionPanel1.Controls.Add(this.flowLayoutPanel1);
            this.formCaptionPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.formCaptionPanel1.Image = global::Ralletra.PMS.Properties.Resources.group1;
            this.formCaptionPanel1.Location = new System.Drawing.Point(0, 0);
            this.formCaptionPanel1.Name = "formCaptionPanel1";
            this.formCaptionPanel1.Size = new System.Drawing.Size(735, 33);
            this.formCaptionPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.butImport);
            this.flowLayoutPanel1.Controls.Add(this.butDetail);
            this.flowLayoutPanel1.Controls.Add(this.butDelete);
            this.flowLayoutPanel1.Controls.Add(this.butEdit);
            this.flowLayoutPanel1.Controls.Add(this.butNew);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(383, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(350, 29);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // butImport
            // 
            this.butImport.Image = global::Ralletra.PMS.Properties.Resources.database_import;
            this.butImport.Location = new System.Drawing.Point(287, 3);
            this.butImport.Name = "butImport";
            this.butImport.Size = new System.Drawing.Size(60, 23);
            this.butImport.TabIndex = 7;
            this.butImport.Text = "导入";
            this.butImport.Click += new System.EventHandler(this.butImport_Click);
            // 
            // butDetail
            // 
            this.butDetail.Image = global::Ralletra.PMS.Properties.Resources.Detail;
            this.butDetail.Location = new System.Drawing.Point(221, 3);
            this.butDetail.Name = "butDetail";
            this.butDetail.Size = new System.Drawing.Size(60, 23);
            this.butDetail.TabIndex = 3;
            this.butDetail.Text = "详细";
            this.butDetail.Click += new System.EventHandler(this.butDetail_Click);
            // 
            // butDelete
            // 
            this.butDelete.Image = global::Ralletra.PMS.Properties.Resources.Delete;
            this.butDelete.Location = new System.Drawing.Point(155, 3);
            this.butDelete.Name = "butDelete";
            this.butDelete.Size = new System.Drawing.Size(60, 23);
            this.butDelete.TabIndex = 2;
            this.butDelete.Text = "删除";
            this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
            // 
            // butEdit
            // 
            this.butEdit.Image = global::Ralletra.PMS.Properties.Resources.Edit;
            this.butEdit.Location = new System.Drawing.Point(89, 3);
            this.butEdit.Name = "butEdit";
            this.butEdit.Size = new System.Drawing.Size(60, 23);
            this.butEdit.TabIndex = 1;
            this.butEdit.Text = "修改";
            this.butEdit.Click += new System.EventHandler(this.butEdit_Click);
            // 
            // butNew
            // 
            this.butNew.Image = global::Ralletra.PMS.Properties.Resources.New;
            this.butNew.Location = new System.Drawing.Point(23, 3);
            this.butNew.Name = "butNew";
            this.butNew.Size = new System.Drawing.Size(60, 23);
            this.butNew.TabIndex = 0;
            this.butNew.Text = "新建";
            this.butNew.Click += new System.EventHandler(this.butNew_Click);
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
            this.splitContainerControl1.Panel1.Controls.Add(this.treeView);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.dataGridClient);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(735, 402);
            this.splitContainerControl1.SplitterPosition = 205;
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
            this.treeView.Size = new System.Drawing.Size(205, 402);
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
            // dataGridClient
            // 
            this.dataGridClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridClient.Location = new System.Drawing.Point(0, 0);
            this.dataGridClient.MainView = this.gridView;
            this.dataGridClient.Name = "dataGridClient";
            this.dataGridClient.Size = new System.Drawing.Size(522, 402);
            this.dataGridClient.TabIndex = 2;
            this.dataGridClient.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.dataGridClient.DoubleClick += new System.EventHandler(this.dataGridClient_DoubleClick);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ClientCode,
            this.FullName,
            this.FeeArea,
            this.Population,
            this.Phone,
            this.BankNo,
            this.BankAccount,
            this.CredentialType,
            this.CredentialNo,
            this.StatusId,
            this.Balance});
            this.gridView.GridControl = this.dataGridClient;
            this.gridView.Name = "gridView";
            // 
            // ClientCode
            // 
            this.ClientCode.Caption = "业主编号";
            this.ClientCode.FieldName = "ClientCode";
            this.ClientCode.Name = "ClientCode";
            this.ClientCode.Visible = true;
            this.ClientCode.VisibleIndex = 0;
            // 
            // FullName
            // 
            this.FullName.Caption = "姓名";
            this.FullName.FieldName = "FullName";
            this.FullName.Name = "FullName";
            this.FullName.Visible = true;
            this.FullName.VisibleIndex = 1;
            // 
            // FeeArea
            // 
            this.FeeArea.Caption = "收费面积";
            this.FeeArea.FieldName = "FeeArea";
            this.FeeArea.Name = "FeeArea";
            this.FeeArea.Visible = true;
            this.FeeArea.VisibleIndex = 2;
            // 
            // Population
            // 
            this.Population.Caption = "人口数";
            this.Population.FieldName = "Population";
            this.Population.Name = "Population";
            this.Population.Visible = true;
            this.Population.VisibleIndex = 3;
            // 
            // Phone
            // 
            this.Phone.Caption = "联系电话";
            this.Phone.FieldName = "Phone";
            this.Phone.Name = "Phone";
            this.Phone.Visible = true;
            this.Phone.VisibleIndex = 4;
            // 
            // BankNo
            // 
            this.BankNo.Caption = "代扣银行代码";
            this.BankNo.FieldName = "BankNo";
            this.BankNo.Name = "BankNo";
            this.BankNo.Visible = true;
            this.BankNo.VisibleIndex = 5;
            // 
            // BankAccount
            // 
            this.BankAccount.Caption = "代扣银行账号";
            this.BankAccount.FieldName = "BankAccount";
            this.BankAccount.Name = "BankAccount";
            this.BankAccount.Visible = true;
            this.BankAccount.VisibleIndex = 6;
            // 
            // CredentialType
            // 
            this.CredentialType.Caption = "证件类别";
            this.CredentialType.FieldName = "CredentialType";
            this.CredentialType.Name = "CredentialType";
            this.CredentialType.Visible = true;
            this.CredentialType.VisibleIndex = 7;
            // 
            // CredentialNo
            // 
            this.CredentialNo.Caption = "证件编号";
            this.CredentialNo.FieldName = "CredentialNo";
            this.CredentialNo.Name = "CredentialNo";
            this.CredentialNo.Visible = true;
            this.CredentialNo.VisibleIndex = 8;
            // 
            // StatusId
            // 
            this.StatusId.Caption = "状态";
            this.StatusId.FieldName = "StatusTitle";
            this.StatusId.Name = "StatusId";
            this.StatusId.Visible = true;
            this.StatusId.VisibleIndex = 9;
            // 
            // Balance
            // 
            this.Balance.Caption = "帐户余额";
            this.Balance.DisplayFormat.FormatString = "c2";
            this.Balance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Balance.FieldName = "BalanceMoney";
            this.Balance.Name = "Balance";
            this.Balance.Visible = true;
            this.Balance.VisibleIndex = 10;
            // 
            // frmClientList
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
            this.Name = "frmClientList";
            this.ShowInTaskbar = false;
            this.Text = "业主信息";
            ((System.ComponentModel.ISupportInitialize)(this.formCaptionPanel1)).EndInit();
            this.formCaptionPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
