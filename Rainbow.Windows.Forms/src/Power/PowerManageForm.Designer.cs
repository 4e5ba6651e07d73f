using System.Collections.Generic;
namespace Rainbow.Windows.Forms.Power
{
    public partial class PowerManageForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerManageForm));
            this.formCaptionPanel1 = new Rainbow.Windows.Forms.Controls.FormCaptionPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.butSave = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.searchUser = new Rainbow.Windows.Forms.SearchPanel();
            this.treeListUser = new Rainbow.Windows.Forms.CheckBoxTreeListControl();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelUnpower = new DevExpress.XtraEditors.GroupControl();
            this.searchUnpower = new Rainbow.Windows.Forms.SearchPanel();
            this.treeListUnpower = new Rainbow.Windows.Forms.CheckBoxTreeListControl();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelPower = new DevExpress.XtraEditors.GroupControl();
            this.searchPower = new Rainbow.Windows.Forms.SearchPanel();
            this.treeListPower = new Rainbow.Windows.Forms.CheckBoxTreeListControl();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelRole = new DevExpress.XtraEditors.GroupControl();
            this.searchRole = new Rainbow.Windows.Forms.SearchPanel();
            this.listBoxRole = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.formCaptionPanel1)).BeginInit();
            this.formCaptionPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListUser)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelUnpower)).BeginInit();
            this.panelUnpower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListUnpower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPower)).BeginInit();
            this.panelPower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRole)).BeginInit();
            this.panelRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // formCaptionPanel1
            // 
            this.formCaptionPanel1.Controls.Add(this.flowLayoutPanel1);
            this.formCaptionPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.formCaptionPanel1.Location = new System.Drawing.Point(0, 0);
            this.formCaptionPanel1.Name = "formCaptionPanel1";
            this.formCaptionPanel1.Size = new System.Drawing.Size(619, 33);
            this.formCaptionPanel1.TabIndex = 8;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.butSave);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(551, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(66, 29);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // butSave
            // 
            this.butSave.Image = ((System.Drawing.Image)(resources.GetObject("butSave.Image")));
            this.butSave.Location = new System.Drawing.Point(4, 2);
            this.butSave.Margin = new System.Windows.Forms.Padding(2);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(60, 25);
            this.butSave.TabIndex = 2;
            this.butSave.Text = "保存";
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 33);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(619, 444);
            this.splitContainerControl1.SplitterPosition = 239;
            this.splitContainerControl1.TabIndex = 9;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.searchUser);
            this.groupControl1.Controls.Add(this.treeListUser);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(239, 481);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "用户列表";
            // 
            // searchUser
            // 
            this.searchUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchUser.BackColor = System.Drawing.Color.Transparent;
            this.searchUser.Location = new System.Drawing.Point(0, 0);
            this.searchUser.Name = "searchUser";
            this.searchUser.Size = new System.Drawing.Size(239, 20);
            this.searchUser.TabIndex = 2;
            this.searchUser.Text = "searchPanel1";
            this.searchUser.Search += new System.EventHandler(this.searchUser_Search);
            // 
            // treeListUser
            // 
            this.treeListUser.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeListUser.CheckBoxes = false;
            this.treeListUser.CheckedOnlyOne = false;
            this.treeListUser.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn2});
            this.treeListUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListUser.KeyFieldName = "TreeID";
            this.treeListUser.Location = new System.Drawing.Point(2, 22);
            this.treeListUser.Name = "treeListUser";
            this.treeListUser.OptionsBehavior.Editable = false;
            this.treeListUser.OptionsMenu.EnableColumnMenu = false;
            this.treeListUser.OptionsMenu.EnableFooterMenu = false;
            this.treeListUser.OptionsSelection.InvertSelection = true;
            this.treeListUser.OptionsView.AutoWidth = false;
            this.treeListUser.OptionsView.ShowColumns = false;
            this.treeListUser.OptionsView.ShowHorzLines = false;
            this.treeListUser.OptionsView.ShowIndicator = false;
            this.treeListUser.OptionsView.ShowVertLines = false;
            this.treeListUser.Size = new System.Drawing.Size(235, 457);
            this.treeListUser.TabIndex = 1;
            this.treeListUser.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListUser_FocusedNodeChanged);
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "名称";
            this.treeListColumn2.FieldName = "ItemName";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.panelUnpower, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelPower, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelRole, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 444F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(374, 481);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // panelUnpower
            // 
            this.panelUnpower.Controls.Add(this.searchUnpower);
            this.panelUnpower.Controls.Add(this.treeListUnpower);
            this.panelUnpower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelUnpower.Location = new System.Drawing.Point(251, 0);
            this.panelUnpower.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.panelUnpower.Name = "panelUnpower";
            this.panelUnpower.Size = new System.Drawing.Size(123, 481);
            this.panelUnpower.TabIndex = 2;
            this.panelUnpower.Text = "拒绝权限列表";
            // 
            // searchUnpower
            // 
            this.searchUnpower.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchUnpower.BackColor = System.Drawing.Color.Transparent;
            this.searchUnpower.Location = new System.Drawing.Point(0, 0);
            this.searchUnpower.Name = "searchUnpower";
            this.searchUnpower.Size = new System.Drawing.Size(122, 20);
            this.searchUnpower.TabIndex = 2;
            this.searchUnpower.Text = "searchPanel1";
            this.searchUnpower.Search += new System.EventHandler(this.searchUnpower_Search);
            // 
            // treeListUnpower
            // 
            this.treeListUnpower.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeListUnpower.CheckBoxes = true;
            this.treeListUnpower.CheckedOnlyOne = false;
            this.treeListUnpower.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn3});
            this.treeListUnpower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListUnpower.KeyFieldName = "PowerID";
            this.treeListUnpower.Location = new System.Drawing.Point(2, 22);
            this.treeListUnpower.Name = "treeListUnpower";
            this.treeListUnpower.OptionsBehavior.Editable = false;
            this.treeListUnpower.OptionsMenu.EnableColumnMenu = false;
            this.treeListUnpower.OptionsMenu.EnableFooterMenu = false;
            this.treeListUnpower.OptionsSelection.InvertSelection = true;
            this.treeListUnpower.OptionsView.AutoWidth = false;
            this.treeListUnpower.OptionsView.ShowColumns = false;
            this.treeListUnpower.OptionsView.ShowHorzLines = false;
            this.treeListUnpower.OptionsView.ShowIndicator = false;
            this.treeListUnpower.OptionsView.ShowVertLines = false;
            this.treeListUnpower.Size = new System.Drawing.Size(119, 457);
            this.treeListUnpower.TabIndex = 0;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "名称";
            this.treeListColumn3.FieldName = "PowerName";
            this.treeListColumn3.MinWidth = 27;
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowEdit = false;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 0;
            // 
            // panelPower
            // 
            this.panelPower.Controls.Add(this.searchPower);
            this.panelPower.Controls.Add(this.treeListPower);
            this.panelPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPower.Location = new System.Drawing.Point(127, 0);
            this.panelPower.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.panelPower.Name = "panelPower";
            this.panelPower.Size = new System.Drawing.Size(121, 481);
            this.panelPower.TabIndex = 1;
            this.panelPower.Text = "权限列表";
            // 
            // searchPower
            // 
            this.searchPower.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchPower.BackColor = System.Drawing.Color.Transparent;
            this.searchPower.Location = new System.Drawing.Point(0, 0);
            this.searchPower.Name = "searchPower";
            this.searchPower.Size = new System.Drawing.Size(122, 20);
            this.searchPower.TabIndex = 2;
            this.searchPower.Text = "searchPanel1";
            this.searchPower.Search += new System.EventHandler(this.searchPower_Search);
            // 
            // treeListPower
            // 
            this.treeListPower.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeListPower.CheckBoxes = true;
            this.treeListPower.CheckedOnlyOne = false;
            this.treeListPower.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeListPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListPower.KeyFieldName = "PowerID";
            this.treeListPower.Location = new System.Drawing.Point(2, 22);
            this.treeListPower.Name = "treeListPower";
            this.treeListPower.OptionsBehavior.Editable = false;
            this.treeListPower.OptionsMenu.EnableColumnMenu = false;
            this.treeListPower.OptionsMenu.EnableFooterMenu = false;
            this.treeListPower.OptionsSelection.InvertSelection = true;
            this.treeListPower.OptionsView.AutoWidth = false;
            this.treeListPower.OptionsView.ShowColumns = false;
            this.treeListPower.OptionsView.ShowHorzLines = false;
            this.treeListPower.OptionsView.ShowIndicator = false;
            this.treeListPower.OptionsView.ShowVertLines = false;
            this.treeListPower.Size = new System.Drawing.Size(117, 457);
            this.treeListPower.TabIndex = 0;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "名称";
            this.treeListColumn1.FieldName = "PowerName";
            this.treeListColumn1.MinWidth = 27;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // panelRole
            // 
            this.panelRole.Controls.Add(this.searchRole);
            this.panelRole.Controls.Add(this.listBoxRole);
            this.panelRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRole.Location = new System.Drawing.Point(0, 0);
            this.panelRole.Margin = new System.Windows.Forms.Padding(0);
            this.panelRole.Name = "panelRole";
            this.panelRole.Size = new System.Drawing.Size(124, 481);
            this.panelRole.TabIndex = 2;
            this.panelRole.Text = "角色列表";
            // 
            // searchRole
            // 
            this.searchRole.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchRole.BackColor = System.Drawing.Color.Transparent;
            this.searchRole.Location = new System.Drawing.Point(0, 0);
            this.searchRole.Name = "searchRole";
            this.searchRole.Size = new System.Drawing.Size(122, 20);
            this.searchRole.TabIndex = 1;
            this.searchRole.Text = "searchPanel1";
            this.searchRole.Search += new System.EventHandler(this.searchRole_Search);
            // 
            // listBoxRole
            // 
            this.listBoxRole.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.listBoxRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxRole.Location = new System.Drawing.Point(2, 22);
            this.listBoxRole.Name = "listBoxRole";
            this.listBoxRole.Size = new System.Drawing.Size(120, 457);
            this.listBoxRole.TabIndex = 0;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 159);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(374, 444);
            this.splitContainerControl2.TabIndex = 2;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(268, 481);
            this.splitContainerControl3.TabIndex = 0;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // PowerManageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 477);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.formCaptionPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PowerManageForm";
            this.Text = "权限管理";
            ((System.ComponentModel.ISupportInitialize)(this.formCaptionPanel1)).EndInit();
            this.formCaptionPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListUser)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelUnpower)).EndInit();
            this.panelUnpower.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListUnpower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPower)).EndInit();
            this.panelPower.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRole)).EndInit();
            this.panelRole.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Rainbow.Windows.Forms.Controls.FormCaptionPanel formCaptionPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton butSave;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private CheckBoxTreeListControl treeListUser;
        private DevExpress.XtraEditors.GroupControl panelPower;
        private CheckBoxTreeListControl treeListPower;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.GroupControl panelRole;
        private DevExpress.XtraEditors.CheckedListBoxControl listBoxRole;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.GroupControl panelUnpower;
        private CheckBoxTreeListControl treeListUnpower;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private SearchPanel searchRole;
        private SearchPanel searchUser;
        private SearchPanel searchUnpower;
        private SearchPanel searchPower;
    }
}
