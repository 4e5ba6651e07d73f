namespace Ralletra.PMS.Forms
{
    partial class frmBackPrestore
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.butOK = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ClientCodeEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ClientNameEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.DateEdit = new DevExpress.XtraEditors.DateEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.MoneyEdit = new DevExpress.XtraEditors.TextEdit();
            this.BalanceMoneyLabel = new DevExpress.XtraEditors.LabelControl();
            this.BalanceMoneyEdit = new DevExpress.XtraEditors.TextEdit();
            this.dataGrid = new Rainbow.Windows.Forms.DataGridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FeeCategoryTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrivilegeMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrintEdit = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClientCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceMoneyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butOK
            // 
            this.butOK.Image = global::Ralletra.PMS.Properties.Resources.OK;
            this.butOK.Location = new System.Drawing.Point(426, 76);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(81, 25);
            this.butOK.TabIndex = 9;
            this.butOK.Text = "退款";
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.ClientCodeEdit);
            this.groupControl1.Controls.Add(this.ClientNameEdit);
            this.groupControl1.Controls.Add(this.DateEdit);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(532, 105);
            this.groupControl1.TabIndex = 22;
            this.groupControl1.Text = "业主信息";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(19, 76);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 13);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Text = "退款日期：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(298, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "姓名：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "业主编号：";
            // 
            // ClientCodeEdit
            // 
            this.ClientCodeEdit.Location = new System.Drawing.Point(85, 32);
            this.ClientCodeEdit.Name = "ClientCodeEdit";
            this.ClientCodeEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ClientCodeEdit.Properties.Appearance.Options.UseFont = true;
            this.ClientCodeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "search", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, Localization.Dev.Chinese.ResourceReport.Msg_CantFitBarcodeToControlBounds, null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "select", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, Localization.Dev.Chinese.ResourceReport.Msg_CantFitBarcodeToControlBounds, null, null, true)});
            this.ClientCodeEdit.Properties.Mask.EditMask = "d";
            this.ClientCodeEdit.Size = new System.Drawing.Size(167, 26);
            this.ClientCodeEdit.TabIndex = 0;
            this.ClientCodeEdit.TabStop = false;
            this.ClientCodeEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClintCodeEdit_ButtonClick);
            this.ClientCodeEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ClientCodeEdit_KeyDown);
            // 
            // ClientNameEdit
            // 
            this.ClientNameEdit.EditValue = Localization.Dev.Chinese.ResourceReport.Msg_CantFitBarcodeToControlBounds;
            this.ClientNameEdit.Location = new System.Drawing.Point(340, 32);
            this.ClientNameEdit.Name = "ClientNameEdit";
            this.ClientNameEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ClientNameEdit.Properties.Appearance.Options.UseFont = true;
            this.ClientNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ClientNameEdit.Properties.DisplayFormat.FormatString = "{0:yyyy年M月}";
            this.ClientNameEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ClientNameEdit.Properties.EditFormat.FormatString = "d";
            this.ClientNameEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ClientNameEdit.Properties.ReadOnly = true;
            this.ClientNameEdit.Size = new System.Drawing.Size(167, 26);
            this.ClientNameEdit.TabIndex = 1;
            this.ClientNameEdit.TabStop = false;
            this.ClientNameEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClientNameEdit_ButtonClick);
            // 
            // DateEdit
            // 
            this.DateEdit.EditValue = new System.DateTime(2011, 9, 8, 8, 11, 41, 650);
            this.DateEdit.Location = new System.Drawing.Point(85, 68);
            this.DateEdit.Name = "DateEdit";
            this.DateEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.DateEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.DateEdit.Properties.Appearance.Options.UseFont = true;
            this.DateEdit.Properties.Appearance.Options.UseForeColor = true;
            this.DateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateEdit.Size = new System.Drawing.Size(167, 26);
            this.DateEdit.TabIndex = 9;
            this.DateEdit.TabStop = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.MoneyEdit);
            this.groupControl2.Controls.Add(this.butOK);
            this.groupControl2.Controls.Add(this.BalanceMoneyLabel);
            this.groupControl2.Controls.Add(this.BalanceMoneyEdit);
            this.groupControl2.Controls.Add(this.PrintEdit);
            this.groupControl2.Location = new System.Drawing.Point(12, 123);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(532, 121);
            this.groupControl2.TabIndex = 23;
            this.groupControl2.Text = "退款信息";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(19, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 13);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "退款金额：";
            // 
            // MoneyEdit
            // 
            this.MoneyEdit.EditValue = 0D;
            this.MoneyEdit.Location = new System.Drawing.Point(85, 33);
            this.MoneyEdit.Name = "MoneyEdit";
            this.MoneyEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.MoneyEdit.Properties.Appearance.Options.UseFont = true;
            this.MoneyEdit.Properties.DisplayFormat.FormatString = "c2";
            this.MoneyEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MoneyEdit.Properties.EditFormat.FormatString = "c2";
            this.MoneyEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MoneyEdit.Properties.Mask.EditMask = "c2";
            this.MoneyEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MoneyEdit.Properties.ReadOnly = true;
            this.MoneyEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MoneyEdit.Size = new System.Drawing.Size(167, 26);
            this.MoneyEdit.TabIndex = 10;
            this.MoneyEdit.TabStop = false;
            // 
            // BalanceMoneyLabel
            // 
            this.BalanceMoneyLabel.Location = new System.Drawing.Point(274, 41);
            this.BalanceMoneyLabel.Name = "BalanceMoneyLabel";
            this.BalanceMoneyLabel.Size = new System.Drawing.Size(60, 13);
            this.BalanceMoneyLabel.TabIndex = 3;
            this.BalanceMoneyLabel.Text = "帐户余额：";
            // 
            // BalanceMoneyEdit
            // 
            this.BalanceMoneyEdit.EditValue = 0D;
            this.BalanceMoneyEdit.Location = new System.Drawing.Point(340, 33);
            this.BalanceMoneyEdit.Name = "BalanceMoneyEdit";
            this.BalanceMoneyEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.BalanceMoneyEdit.Properties.Appearance.Options.UseFont = true;
            this.BalanceMoneyEdit.Properties.DisplayFormat.FormatString = "c2";
            this.BalanceMoneyEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BalanceMoneyEdit.Properties.EditFormat.FormatString = "c2";
            this.BalanceMoneyEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BalanceMoneyEdit.Properties.Mask.EditMask = "c2";
            this.BalanceMoneyEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BalanceMoneyEdit.Properties.ReadOnly = true;
            this.BalanceMoneyEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BalanceMoneyEdit.Size = new System.Drawing.Size(167, 26);
            this.BalanceMoneyEdit.TabIndex = 1;
            this.BalanceMoneyEdit.TabStop = false;
            // 
            // dataGrid
            // 
            this.dataGrid.Location = new System.Drawing.Point(12, 250);
            this.dataGrid.MainView = this.gridView;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.dataGrid.Size = new System.Drawing.Size(532, 244);
            this.dataGrid.TabIndex = 2;
            this.dataGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FeeCategoryTitle,
            this.PrivilegeMoney,
            this.Money});
            this.gridView.GridControl = this.dataGrid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.gridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView_ValidatingEditor);
            // 
            // FeeCategoryTitle
            // 
            this.FeeCategoryTitle.Caption = "收费项目";
            this.FeeCategoryTitle.FieldName = "FeeCategoryTitle";
            this.FeeCategoryTitle.Name = "FeeCategoryTitle";
            this.FeeCategoryTitle.OptionsColumn.AllowEdit = false;
            this.FeeCategoryTitle.Visible = true;
            this.FeeCategoryTitle.VisibleIndex = 0;
            this.FeeCategoryTitle.Width = 250;
            // 
            // PrivilegeMoney
            // 
            this.PrivilegeMoney.Caption = "帐户余额";
            this.PrivilegeMoney.ColumnEdit = this.repositoryItemTextEdit1;
            this.PrivilegeMoney.DisplayFormat.FormatString = "c2";
            this.PrivilegeMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PrivilegeMoney.FieldName = "BackBalanceMoney";
            this.PrivilegeMoney.Name = "PrivilegeMoney";
            this.PrivilegeMoney.OptionsColumn.AllowEdit = false;
            this.PrivilegeMoney.SummaryItem.DisplayFormat = "{0:c2}";
            this.PrivilegeMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.PrivilegeMoney.Visible = true;
            this.PrivilegeMoney.VisibleIndex = 1;
            this.PrivilegeMoney.Width = 120;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "c2";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Mask.EditMask = "c2";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // Money
            // 
            this.Money.Caption = "退款金额";
            this.Money.ColumnEdit = this.repositoryItemTextEdit1;
            this.Money.DisplayFormat.FormatString = "c2";
            this.Money.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Money.FieldName = "Money";
            this.Money.Name = "Money";
            this.Money.SummaryItem.DisplayFormat = "{0:c2}";
            this.Money.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.Money.Visible = true;
            this.Money.VisibleIndex = 2;
            this.Money.Width = 120;
            // 
            // PrintEdit
            // 
            this.PrintEdit.EditValue = 1D;
            this.PrintEdit.Location = new System.Drawing.Point(142, 76);
            this.PrintEdit.Name = "PrintEdit";
            this.PrintEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PrintEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1D, "立即打印"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2D, "打印预览"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3D, "不打印")});
            this.PrintEdit.Size = new System.Drawing.Size(278, 25);
            this.PrintEdit.TabIndex = 8;
            // 
            // frmBackPrestore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 506);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBackPrestore";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "业主退款";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClientCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceMoneyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton butOK;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit ClientCodeEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit ClientNameEdit;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl BalanceMoneyLabel;
        private DevExpress.XtraEditors.TextEdit BalanceMoneyEdit;
        private Rainbow.Windows.Forms.DataGridControl dataGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn Money;
        private DevExpress.XtraGrid.Columns.GridColumn FeeCategoryTitle;
        private DevExpress.XtraGrid.Columns.GridColumn PrivilegeMoney;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit DateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit MoneyEdit;
        private DevExpress.XtraEditors.RadioGroup PrintEdit;
    }
}
