namespace Ralletra.PMS.Forms
{
    partial class frmTempFeeIncome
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTempFeeIncome));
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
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
            this.ClientCodeEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ClientNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.CompanyName = new DevExpress.XtraEditors.TextEdit();
            this.FeeStandardEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.Price = new DevExpress.XtraEditors.TextEdit();
            this.Amount = new DevExpress.XtraEditors.TextEdit();
            this.ReceivableMoneyEdit = new DevExpress.XtraEditors.TextEdit();
            this.PrivilegeMoney = new DevExpress.XtraEditors.TextEdit();
            this.MoneyEdit = new DevExpress.XtraEditors.TextEdit();
            this.Date = new DevExpress.XtraEditors.DateEdit();
            this.StartDate = new DevExpress.XtraEditors.DateEdit();
            this.EndDate = new DevExpress.XtraEditors.DateEdit();
            this.Remark = new DevExpress.XtraEditors.MemoEdit();
            this.dataNavigator = new DevExpress.XtraEditors.DataNavigator();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.panelEdit.SuspendLayout();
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
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(520, 25);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 298);
            this.barDockControlBottom.Size = new System.Drawing.Size(520, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 25);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 273);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(520, 25);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 273);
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
            this.panelEdit.ColumnCount = 4;
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelEdit.Controls.Add(this.label1, 0, 0);
            this.panelEdit.Controls.Add(this.ClientCodeEdit, 1, 0);
            this.panelEdit.Controls.Add(this.label2, 2, 0);
            this.panelEdit.Controls.Add(this.ClientNameEdit, 3, 0);
            this.panelEdit.Controls.Add(this.label3, 0, 1);
            this.panelEdit.Controls.Add(this.CompanyName, 1, 1);
            this.panelEdit.Controls.Add(this.label4, 0, 2);
            this.panelEdit.Controls.Add(this.FeeStandardEdit, 1, 2);
            this.panelEdit.Controls.Add(this.label5, 0, 3);
            this.panelEdit.Controls.Add(this.Price, 1, 3);
            this.panelEdit.Controls.Add(this.label6, 2, 3);
            this.panelEdit.Controls.Add(this.Amount, 3, 3);
            this.panelEdit.Controls.Add(this.label7, 0, 4);
            this.panelEdit.Controls.Add(this.ReceivableMoneyEdit, 1, 4);
            this.panelEdit.Controls.Add(this.label8, 2, 4);
            this.panelEdit.Controls.Add(this.PrivilegeMoney, 3, 4);
            this.panelEdit.Controls.Add(this.label9, 0, 5);
            this.panelEdit.Controls.Add(this.MoneyEdit, 1, 5);
            this.panelEdit.Controls.Add(this.label10, 2, 5);
            this.panelEdit.Controls.Add(this.Date, 3, 5);
            this.panelEdit.Controls.Add(this.label11, 0, 6);
            this.panelEdit.Controls.Add(this.StartDate, 1, 6);
            this.panelEdit.Controls.Add(this.label12, 2, 6);
            this.panelEdit.Controls.Add(this.EndDate, 3, 6);
            this.panelEdit.Controls.Add(this.label13, 0, 7);
            this.panelEdit.Controls.Add(this.Remark, 1, 7);
            this.panelEdit.Controls.Add(this.dataNavigator, 1, 8);
            this.panelEdit.SetColumnSpan(this.CompanyName, 3);
            this.panelEdit.SetColumnSpan(this.FeeStandardEdit, 3);
            this.panelEdit.SetColumnSpan(this.Remark, 3);
            this.panelEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEdit.Location = new System.Drawing.Point(0, 25);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.RowCount = 9;
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.Size = new System.Drawing.Size(520, 273);
            this.panelEdit.TabIndex = 4;
            this.panelEdit.DoubleClick += new System.EventHandler(this.panelEdit_DoubleClick);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Name = "label1";
            this.label1.Text = "业主编号：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Name = "label2";
            this.label2.Text = "业主名称：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Name = "label3";
            this.label3.Text = "公司名称：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Name = "label4";
            this.label4.Text = "收费项目：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Name = "label5";
            this.label5.Text = "单价：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Name = "label6";
            this.label6.Text = "数量：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Name = "label7";
            this.label7.Text = "应收金额：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Name = "label8";
            this.label8.Text = "优惠金额：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Name = "label9";
            this.label9.Text = "实收金额：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Name = "label10";
            this.label10.Text = "收费日期：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Name = "label11";
            this.label11.Text = "开始日期：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Name = "label12";
            this.label12.Text = "结束日期：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Name = "label13";
            this.label13.Text = "备注：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ClientCodeEdit
            // 
            this.ClientCodeEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientCodeEdit.Name = "ClientCodeEdit";
            this.ClientCodeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), null, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "清除", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), null, "", null, null, true)});
            this.ClientCodeEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ClientCodeEdit.TabIndex = 0;
            this.ClientCodeEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClientCodeEdit_ButtonClick);
            // 
            // ClientNameEdit
            // 
            this.ClientNameEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientNameEdit.Name = "ClientNameEdit";
            this.ClientNameEdit.Properties.ReadOnly = true;
            this.ClientNameEdit.TabStop = false;
            // 
            // CompanyName
            // 
            this.CompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.TabIndex = 1;
            // 
            // FeeStandardEdit
            // 
            this.validateController.SetAllowEmpty(this.FeeStandardEdit, false);
            this.FeeStandardEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.FeeStandardEdit, "请选择收费项目");
            this.FeeStandardEdit.Name = "FeeStandardEdit";
            this.FeeStandardEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FeeStandardEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FeeCategoryTitle", "Name1")});
            this.FeeStandardEdit.Properties.DisplayMember = "FeeCategoryTitle";
            this.FeeStandardEdit.Properties.NullText = "[请选择...]";
            this.FeeStandardEdit.Properties.ShowFooter = false;
            this.FeeStandardEdit.Properties.ShowHeader = false;
            this.FeeStandardEdit.Properties.ValueMember = "Id";
            this.FeeStandardEdit.TabIndex = 2;
            this.validateController.SetTargetProperty(this.FeeStandardEdit, "EditValue");
            this.FeeStandardEdit.EditValueChanged += new System.EventHandler(this.FeeStandardEdit_EditValueChanged);
            // 
            // Price
            // 
            this.Price.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Price.Name = "Price";
            this.Price.Properties.Mask.EditMask = "n";
            this.Price.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Price.TabIndex = 3;
            this.Price.EditValueChanged += new System.EventHandler(this.Money_EditValueChanged);
            // 
            // Amount
            // 
            this.Amount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Amount.Name = "Amount";
            this.Amount.Properties.Mask.EditMask = "n";
            this.Amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Amount.TabIndex = 4;
            this.Amount.EditValueChanged += new System.EventHandler(this.Money_EditValueChanged);
            // 
            // ReceivableMoneyEdit
            // 
            this.ReceivableMoneyEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReceivableMoneyEdit.Name = "ReceivableMoneyEdit";
            this.ReceivableMoneyEdit.Properties.Mask.EditMask = "n";
            this.ReceivableMoneyEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ReceivableMoneyEdit.Properties.ReadOnly = true;
            this.ReceivableMoneyEdit.TabStop = false;
            // 
            // PrivilegeMoney
            // 
            this.PrivilegeMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PrivilegeMoney.Name = "PrivilegeMoney";
            this.PrivilegeMoney.Properties.Mask.EditMask = "n";
            this.PrivilegeMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.PrivilegeMoney.TabIndex = 5;
            this.PrivilegeMoney.EditValueChanged += new System.EventHandler(this.Money_EditValueChanged);
            // 
            // MoneyEdit
            // 
            this.MoneyEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MoneyEdit.Name = "MoneyEdit";
            this.MoneyEdit.Properties.Mask.EditMask = "n";
            this.MoneyEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MoneyEdit.Properties.ReadOnly = true;
            this.MoneyEdit.TabStop = false;
            // 
            // Date
            // 
            this.validateController.SetAllowEmpty(this.Date, false);
            this.Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.Date, "请输入收费日期");
            this.Date.Name = "Date";
            this.Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date.TabIndex = 6;
            this.validateController.SetTargetProperty(this.Date, "EditValue");
            // 
            // StartDate
            // 
            this.validateController.SetAllowEmpty(this.StartDate, false);
            this.StartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.StartDate, "请输入开始日期");
            this.StartDate.Name = "StartDate";
            this.StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StartDate.TabIndex = 7;
            this.validateController.SetTargetProperty(this.StartDate, "EditValue");
            // 
            // EndDate
            // 
            this.validateController.SetAllowEmpty(this.EndDate, false);
            this.EndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.EndDate, "请输入结束日期");
            this.EndDate.Name = "EndDate";
            this.EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDate.TabIndex = 8;
            this.validateController.SetTargetProperty(this.EndDate, "EditValue");
            // 
            // Remark
            // 
            this.Remark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Remark.Name = "Remark";
            this.Remark.TabIndex = 9;
            // 
            // dataNavigator
            // 
            this.dataNavigator.Buttons.Append.Visible = false;
            this.dataNavigator.Buttons.CancelEdit.Visible = false;
            this.dataNavigator.Buttons.EndEdit.Visible = false;
            this.dataNavigator.Buttons.First.Visible = false;
            this.dataNavigator.Buttons.Last.Visible = false;
            this.dataNavigator.Buttons.Remove.Visible = false;
            this.dataNavigator.Name = "dataNavigator";
            this.dataNavigator.Size = new System.Drawing.Size(123, 21);
            this.dataNavigator.TabIndex = 10;
            this.dataNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.dataNavigator.TextStringFormat = "当前 {0} / {1}";
            // 
            // frmTempFeeIncome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 298);
            this.Controls.Add(this.panelEdit);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTempFeeIncome";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "临时收费";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.panelEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem butNew;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnCancel;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.ImageList imageList;
        private Rainbow.Windows.Forms.ValidateController validateController;
        private System.Windows.Forms.TableLayoutPanel panelEdit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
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
        private DevExpress.XtraEditors.ButtonEdit ClientCodeEdit;
        private DevExpress.XtraEditors.TextEdit ClientNameEdit;
        private DevExpress.XtraEditors.TextEdit CompanyName;
        private DevExpress.XtraEditors.LookUpEdit FeeStandardEdit;
        private DevExpress.XtraEditors.TextEdit Price;
        private DevExpress.XtraEditors.TextEdit Amount;
        private DevExpress.XtraEditors.TextEdit ReceivableMoneyEdit;
        private DevExpress.XtraEditors.TextEdit PrivilegeMoney;
        private DevExpress.XtraEditors.TextEdit MoneyEdit;
        private DevExpress.XtraEditors.DateEdit Date;
        private DevExpress.XtraEditors.DateEdit StartDate;
        private DevExpress.XtraEditors.DateEdit EndDate;
        private DevExpress.XtraEditors.MemoEdit Remark;
        private DevExpress.XtraEditors.DataNavigator dataNavigator;
    }
}
