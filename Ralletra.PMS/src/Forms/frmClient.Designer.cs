namespace Ralletra.PMS.Forms
{
	partial class frmClient
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (disposing && _listSource != null)
			{
				_listSource.PositionChanged -= _listSource_PositionChanged;
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClient));
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.butNew = new DevExpress.XtraBars.BarButtonItem();
			this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
			this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
			this.btnSave = new DevExpress.XtraBars.BarButtonItem();
			this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.validateController = new Rainbow.Windows.Forms.ValidateController(this.components);
			this.panelEdit = new System.Windows.Forms.TableLayoutPanel();
			this.BalanceMoney = new DevExpress.XtraEditors.TextEdit();
			this.label17 = new System.Windows.Forms.Label();
			this.dataGrid = new Rainbow.Windows.Forms.DataGridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.EnabledEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.ClientCode = new DevExpress.XtraEditors.TextEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.Remark = new DevExpress.XtraEditors.MemoEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.dataNavigator = new DevExpress.XtraEditors.DataNavigator();
			this.FullName = new DevExpress.XtraEditors.TextEdit();
			this.Phone = new DevExpress.XtraEditors.TextEdit();
			this.FeeAreaEdit = new DevExpress.XtraEditors.TextEdit();
			this.PopulationEdit = new DevExpress.XtraEditors.TextEdit();
			this.CredentialType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.CredentialNo = new DevExpress.XtraEditors.TextEdit();
			this.OwerCompany = new DevExpress.XtraEditors.TextEdit();
			this.BankNo = new DevExpress.XtraEditors.TextEdit();
			this.BankAccount = new DevExpress.XtraEditors.TextEdit();
			this.CustomAEdit = new DevExpress.XtraEditors.TextEdit();
			this.CustomBEdit = new DevExpress.XtraEditors.TextEdit();
			this.BuildingEdit = new DevExpress.XtraEditors.LookUpEdit();
			this.StatusEdit = new DevExpress.XtraEditors.LookUpEdit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			this.panelEdit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.BalanceMoney.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EnabledEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ClientCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FullName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Phone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FeeAreaEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PopulationEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CredentialType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CredentialNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OwerCompany.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BankNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BankAccount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CustomAEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CustomBEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BuildingEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.bar1});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Images = this.imageList;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.butNew,
			this.btnEdit,
			this.btnDelete,
			this.btnSave,
			this.btnCancel});
			this.barManager1.MaxItemId = 5;
			// 
			// bar1
			// 
			this.bar1.BarName = "Custom 3";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.butNew, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSave, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCancel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "Custom 3";
			// 
			// butNew
			// 
			this.butNew.Caption = "新建";
			this.butNew.Id = 0;
			this.butNew.ImageIndex = 4;
			this.butNew.Name = "butNew";
			this.butNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.butNew_ItemClick);
			// 
			// btnEdit
			// 
			this.btnEdit.Caption = "修改";
			this.btnEdit.Id = 1;
			this.btnEdit.ImageIndex = 3;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
			// 
			// btnDelete
			// 
			this.btnDelete.Caption = "删除";
			this.btnDelete.Id = 2;
			this.btnDelete.ImageIndex = 1;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
			// 
			// btnSave
			// 
			this.btnSave.Caption = "保存";
			this.btnSave.Id = 3;
			this.btnSave.ImageIndex = 6;
			this.btnSave.Name = "btnSave";
			this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
			// 
			// btnCancel
			// 
			this.btnCancel.Caption = "取消";
			this.btnCancel.Id = 4;
			this.btnCancel.ImageIndex = 0;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancel_ItemClick);
			// 
			// barDockControlTop
			// 
			this.validateController.SetAllowEmpty(this.barDockControlTop, true);
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.validateController.SetEmptyMessage(this.barDockControlTop, "");
			this.validateController.SetLengthMessage(this.barDockControlTop, "");
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.validateController.SetMaxLength(this.barDockControlTop, 0);
			this.validateController.SetMaxValue(this.barDockControlTop, "");
			this.validateController.SetMaxValueMessage(this.barDockControlTop, "");
			this.validateController.SetMinLength(this.barDockControlTop, 0);
			this.validateController.SetMinValue(this.barDockControlTop, "");
			this.validateController.SetMinValueMessage(this.barDockControlTop, "");
			this.barDockControlTop.Size = new System.Drawing.Size(616, 26);
			this.validateController.SetTargetProperty(this.barDockControlTop, "Text");
			this.validateController.SetTypeMessage(this.barDockControlTop, "");
			this.validateController.SetValueType(this.barDockControlTop, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// barDockControlBottom
			// 
			this.validateController.SetAllowEmpty(this.barDockControlBottom, true);
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.validateController.SetEmptyMessage(this.barDockControlBottom, "");
			this.validateController.SetLengthMessage(this.barDockControlBottom, "");
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 455);
			this.validateController.SetMaxLength(this.barDockControlBottom, 0);
			this.validateController.SetMaxValue(this.barDockControlBottom, "");
			this.validateController.SetMaxValueMessage(this.barDockControlBottom, "");
			this.validateController.SetMinLength(this.barDockControlBottom, 0);
			this.validateController.SetMinValue(this.barDockControlBottom, "");
			this.validateController.SetMinValueMessage(this.barDockControlBottom, "");
			this.barDockControlBottom.Size = new System.Drawing.Size(616, 0);
			this.validateController.SetTargetProperty(this.barDockControlBottom, "Text");
			this.validateController.SetTypeMessage(this.barDockControlBottom, "");
			this.validateController.SetValueType(this.barDockControlBottom, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// barDockControlLeft
			// 
			this.validateController.SetAllowEmpty(this.barDockControlLeft, true);
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.validateController.SetEmptyMessage(this.barDockControlLeft, "");
			this.validateController.SetLengthMessage(this.barDockControlLeft, "");
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
			this.validateController.SetMaxLength(this.barDockControlLeft, 0);
			this.validateController.SetMaxValue(this.barDockControlLeft, "");
			this.validateController.SetMaxValueMessage(this.barDockControlLeft, "");
			this.validateController.SetMinLength(this.barDockControlLeft, 0);
			this.validateController.SetMinValue(this.barDockControlLeft, "");
			this.validateController.SetMinValueMessage(this.barDockControlLeft, "");
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 429);
			this.validateController.SetTargetProperty(this.barDockControlLeft, "Text");
			this.validateController.SetTypeMessage(this.barDockControlLeft, "");
			this.validateController.SetValueType(this.barDockControlLeft, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// barDockControlRight
			// 
			this.validateController.SetAllowEmpty(this.barDockControlRight, true);
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.validateController.SetEmptyMessage(this.barDockControlRight, "");
			this.validateController.SetLengthMessage(this.barDockControlRight, "");
			this.barDockControlRight.Location = new System.Drawing.Point(616, 26);
			this.validateController.SetMaxLength(this.barDockControlRight, 0);
			this.validateController.SetMaxValue(this.barDockControlRight, "");
			this.validateController.SetMaxValueMessage(this.barDockControlRight, "");
			this.validateController.SetMinLength(this.barDockControlRight, 0);
			this.validateController.SetMinValue(this.barDockControlRight, "");
			this.validateController.SetMinValueMessage(this.barDockControlRight, "");
			this.barDockControlRight.Size = new System.Drawing.Size(0, 429);
			this.validateController.SetTargetProperty(this.barDockControlRight, "Text");
			this.validateController.SetTypeMessage(this.barDockControlRight, "");
			this.validateController.SetValueType(this.barDockControlRight, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Fuchsia;
			this.imageList.Images.SetKeyName(0, "Cancel.bmp");
			this.imageList.Images.SetKeyName(1, "Delete.bmp");
			this.imageList.Images.SetKeyName(2, "Detail.bmp");
			this.imageList.Images.SetKeyName(3, "Edit.bmp");
			this.imageList.Images.SetKeyName(4, "New.bmp");
			this.imageList.Images.SetKeyName(5, "Refresh.bmp");
			this.imageList.Images.SetKeyName(6, "Save.bmp");
			this.imageList.Images.SetKeyName(7, "Search.bmp");
			this.imageList.Images.SetKeyName(8, "ShowRulelines.bmp");
			// 
			// validateController
			// 
			this.validateController.EnableValidate = false;
			// 
			// panelEdit
			// 
			this.validateController.SetAllowEmpty(this.panelEdit, true);
			this.panelEdit.ColumnCount = 4;
			this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.panelEdit.Controls.Add(this.BalanceMoney, 3, 12);
			this.panelEdit.Controls.Add(this.label17, 2, 12);
			this.panelEdit.Controls.Add(this.dataGrid, 1, 7);
			this.panelEdit.Controls.Add(this.ClientCode, 1, 0);
			this.panelEdit.Controls.Add(this.label2, 0, 0);
			this.panelEdit.Controls.Add(this.label1, 0, 9);
			this.panelEdit.Controls.Add(this.Remark, 1, 9);
			this.panelEdit.Controls.Add(this.label3, 2, 0);
			this.panelEdit.Controls.Add(this.label4, 0, 1);
			this.panelEdit.Controls.Add(this.label5, 2, 1);
			this.panelEdit.Controls.Add(this.label6, 0, 2);
			this.panelEdit.Controls.Add(this.label7, 2, 2);
			this.panelEdit.Controls.Add(this.label8, 0, 3);
			this.panelEdit.Controls.Add(this.label9, 2, 3);
			this.panelEdit.Controls.Add(this.label10, 0, 4);
			this.panelEdit.Controls.Add(this.label11, 2, 4);
			this.panelEdit.Controls.Add(this.label12, 0, 5);
			this.panelEdit.Controls.Add(this.label13, 2, 5);
			this.panelEdit.Controls.Add(this.label14, 0, 6);
			this.panelEdit.Controls.Add(this.label15, 2, 6);
			this.panelEdit.Controls.Add(this.label16, 0, 7);
			this.panelEdit.Controls.Add(this.dataNavigator, 1, 12);
			this.panelEdit.Controls.Add(this.FullName, 1, 1);
			this.panelEdit.Controls.Add(this.Phone, 3, 1);
			this.panelEdit.Controls.Add(this.FeeAreaEdit, 1, 2);
			this.panelEdit.Controls.Add(this.PopulationEdit, 3, 2);
			this.panelEdit.Controls.Add(this.CredentialType, 1, 3);
			this.panelEdit.Controls.Add(this.CredentialNo, 3, 3);
			this.panelEdit.Controls.Add(this.OwerCompany, 1, 4);
			this.panelEdit.Controls.Add(this.BankNo, 1, 5);
			this.panelEdit.Controls.Add(this.BankAccount, 3, 5);
			this.panelEdit.Controls.Add(this.CustomAEdit, 1, 6);
			this.panelEdit.Controls.Add(this.CustomBEdit, 3, 6);
			this.panelEdit.Controls.Add(this.BuildingEdit, 3, 0);
			this.panelEdit.Controls.Add(this.StatusEdit, 3, 4);
			this.panelEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.panelEdit, "");
			this.validateController.SetLengthMessage(this.panelEdit, "");
			this.panelEdit.Location = new System.Drawing.Point(0, 26);
			this.validateController.SetMaxLength(this.panelEdit, 0);
			this.validateController.SetMaxValue(this.panelEdit, "");
			this.validateController.SetMaxValueMessage(this.panelEdit, "");
			this.validateController.SetMinLength(this.panelEdit, 0);
			this.validateController.SetMinValue(this.panelEdit, "");
			this.validateController.SetMinValueMessage(this.panelEdit, "");
			this.panelEdit.Name = "panelEdit";
			this.panelEdit.RowCount = 14;
			this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.panelEdit.Size = new System.Drawing.Size(616, 429);
			this.panelEdit.TabIndex = 4;
			this.validateController.SetTargetProperty(this.panelEdit, "Text");
			this.validateController.SetTypeMessage(this.panelEdit, "");
			this.validateController.SetValueType(this.panelEdit, Rainbow.Windows.Forms.ValidateValueType.String);
			this.panelEdit.DoubleClick += new System.EventHandler(this.panelEdit_DoubleClick);
			// 
			// BalanceMoney
			// 
			this.validateController.SetAllowEmpty(this.BalanceMoney, true);
			this.BalanceMoney.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.BalanceMoney, "");
			this.validateController.SetLengthMessage(this.BalanceMoney, "");
			this.BalanceMoney.Location = new System.Drawing.Point(411, 400);
			this.validateController.SetMaxLength(this.BalanceMoney, 0);
			this.validateController.SetMaxValue(this.BalanceMoney, "");
			this.validateController.SetMaxValueMessage(this.BalanceMoney, "");
			this.BalanceMoney.MenuManager = this.barManager1;
			this.validateController.SetMinLength(this.BalanceMoney, 0);
			this.validateController.SetMinValue(this.BalanceMoney, "");
			this.validateController.SetMinValueMessage(this.BalanceMoney, "");
			this.BalanceMoney.Name = "BalanceMoney";
			this.BalanceMoney.Properties.DisplayFormat.FormatString = "c2";
			this.BalanceMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.BalanceMoney.Properties.Mask.EditMask = "n";
			this.BalanceMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.BalanceMoney.Properties.ReadOnly = true;
			this.BalanceMoney.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.BalanceMoney.Size = new System.Drawing.Size(202, 20);
			this.BalanceMoney.TabIndex = 37;
			this.validateController.SetTargetProperty(this.BalanceMoney, "Text");
			this.validateController.SetTypeMessage(this.BalanceMoney, "必须为数值型");
			this.validateController.SetValueType(this.BalanceMoney, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// label17
			// 
			this.validateController.SetAllowEmpty(this.label17, true);
			this.label17.AutoSize = true;
			this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.label17, "");
			this.validateController.SetLengthMessage(this.label17, "");
			this.label17.Location = new System.Drawing.Point(311, 397);
			this.validateController.SetMaxLength(this.label17, 0);
			this.validateController.SetMaxValue(this.label17, "");
			this.validateController.SetMaxValueMessage(this.label17, "");
			this.validateController.SetMinLength(this.label17, 0);
			this.validateController.SetMinValue(this.label17, "");
			this.validateController.SetMinValueMessage(this.label17, "");
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(94, 27);
			this.label17.TabIndex = 36;
			this.validateController.SetTargetProperty(this.label17, "Text");
			this.label17.Text = "帐户余额：";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.validateController.SetTypeMessage(this.label17, "");
			this.validateController.SetValueType(this.label17, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// dataGrid
			// 
			this.validateController.SetAllowEmpty(this.dataGrid, true);
			this.panelEdit.SetColumnSpan(this.dataGrid, 3);
			this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.dataGrid, "");
			this.validateController.SetLengthMessage(this.dataGrid, "");
			this.dataGrid.Location = new System.Drawing.Point(103, 192);
			this.dataGrid.MainView = this.gridView;
			this.validateController.SetMaxLength(this.dataGrid, 0);
			this.validateController.SetMaxValue(this.dataGrid, "");
			this.validateController.SetMaxValueMessage(this.dataGrid, "");
			this.validateController.SetMinLength(this.dataGrid, 0);
			this.validateController.SetMinValue(this.dataGrid, "");
			this.validateController.SetMinValueMessage(this.dataGrid, "");
			this.dataGrid.Name = "dataGrid";
			this.dataGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.EnabledEdit,
			this.repositoryItemTextEdit1,
			this.repositoryItemCheckEdit2,
			this.repositoryItemDateEdit1,
			this.repositoryItemDateEdit2});
			this.panelEdit.SetRowSpan(this.dataGrid, 2);
			this.dataGrid.Size = new System.Drawing.Size(510, 121);
			this.dataGrid.TabIndex = 14;
			this.validateController.SetTargetProperty(this.dataGrid, "Text");
			this.validateController.SetTypeMessage(this.dataGrid, "");
			this.validateController.SetValueType(this.dataGrid, Rainbow.Windows.Forms.ValidateValueType.String);
			this.dataGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView});
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn1,
			this.gridColumn2,
			this.gridColumn3,
			this.gridColumn4,
			this.gridColumn5});
			this.gridView.GridControl = this.dataGrid;
			this.gridView.Name = "gridView";
			this.gridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanging);
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "启用";
			this.gridColumn1.ColumnEdit = this.EnabledEdit;
			this.gridColumn1.FieldName = "Enabled";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 35;
			// 
			// EnabledEdit
			// 
			this.EnabledEdit.AutoHeight = false;
			this.EnabledEdit.Name = "EnabledEdit";
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "费用项目";
			this.gridColumn2.FieldName = "FeeCategoryName";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.AllowEdit = false;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			this.gridColumn2.Width = 102;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "单价";
			this.gridColumn3.DisplayFormat.FormatString = "{0:c2}";
			this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn3.FieldName = "Price";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.AllowEdit = false;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 2;
			this.gridColumn3.Width = 102;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "开始时间";
			this.gridColumn4.ColumnEdit = this.repositoryItemDateEdit1;
			this.gridColumn4.DisplayFormat.FormatString = "d";
			this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gridColumn4.FieldName = "StartDate";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 3;
			this.gridColumn4.Width = 123;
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
			// gridColumn5
			// 
			this.gridColumn5.Caption = "结束时间";
			this.gridColumn5.ColumnEdit = this.repositoryItemDateEdit2;
			this.gridColumn5.DisplayFormat.FormatString = "d";
			this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gridColumn5.FieldName = "EndDate";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 4;
			this.gridColumn5.Width = 127;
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
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// repositoryItemCheckEdit2
			// 
			this.repositoryItemCheckEdit2.AutoHeight = false;
			this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
			// 
			// ClientCode
			// 
			this.validateController.SetAllowEmpty(this.ClientCode, false);
			this.ClientCode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.ClientCode, "请输入业主编号");
			this.validateController.SetLengthMessage(this.ClientCode, "");
			this.ClientCode.Location = new System.Drawing.Point(103, 3);
			this.validateController.SetMaxLength(this.ClientCode, 0);
			this.validateController.SetMaxValue(this.ClientCode, "");
			this.validateController.SetMaxValueMessage(this.ClientCode, "");
			this.validateController.SetMinLength(this.ClientCode, 0);
			this.validateController.SetMinValue(this.ClientCode, "");
			this.validateController.SetMinValueMessage(this.ClientCode, "");
			this.ClientCode.Name = "ClientCode";
			this.ClientCode.Size = new System.Drawing.Size(202, 20);
			this.ClientCode.TabIndex = 0;
			this.validateController.SetTargetProperty(this.ClientCode, "Text");
			this.validateController.SetTypeMessage(this.ClientCode, "");
			this.validateController.SetValueType(this.ClientCode, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// label2
			// 
			this.validateController.SetAllowEmpty(this.label2, true);
			this.label2.AutoSize = true;
			this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.label2, "");
			this.validateController.SetLengthMessage(this.label2, "");
			this.label2.Location = new System.Drawing.Point(3, 0);
			this.validateController.SetMaxLength(this.label2, 0);
			this.validateController.SetMaxValue(this.label2, "");
			this.validateController.SetMaxValueMessage(this.label2, "");
			this.validateController.SetMinLength(this.label2, 0);
			this.validateController.SetMinValue(this.label2, "");
			this.validateController.SetMinValueMessage(this.label2, "");
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(94, 27);
			this.label2.TabIndex = 17;
			this.validateController.SetTargetProperty(this.label2, "Text");
			this.label2.Text = "业主编号：";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.validateController.SetTypeMessage(this.label2, "");
			this.validateController.SetValueType(this.label2, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// label1
			// 
			this.validateController.SetAllowEmpty(this.label1, true);
			this.label1.AutoSize = true;
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.label1, "");
			this.validateController.SetLengthMessage(this.label1, "");
			this.label1.Location = new System.Drawing.Point(3, 316);
			this.validateController.SetMaxLength(this.label1, 0);
			this.validateController.SetMaxValue(this.label1, "");
			this.validateController.SetMaxValueMessage(this.label1, "");
			this.validateController.SetMinLength(this.label1, 0);
			this.validateController.SetMinValue(this.label1, "");
			this.validateController.SetMinValueMessage(this.label1, "");
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(94, 27);
			this.label1.TabIndex = 1;
			this.validateController.SetTargetProperty(this.label1, "Text");
			this.label1.Text = "备注：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.validateController.SetTypeMessage(this.label1, "");
			this.validateController.SetValueType(this.label1, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// Remark
			// 
			this.validateController.SetAllowEmpty(this.Remark, true);
			this.panelEdit.SetColumnSpan(this.Remark, 3);
			this.Remark.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.Remark, "");
			this.validateController.SetLengthMessage(this.Remark, "");
			this.Remark.Location = new System.Drawing.Point(103, 319);
			this.validateController.SetMaxLength(this.Remark, 0);
			this.validateController.SetMaxValue(this.Remark, "");
			this.validateController.SetMaxValueMessage(this.Remark, "");
			this.Remark.MenuManager = this.barManager1;
			this.validateController.SetMinLength(this.Remark, 0);
			this.validateController.SetMinValue(this.Remark, "");
			this.validateController.SetMinValueMessage(this.Remark, "");
			this.Remark.Name = "Remark";
			this.panelEdit.SetRowSpan(this.Remark, 3);
			this.Remark.Size = new System.Drawing.Size(510, 75);
			this.Remark.TabIndex = 15;
			this.validateController.SetTargetProperty(this.Remark, "Text");
			this.validateController.SetTypeMessage(this.Remark, "");
			this.validateController.SetValueType(this.Remark, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// label3
			// 
			this.validateController.SetAllowEmpty(this.label3, true);
			this.label3.AutoSize = true;
			this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.label3, "");
			this.validateController.SetLengthMessage(this.label3, "");
			this.label3.Location = new System.Drawing.Point(311, 0);
			this.validateController.SetMaxLength(this.label3, 0);
			this.validateController.SetMaxValue(this.label3, "");
			this.validateController.SetMaxValueMessage(this.label3, "");
			this.validateController.SetMinLength(this.label3, 0);
			this.validateController.SetMinValue(this.label3, "");
			this.validateController.SetMinValueMessage(this.label3, "");
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(94, 27);
			this.label3.TabIndex = 22;
			this.validateController.SetTargetProperty(this.label3, "Text");
			this.label3.Text = "楼宇：";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.validateController.SetTypeMessage(this.label3, "");
			this.validateController.SetValueType(this.label3, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// label4
			// 
			this.validateController.SetAllowEmpty(this.label4, true);
			this.label4.AutoSize = true;
			this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.label4, "");
			this.validateController.SetLengthMessage(this.label4, "");
			this.label4.Location = new System.Drawing.Point(3, 27);
			this.validateController.SetMaxLength(this.label4, 0);
			this.validateController.SetMaxValue(this.label4, "");
			this.validateController.SetMaxValueMessage(this.label4, "");
			this.validateController.SetMinLength(this.label4, 0);
			this.validateController.SetMinValue(this.label4, "");
			this.validateController.SetMinValueMessage(this.label4, "");
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(94, 27);
			this.label4.TabIndex = 23;
			this.validateController.SetTargetProperty(this.label4, "Text");
			this.label4.Text = "姓名：";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.validateController.SetTypeMessage(this.label4, "");
			this.validateController.SetValueType(this.label4, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// label5
			// 
			this.validateController.SetAllowEmpty(this.label5, true);
			this.label5.AutoSize = true;
			this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.label5, "");
			this.validateController.SetLengthMessage(this.label5, "");
			this.label5.Location = new System.Drawing.Point(311, 27);
			this.validateController.SetMaxLength(this.label5, 0);
			this.validateController.SetMaxValue(this.label5, "");
			this.validateController.SetMaxValueMessage(this.label5, "");
			this.validateController.SetMinLength(this.label5, 0);
			this.validateController.SetMinValue(this.label5, "");
			this.validateController.SetMinValueMessage(this.label5, "");
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(94, 27);
			this.label5.TabIndex = 24;
			this.validateController.SetTargetProperty(this.label5, "Text");
			this.label5.Text = "联系电话：";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.validateController.SetTypeMessage(this.label5, "");
			this.validateController.SetValueType(this.label5, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// label6
			// 
			this.validateController.SetAllowEmpty(this.label6, true);
			this.label6.AutoSize = true;
			this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.label6, "");
			this.validateController.SetLengthMessage(this.label6, "");
			this.label6.Location = new System.Drawing.Point(3, 54);
			this.validateController.SetMaxLength(this.label6, 0);
			this.validateController.SetMaxValue(this.label6, "");
			this.validateController.SetMaxValueMessage(this.label6, "");
			this.validateController.SetMinLength(this.label6, 0);
			this.validateController.SetMinValue(this.label6, "");
			this.validateController.SetMinValueMessage(this.label6, "");
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(94, 27);
			this.label6.TabIndex = 25;
			this.validateController.SetTargetProperty(this.label6, "Text");
			this.label6.Text = "收费面积：";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.validateController.SetTypeMessage(this.label6, "");
			this.validateController.SetValueType(this.label6, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// label7
			// 
			this.validateController.SetAllowEmpty(this.label7, true);
			this.label7.AutoSize = true;
			this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.label7, "");
			this.validateController.SetLengthMessage(this.label7, "");
			this.label7.Location = new System.Drawing.Point(311, 54);
			this.validateController.SetMaxLength(this.label7, 0);
			this.validateController.SetMaxValue(this.label7, "");
			this.validateController.SetMaxValueMessage(this.label7, "");
			this.validateController.SetMinLength(this.label7, 0);
			this.validateController.SetMinValue(this.label7, "");
			this.validateController.SetMinValueMessage(this.label7, "");
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(94, 27);
			this.label7.TabIndex = 26;
			this.validateController.SetTargetProperty(this.label7, "Text");
			this.label7.Text = "人口数：";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.validateController.SetTypeMessage(this.label7, "");
			this.validateController.SetValueType(this.label7, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// label8
			// 
			this.validateController.SetAllowEmpty(this.label8, true);
			this.label8.AutoSize = true;
			this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.label8, "");
			this.validateController.SetLengthMessage(this.label8, "");
			this.label8.Location = new System.Drawing.Point(3, 81);
			this.validateController.SetMaxLength(this.label8, 0);
			this.validateController.SetMaxValue(this.label8, "");
			this.validateController.SetMaxValueMessage(this.label8, "");
			this.validateController.SetMinLength(this.label8, 0);
			this.validateController.SetMinValue(this.label8, "");
			this.validateController.SetMinValueMessage(this.label8, "");
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(94, 27);
			this.label8.TabIndex = 27;
			this.validateController.SetTargetProperty(this.label8, "Text");
			this.label8.Text = "证件类别：";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.validateController.SetTypeMessage(this.label8, "");
			this.validateController.SetValueType(this.label8, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// label9
			// 
			this.validateController.SetAllowEmpty(this.label9, true);
			this.label9.AutoSize = true;
			this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.label9, "");
			this.validateController.SetLengthMessage(this.label9, "");
			this.label9.Location = new System.Drawing.Point(311, 81);
			this.validateController.SetMaxLength(this.label9, 0);
			this.validateController.SetMaxValue(this.label9, "");
			this.validateController.SetMaxValueMessage(this.label9, "");
			this.validateController.SetMinLength(this.label9, 0);
			this.validateController.SetMinValue(this.label9, "");
			this.validateController.SetMinValueMessage(this.label9, "");
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(94, 27);
			this.label9.TabIndex = 28;
			this.validateController.SetTargetProperty(this.label9, "Text");
			this.label9.Text = "证件编号：";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.validateController.SetTypeMessage(this.label9, "");
			this.validateController.SetValueType(this.label9, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// label10
			// 
			this.validateController.SetAllowEmpty(this.label10, true);
			this.label10.AutoSize = true;
			this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.label10, "");
			this.validateController.SetLengthMessage(this.label10, "");
			this.label10.Location = new System.Drawing.Point(3, 108);
			this.validateController.SetMaxLength(this.label10, 0);
			this.validateController.SetMaxValue(this.label10, "");
			this.validateController.SetMaxValueMessage(this.label10, "");
			this.validateController.SetMinLength(this.label10, 0);
			this.validateController.SetMinValue(this.label10, "");
			this.validateController.SetMinValueMessage(this.label10, "");
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(94, 27);
			this.label10.TabIndex = 29;
			this.validateController.SetTargetProperty(this.label10, "Text");
			this.label10.Text = "工作单位：";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.validateController.SetTypeMessage(this.label10, "");
			this.validateController.SetValueType(this.label10, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// label11
			// 
			this.validateController.SetAllowEmpty(this.label11, true);
			this.label11.AutoSize = true;
			this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.label11, "");
			this.validateController.SetLengthMessage(this.label11, "");
			this.label11.Location = new System.Drawing.Point(311, 108);
			this.validateController.SetMaxLength(this.label11, 0);
			this.validateController.SetMaxValue(this.label11, "");
			this.validateController.SetMaxValueMessage(this.label11, "");
			this.validateController.SetMinLength(this.label11, 0);
			this.validateController.SetMinValue(this.label11, "");
			this.validateController.SetMinValueMessage(this.label11, "");
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(94, 27);
			this.label11.TabIndex = 30;
			this.validateController.SetTargetProperty(this.label11, "Text");
			this.label11.Text = "状态：";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.validateController.SetTypeMessage(this.label11, "");
			this.validateController.SetValueType(this.label11, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// label12
			// 
			this.validateController.SetAllowEmpty(this.label12, true);
			this.label12.AutoSize = true;
			this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.label12, "");
			this.validateController.SetLengthMessage(this.label12, "");
			this.label12.Location = new System.Drawing.Point(3, 135);
			this.validateController.SetMaxLength(this.label12, 0);
			this.validateController.SetMaxValue(this.label12, "");
			this.validateController.SetMaxValueMessage(this.label12, "");
			this.validateController.SetMinLength(this.label12, 0);
			this.validateController.SetMinValue(this.label12, "");
			this.validateController.SetMinValueMessage(this.label12, "");
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(94, 27);
			this.label12.TabIndex = 31;
			this.validateController.SetTargetProperty(this.label12, "Text");
			this.label12.Text = "代扣银行代码：";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.validateController.SetTypeMessage(this.label12, "");
			this.validateController.SetValueType(this.label12, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// label13
			// 
			this.validateController.SetAllowEmpty(this.label13, true);
			this.label13.AutoSize = true;
			this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.label13, "");
			this.validateController.SetLengthMessage(this.label13, "");
			this.label13.Location = new System.Drawing.Point(311, 135);
			this.validateController.SetMaxLength(this.label13, 0);
			this.validateController.SetMaxValue(this.label13, "");
			this.validateController.SetMaxValueMessage(this.label13, "");
			this.validateController.SetMinLength(this.label13, 0);
			this.validateController.SetMinValue(this.label13, "");
			this.validateController.SetMinValueMessage(this.label13, "");
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(94, 27);
			this.label13.TabIndex = 32;
			this.validateController.SetTargetProperty(this.label13, "Text");
			this.label13.Text = "代扣银行帐号：";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.validateController.SetTypeMessage(this.label13, "");
			this.validateController.SetValueType(this.label13, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// label14
			// 
			this.validateController.SetAllowEmpty(this.label14, true);
			this.label14.AutoSize = true;
			this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.label14, "");
			this.validateController.SetLengthMessage(this.label14, "");
			this.label14.Location = new System.Drawing.Point(3, 162);
			this.validateController.SetMaxLength(this.label14, 0);
			this.validateController.SetMaxValue(this.label14, "");
			this.validateController.SetMaxValueMessage(this.label14, "");
			this.validateController.SetMinLength(this.label14, 0);
			this.validateController.SetMinValue(this.label14, "");
			this.validateController.SetMinValueMessage(this.label14, "");
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(94, 27);
			this.label14.TabIndex = 33;
			this.validateController.SetTargetProperty(this.label14, "Text");
			this.label14.Text = "自定义A：";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.validateController.SetTypeMessage(this.label14, "");
			this.validateController.SetValueType(this.label14, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// label15
			// 
			this.validateController.SetAllowEmpty(this.label15, true);
			this.label15.AutoSize = true;
			this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.label15, "");
			this.validateController.SetLengthMessage(this.label15, "");
			this.label15.Location = new System.Drawing.Point(311, 162);
			this.validateController.SetMaxLength(this.label15, 0);
			this.validateController.SetMaxValue(this.label15, "");
			this.validateController.SetMaxValueMessage(this.label15, "");
			this.validateController.SetMinLength(this.label15, 0);
			this.validateController.SetMinValue(this.label15, "");
			this.validateController.SetMinValueMessage(this.label15, "");
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(94, 27);
			this.label15.TabIndex = 34;
			this.validateController.SetTargetProperty(this.label15, "Text");
			this.label15.Text = "自定义B：";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.validateController.SetTypeMessage(this.label15, "");
			this.validateController.SetValueType(this.label15, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// label16
			// 
			this.validateController.SetAllowEmpty(this.label16, true);
			this.label16.AutoSize = true;
			this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.label16, "");
			this.validateController.SetLengthMessage(this.label16, "");
			this.label16.Location = new System.Drawing.Point(3, 189);
			this.validateController.SetMaxLength(this.label16, 0);
			this.validateController.SetMaxValue(this.label16, "");
			this.validateController.SetMaxValueMessage(this.label16, "");
			this.validateController.SetMinLength(this.label16, 0);
			this.validateController.SetMinValue(this.label16, "");
			this.validateController.SetMinValueMessage(this.label16, "");
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(94, 27);
			this.label16.TabIndex = 35;
			this.validateController.SetTargetProperty(this.label16, "Text");
			this.label16.Text = "收费项目：";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.validateController.SetTypeMessage(this.label16, "");
			this.validateController.SetValueType(this.label16, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// dataNavigator
			// 
			this.validateController.SetAllowEmpty(this.dataNavigator, true);
			this.dataNavigator.Buttons.Append.Visible = false;
			this.dataNavigator.Buttons.CancelEdit.Visible = false;
			this.dataNavigator.Buttons.EndEdit.Visible = false;
			this.dataNavigator.Buttons.First.Visible = false;
			this.dataNavigator.Buttons.Last.Visible = false;
			this.dataNavigator.Buttons.Remove.Visible = false;
			this.validateController.SetEmptyMessage(this.dataNavigator, "");
			this.validateController.SetLengthMessage(this.dataNavigator, "");
			this.dataNavigator.Location = new System.Drawing.Point(103, 400);
			this.validateController.SetMaxLength(this.dataNavigator, 0);
			this.validateController.SetMaxValue(this.dataNavigator, "");
			this.validateController.SetMaxValueMessage(this.dataNavigator, "");
			this.validateController.SetMinLength(this.dataNavigator, 0);
			this.validateController.SetMinValue(this.dataNavigator, "");
			this.validateController.SetMinValueMessage(this.dataNavigator, "");
			this.dataNavigator.Name = "dataNavigator";
			this.dataNavigator.Size = new System.Drawing.Size(123, 21);
			this.dataNavigator.TabIndex = 16;
			this.validateController.SetTargetProperty(this.dataNavigator, "Text");
			this.dataNavigator.Text = "dataNavigator1";
			this.dataNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
			this.dataNavigator.TextStringFormat = "当前 {0} / {1}";
			this.validateController.SetTypeMessage(this.dataNavigator, "");
			this.validateController.SetValueType(this.dataNavigator, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// FullName
			// 
			this.validateController.SetAllowEmpty(this.FullName, false);
			this.FullName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.FullName, "请输入业主姓名");
			this.validateController.SetLengthMessage(this.FullName, "");
			this.FullName.Location = new System.Drawing.Point(103, 30);
			this.validateController.SetMaxLength(this.FullName, 0);
			this.validateController.SetMaxValue(this.FullName, "");
			this.validateController.SetMaxValueMessage(this.FullName, "");
			this.FullName.MenuManager = this.barManager1;
			this.validateController.SetMinLength(this.FullName, 0);
			this.validateController.SetMinValue(this.FullName, "");
			this.validateController.SetMinValueMessage(this.FullName, "");
			this.FullName.Name = "FullName";
			this.FullName.Size = new System.Drawing.Size(202, 20);
			this.FullName.TabIndex = 2;
			this.validateController.SetTargetProperty(this.FullName, "Text");
			this.validateController.SetTypeMessage(this.FullName, "");
			this.validateController.SetValueType(this.FullName, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// Phone
			// 
			this.validateController.SetAllowEmpty(this.Phone, true);
			this.Phone.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.Phone, "");
			this.validateController.SetLengthMessage(this.Phone, "");
			this.Phone.Location = new System.Drawing.Point(411, 30);
			this.validateController.SetMaxLength(this.Phone, 0);
			this.validateController.SetMaxValue(this.Phone, "");
			this.validateController.SetMaxValueMessage(this.Phone, "");
			this.Phone.MenuManager = this.barManager1;
			this.validateController.SetMinLength(this.Phone, 0);
			this.validateController.SetMinValue(this.Phone, "");
			this.validateController.SetMinValueMessage(this.Phone, "");
			this.Phone.Name = "Phone";
			this.Phone.Size = new System.Drawing.Size(202, 20);
			this.Phone.TabIndex = 3;
			this.validateController.SetTargetProperty(this.Phone, "Text");
			this.validateController.SetTypeMessage(this.Phone, "");
			this.validateController.SetValueType(this.Phone, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// FeeAreaEdit
			// 
			this.validateController.SetAllowEmpty(this.FeeAreaEdit, false);
			this.FeeAreaEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.FeeAreaEdit, "请输入收费面积");
			this.validateController.SetLengthMessage(this.FeeAreaEdit, "");
			this.FeeAreaEdit.Location = new System.Drawing.Point(103, 57);
			this.validateController.SetMaxLength(this.FeeAreaEdit, 0);
			this.validateController.SetMaxValue(this.FeeAreaEdit, "");
			this.validateController.SetMaxValueMessage(this.FeeAreaEdit, "");
			this.FeeAreaEdit.MenuManager = this.barManager1;
			this.validateController.SetMinLength(this.FeeAreaEdit, 0);
			this.validateController.SetMinValue(this.FeeAreaEdit, "");
			this.validateController.SetMinValueMessage(this.FeeAreaEdit, "");
			this.FeeAreaEdit.Name = "FeeAreaEdit";
			this.FeeAreaEdit.Properties.Mask.EditMask = "n";
			this.FeeAreaEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.FeeAreaEdit.Size = new System.Drawing.Size(202, 20);
			this.FeeAreaEdit.TabIndex = 4;
			this.validateController.SetTargetProperty(this.FeeAreaEdit, "Text");
			this.validateController.SetTypeMessage(this.FeeAreaEdit, "必须为数值型");
			this.validateController.SetValueType(this.FeeAreaEdit, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// PopulationEdit
			// 
			this.validateController.SetAllowEmpty(this.PopulationEdit, false);
			this.PopulationEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.PopulationEdit, "请输入收费人口数");
			this.validateController.SetLengthMessage(this.PopulationEdit, "");
			this.PopulationEdit.Location = new System.Drawing.Point(411, 57);
			this.validateController.SetMaxLength(this.PopulationEdit, 0);
			this.validateController.SetMaxValue(this.PopulationEdit, "");
			this.validateController.SetMaxValueMessage(this.PopulationEdit, "");
			this.PopulationEdit.MenuManager = this.barManager1;
			this.validateController.SetMinLength(this.PopulationEdit, 0);
			this.validateController.SetMinValue(this.PopulationEdit, "");
			this.validateController.SetMinValueMessage(this.PopulationEdit, "");
			this.PopulationEdit.Name = "PopulationEdit";
			this.PopulationEdit.Properties.Mask.EditMask = "d";
			this.PopulationEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.PopulationEdit.Size = new System.Drawing.Size(202, 20);
			this.PopulationEdit.TabIndex = 5;
			this.validateController.SetTargetProperty(this.PopulationEdit, "Text");
			this.validateController.SetTypeMessage(this.PopulationEdit, "必须为数值型");
			this.validateController.SetValueType(this.PopulationEdit, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// CredentialType
			// 
			this.validateController.SetAllowEmpty(this.CredentialType, true);
			this.CredentialType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CredentialType.EditValue = "";
			this.validateController.SetEmptyMessage(this.CredentialType, "");
			this.validateController.SetLengthMessage(this.CredentialType, "");
			this.CredentialType.Location = new System.Drawing.Point(103, 84);
			this.validateController.SetMaxLength(this.CredentialType, 0);
			this.validateController.SetMaxValue(this.CredentialType, "");
			this.validateController.SetMaxValueMessage(this.CredentialType, "");
			this.CredentialType.MenuManager = this.barManager1;
			this.validateController.SetMinLength(this.CredentialType, 0);
			this.validateController.SetMinValue(this.CredentialType, "");
			this.validateController.SetMinValueMessage(this.CredentialType, "");
			this.CredentialType.Name = "CredentialType";
			this.CredentialType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.CredentialType.Size = new System.Drawing.Size(202, 20);
			this.CredentialType.TabIndex = 6;
			this.validateController.SetTargetProperty(this.CredentialType, "Text");
			this.validateController.SetTypeMessage(this.CredentialType, "");
			this.validateController.SetValueType(this.CredentialType, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// CredentialNo
			// 
			this.validateController.SetAllowEmpty(this.CredentialNo, true);
			this.CredentialNo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.CredentialNo, "");
			this.validateController.SetLengthMessage(this.CredentialNo, "");
			this.CredentialNo.Location = new System.Drawing.Point(411, 84);
			this.validateController.SetMaxLength(this.CredentialNo, 0);
			this.validateController.SetMaxValue(this.CredentialNo, "");
			this.validateController.SetMaxValueMessage(this.CredentialNo, "");
			this.CredentialNo.MenuManager = this.barManager1;
			this.validateController.SetMinLength(this.CredentialNo, 0);
			this.validateController.SetMinValue(this.CredentialNo, "");
			this.validateController.SetMinValueMessage(this.CredentialNo, "");
			this.CredentialNo.Name = "CredentialNo";
			this.CredentialNo.Size = new System.Drawing.Size(202, 20);
			this.CredentialNo.TabIndex = 7;
			this.validateController.SetTargetProperty(this.CredentialNo, "Text");
			this.validateController.SetTypeMessage(this.CredentialNo, "");
			this.validateController.SetValueType(this.CredentialNo, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// OwerCompany
			// 
			this.validateController.SetAllowEmpty(this.OwerCompany, true);
			this.OwerCompany.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.OwerCompany, "");
			this.validateController.SetLengthMessage(this.OwerCompany, "");
			this.OwerCompany.Location = new System.Drawing.Point(103, 111);
			this.validateController.SetMaxLength(this.OwerCompany, 0);
			this.validateController.SetMaxValue(this.OwerCompany, "");
			this.validateController.SetMaxValueMessage(this.OwerCompany, "");
			this.OwerCompany.MenuManager = this.barManager1;
			this.validateController.SetMinLength(this.OwerCompany, 0);
			this.validateController.SetMinValue(this.OwerCompany, "");
			this.validateController.SetMinValueMessage(this.OwerCompany, "");
			this.OwerCompany.Name = "OwerCompany";
			this.OwerCompany.Size = new System.Drawing.Size(202, 20);
			this.OwerCompany.TabIndex = 8;
			this.validateController.SetTargetProperty(this.OwerCompany, "Text");
			this.validateController.SetTypeMessage(this.OwerCompany, "");
			this.validateController.SetValueType(this.OwerCompany, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// BankNo
			// 
			this.validateController.SetAllowEmpty(this.BankNo, true);
			this.BankNo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.BankNo, "");
			this.validateController.SetLengthMessage(this.BankNo, "");
			this.BankNo.Location = new System.Drawing.Point(103, 138);
			this.validateController.SetMaxLength(this.BankNo, 0);
			this.validateController.SetMaxValue(this.BankNo, "");
			this.validateController.SetMaxValueMessage(this.BankNo, "");
			this.BankNo.MenuManager = this.barManager1;
			this.validateController.SetMinLength(this.BankNo, 0);
			this.validateController.SetMinValue(this.BankNo, "");
			this.validateController.SetMinValueMessage(this.BankNo, "");
			this.BankNo.Name = "BankNo";
			this.BankNo.Size = new System.Drawing.Size(202, 20);
			this.BankNo.TabIndex = 10;
			this.validateController.SetTargetProperty(this.BankNo, "Text");
			this.validateController.SetTypeMessage(this.BankNo, "");
			this.validateController.SetValueType(this.BankNo, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// BankAccount
			// 
			this.validateController.SetAllowEmpty(this.BankAccount, true);
			this.BankAccount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.BankAccount, "");
			this.validateController.SetLengthMessage(this.BankAccount, "");
			this.BankAccount.Location = new System.Drawing.Point(411, 138);
			this.validateController.SetMaxLength(this.BankAccount, 0);
			this.validateController.SetMaxValue(this.BankAccount, "");
			this.validateController.SetMaxValueMessage(this.BankAccount, "");
			this.BankAccount.MenuManager = this.barManager1;
			this.validateController.SetMinLength(this.BankAccount, 0);
			this.validateController.SetMinValue(this.BankAccount, "");
			this.validateController.SetMinValueMessage(this.BankAccount, "");
			this.BankAccount.Name = "BankAccount";
			this.BankAccount.Size = new System.Drawing.Size(202, 20);
			this.BankAccount.TabIndex = 11;
			this.validateController.SetTargetProperty(this.BankAccount, "Text");
			this.validateController.SetTypeMessage(this.BankAccount, "");
			this.validateController.SetValueType(this.BankAccount, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// CustomAEdit
			// 
			this.validateController.SetAllowEmpty(this.CustomAEdit, true);
			this.CustomAEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.CustomAEdit, "");
			this.validateController.SetLengthMessage(this.CustomAEdit, "");
			this.CustomAEdit.Location = new System.Drawing.Point(103, 165);
			this.validateController.SetMaxLength(this.CustomAEdit, 0);
			this.validateController.SetMaxValue(this.CustomAEdit, "");
			this.validateController.SetMaxValueMessage(this.CustomAEdit, "");
			this.CustomAEdit.MenuManager = this.barManager1;
			this.validateController.SetMinLength(this.CustomAEdit, 0);
			this.validateController.SetMinValue(this.CustomAEdit, "");
			this.validateController.SetMinValueMessage(this.CustomAEdit, "");
			this.CustomAEdit.Name = "CustomAEdit";
			this.CustomAEdit.Properties.Mask.EditMask = "n";
			this.CustomAEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.CustomAEdit.Size = new System.Drawing.Size(202, 20);
			this.CustomAEdit.TabIndex = 12;
			this.validateController.SetTargetProperty(this.CustomAEdit, "Text");
			this.validateController.SetTypeMessage(this.CustomAEdit, "必须为数值型");
			this.validateController.SetValueType(this.CustomAEdit, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// CustomBEdit
			// 
			this.validateController.SetAllowEmpty(this.CustomBEdit, true);
			this.CustomBEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.CustomBEdit, "");
			this.validateController.SetLengthMessage(this.CustomBEdit, "");
			this.CustomBEdit.Location = new System.Drawing.Point(411, 165);
			this.validateController.SetMaxLength(this.CustomBEdit, 0);
			this.validateController.SetMaxValue(this.CustomBEdit, "");
			this.validateController.SetMaxValueMessage(this.CustomBEdit, "");
			this.CustomBEdit.MenuManager = this.barManager1;
			this.validateController.SetMinLength(this.CustomBEdit, 0);
			this.validateController.SetMinValue(this.CustomBEdit, "");
			this.validateController.SetMinValueMessage(this.CustomBEdit, "");
			this.CustomBEdit.Name = "CustomBEdit";
			this.CustomBEdit.Properties.Mask.EditMask = "n";
			this.CustomBEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.CustomBEdit.Size = new System.Drawing.Size(202, 20);
			this.CustomBEdit.TabIndex = 13;
			this.validateController.SetTargetProperty(this.CustomBEdit, "Text");
			this.validateController.SetTypeMessage(this.CustomBEdit, "必须为数值型");
			this.validateController.SetValueType(this.CustomBEdit, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// BuildingEdit
			// 
			this.validateController.SetAllowEmpty(this.BuildingEdit, false);
			this.BuildingEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.BuildingEdit, "请选择业主所在楼宇");
			this.validateController.SetLengthMessage(this.BuildingEdit, "");
			this.BuildingEdit.Location = new System.Drawing.Point(411, 3);
			this.validateController.SetMaxLength(this.BuildingEdit, 0);
			this.validateController.SetMaxValue(this.BuildingEdit, "");
			this.validateController.SetMaxValueMessage(this.BuildingEdit, "");
			this.BuildingEdit.MenuManager = this.barManager1;
			this.validateController.SetMinLength(this.BuildingEdit, 0);
			this.validateController.SetMinValue(this.BuildingEdit, "");
			this.validateController.SetMinValueMessage(this.BuildingEdit, "");
			this.BuildingEdit.Name = "BuildingEdit";
			this.BuildingEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.BuildingEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Title", "楼宇")});
			this.BuildingEdit.Properties.DisplayMember = "Title";
			this.BuildingEdit.Properties.NullText = "[请选择...]";
			this.BuildingEdit.Properties.ShowFooter = false;
			this.BuildingEdit.Properties.ShowHeader = false;
			this.BuildingEdit.Properties.ValueMember = "Id";
			this.BuildingEdit.Size = new System.Drawing.Size(202, 20);
			this.BuildingEdit.TabIndex = 1;
			this.validateController.SetTargetProperty(this.BuildingEdit, "EditValue");
			this.validateController.SetTypeMessage(this.BuildingEdit, "");
			this.validateController.SetValueType(this.BuildingEdit, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// StatusEdit
			// 
			this.validateController.SetAllowEmpty(this.StatusEdit, false);
			this.StatusEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.StatusEdit, "请选择状态");
			this.validateController.SetLengthMessage(this.StatusEdit, "");
			this.StatusEdit.Location = new System.Drawing.Point(411, 111);
			this.validateController.SetMaxLength(this.StatusEdit, 0);
			this.validateController.SetMaxValue(this.StatusEdit, "");
			this.validateController.SetMaxValueMessage(this.StatusEdit, "");
			this.StatusEdit.MenuManager = this.barManager1;
			this.validateController.SetMinLength(this.StatusEdit, 0);
			this.validateController.SetMinValue(this.StatusEdit, "");
			this.validateController.SetMinValueMessage(this.StatusEdit, "");
			this.StatusEdit.Name = "StatusEdit";
			this.StatusEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.StatusEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Title", "Title")});
			this.StatusEdit.Properties.DisplayMember = "Title";
			this.StatusEdit.Properties.NullText = "[请选择...]";
			this.StatusEdit.Properties.PopupSizeable = false;
			this.StatusEdit.Properties.ShowFooter = false;
			this.StatusEdit.Properties.ShowHeader = false;
			this.StatusEdit.Properties.ValueMember = "Id";
			this.StatusEdit.Size = new System.Drawing.Size(202, 20);
			this.StatusEdit.TabIndex = 9;
			this.StatusEdit.TabStop = false;
			this.validateController.SetTargetProperty(this.StatusEdit, "EditValue");
			this.validateController.SetTypeMessage(this.StatusEdit, "");
			this.validateController.SetValueType(this.StatusEdit, Rainbow.Windows.Forms.ValidateValueType.String);
			// 
			// frmClient
			// 
			this.validateController.SetAllowEmpty(this, true);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(616, 455);
			this.Controls.Add(this.panelEdit);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.validateController.SetEmptyMessage(this, "");
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.validateController.SetLengthMessage(this, "");
			this.MaximizeBox = false;
			this.validateController.SetMaxLength(this, 0);
			this.validateController.SetMaxValue(this, "");
			this.validateController.SetMaxValueMessage(this, "");
			this.MinimizeBox = false;
			this.validateController.SetMinLength(this, 0);
			this.validateController.SetMinValue(this, "");
			this.validateController.SetMinValueMessage(this, "");
			this.Name = "frmClient";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.validateController.SetTargetProperty(this, "Text");
			this.Text = "业主信息详细";
			this.validateController.SetTypeMessage(this, "");
			this.validateController.SetValueType(this, Rainbow.Windows.Forms.ValidateValueType.String);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.panelEdit.ResumeLayout(false);
			this.panelEdit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.BalanceMoney.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EnabledEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ClientCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FullName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Phone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FeeAreaEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PopulationEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CredentialType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CredentialNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OwerCompany.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BankNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BankAccount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CustomAEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CustomBEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BuildingEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusEdit.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarButtonItem butNew;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem btnEdit;
		private DevExpress.XtraBars.BarButtonItem btnDelete;
		private DevExpress.XtraBars.BarButtonItem btnSave;
		private DevExpress.XtraBars.BarButtonItem btnCancel;
		private Rainbow.Windows.Forms.ValidateController validateController;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.TableLayoutPanel panelEdit;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraBars.Bar bar1;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.TextEdit ClientCode;
		private DevExpress.XtraEditors.DataNavigator dataNavigator;
		private DevExpress.XtraEditors.MemoEdit Remark;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private Rainbow.Windows.Forms.DataGridControl dataGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraEditors.TextEdit FullName;
		private DevExpress.XtraEditors.TextEdit Phone;
		private DevExpress.XtraEditors.TextEdit FeeAreaEdit;
		private DevExpress.XtraEditors.TextEdit PopulationEdit;
		private DevExpress.XtraEditors.ComboBoxEdit CredentialType;
		private DevExpress.XtraEditors.TextEdit CredentialNo;
		private DevExpress.XtraEditors.TextEdit OwerCompany;
		private DevExpress.XtraEditors.TextEdit BankNo;
		private DevExpress.XtraEditors.TextEdit BankAccount;
		private DevExpress.XtraEditors.TextEdit CustomAEdit;
		private DevExpress.XtraEditors.TextEdit CustomBEdit;
		private DevExpress.XtraEditors.LookUpEdit BuildingEdit;
		private DevExpress.XtraEditors.LookUpEdit StatusEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit EnabledEdit;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private System.Windows.Forms.Label label17;
		private DevExpress.XtraEditors.TextEdit BalanceMoney;
	}
}
