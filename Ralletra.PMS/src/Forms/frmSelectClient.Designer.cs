namespace Ralletra.PMS.Forms
{
    partial class frmSelectClient
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectClient));
            this.butOK = new DevExpress.XtraEditors.SimpleButton();
            this.butNo = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeView = new Rainbow.Windows.Forms.TreeListControl();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dataGridClient = new Rainbow.Windows.Forms.DataGridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.FeeList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ClientCodeEdit = new DevExpress.XtraEditors.TextEdit();
            this.ClientNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.butSearch = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNameEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butOK
            // 
            this.butOK.Image = global::Ralletra.PMS.Properties.Resources.OK;
            this.butOK.Location = new System.Drawing.Point(586, 12);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(75, 23);
            this.butOK.TabIndex = 3;
            this.butOK.Text = "选择 ";
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butNo
            // 
            this.butNo.Location = new System.Drawing.Point(667, 12);
            this.butNo.Name = "butNo";
            this.butNo.Size = new System.Drawing.Size(75, 23);
            this.butNo.TabIndex = 4;
            this.butNo.Text = "关闭";
            this.butNo.Click += new System.EventHandler(this.butNo_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Location = new System.Drawing.Point(12, 43);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.treeView);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.dataGridClient);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(730, 402);
            this.splitContainerControl1.SplitterPosition = 205;
            this.splitContainerControl1.TabIndex = 9;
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
            this.treeView.TabIndex = 0;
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
            this.dataGridClient.MainView = this.gridView2;
            this.dataGridClient.Name = "dataGridClient";
            this.dataGridClient.Size = new System.Drawing.Size(517, 402);
            this.dataGridClient.TabIndex = 0;
            this.dataGridClient.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.dataGridClient.DoubleClick += new System.EventHandler(this.butOK_Click);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.FeeList,
            this.Balance});
            this.gridView2.GridControl = this.dataGridClient;
            this.gridView2.Name = "gridView2";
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
            this.FeeArea.VisibleIndex = 3;
            // 
            // Population
            // 
            this.Population.Caption = "人口数";
            this.Population.FieldName = "Population";
            this.Population.Name = "Population";
            this.Population.Visible = true;
            this.Population.VisibleIndex = 5;
            // 
            // Phone
            // 
            this.Phone.Caption = "联系电话";
            this.Phone.FieldName = "Phone";
            this.Phone.Name = "Phone";
            this.Phone.Visible = true;
            this.Phone.VisibleIndex = 2;
            // 
            // BankNo
            // 
            this.BankNo.Caption = "代扣银行代码";
            this.BankNo.FieldName = "BankNo";
            this.BankNo.Name = "BankNo";
            this.BankNo.Visible = true;
            this.BankNo.VisibleIndex = 8;
            // 
            // BankAccount
            // 
            this.BankAccount.Caption = "代扣银行账号";
            this.BankAccount.FieldName = "BankAccount";
            this.BankAccount.Name = "BankAccount";
            this.BankAccount.Visible = true;
            this.BankAccount.VisibleIndex = 9;
            // 
            // CredentialType
            // 
            this.CredentialType.Caption = "证件类别";
            this.CredentialType.FieldName = "CredentialType";
            this.CredentialType.Name = "CredentialType";
            this.CredentialType.Visible = true;
            this.CredentialType.VisibleIndex = 10;
            // 
            // CredentialNo
            // 
            this.CredentialNo.Caption = "证件编号";
            this.CredentialNo.FieldName = "CredentialNo";
            this.CredentialNo.Name = "CredentialNo";
            this.CredentialNo.Visible = true;
            this.CredentialNo.VisibleIndex = 11;
            // 
            // StatusId
            // 
            this.StatusId.Caption = "状态";
            this.StatusId.FieldName = "StatusTitle";
            this.StatusId.Name = "StatusId";
            this.StatusId.Visible = true;
            this.StatusId.VisibleIndex = 4;
            // 
            // FeeList
            // 
            this.FeeList.Caption = "当前收费项目";
            this.FeeList.FieldName = "FeeList";
            this.FeeList.Name = "FeeList";
            this.FeeList.Visible = true;
            this.FeeList.VisibleIndex = 6;
            // 
            // Balance
            // 
            this.Balance.Caption = "帐户余额";
            this.Balance.FieldName = "Balance";
            this.Balance.Name = "Balance";
            this.Balance.Visible = true;
            this.Balance.VisibleIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "业主编号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(223, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "姓名：";
            // 
            // ClientCodeEdit
            // 
            this.ClientCodeEdit.Location = new System.Drawing.Point(77, 15);
            this.ClientCodeEdit.Name = "ClientCodeEdit";
            this.ClientCodeEdit.Size = new System.Drawing.Size(140, 20);
            this.ClientCodeEdit.TabIndex = 0;
            this.ClientCodeEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ClientCodeEdit_KeyDown);
            // 
            // ClientNameEdit
            // 
            this.ClientNameEdit.Location = new System.Drawing.Point(265, 15);
            this.ClientNameEdit.Name = "ClientNameEdit";
            this.ClientNameEdit.Size = new System.Drawing.Size(143, 20);
            this.ClientNameEdit.TabIndex = 1;
            this.ClientNameEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ClientCodeEdit_KeyDown);
            // 
            // butSearch
            // 
            this.butSearch.Image = global::Ralletra.PMS.Properties.Resources.Search;
            this.butSearch.Location = new System.Drawing.Point(417, 12);
            this.butSearch.Name = "butSearch";
            this.butSearch.Size = new System.Drawing.Size(75, 23);
            this.butSearch.TabIndex = 2;
            this.butSearch.Text = "查找";
            this.butSearch.Click += new System.EventHandler(this.butSearch_Click);
            // 
            // frmSelectClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 455);
            this.Controls.Add(this.butSearch);
            this.Controls.Add(this.ClientNameEdit);
            this.Controls.Add(this.ClientCodeEdit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.butNo);
            this.Controls.Add(this.butOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectClient";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择业主";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNameEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton butOK;
        private DevExpress.XtraEditors.SimpleButton butNo;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private Rainbow.Windows.Forms.TreeListControl treeView;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
       
       
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit ClientCodeEdit;
        private DevExpress.XtraEditors.TextEdit ClientNameEdit;
        private DevExpress.XtraEditors.SimpleButton butSearch;
         private Rainbow.Windows.Forms.DataGridControl dataGridClient;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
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
        private DevExpress.XtraGrid.Columns.GridColumn FeeList;
        private DevExpress.XtraGrid.Columns.GridColumn Balance;

    }
}
