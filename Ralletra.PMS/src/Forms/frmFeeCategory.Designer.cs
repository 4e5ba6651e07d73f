namespace Ralletra.PMS.Forms
{
    partial class frmFeeCategory
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFeeCategory));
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
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.PeriodTypeEdit = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.DueDay = new DevExpress.XtraEditors.SpinEdit();
            this.DueDateTypeEdit = new DevExpress.XtraEditors.RadioGroup();
            this.Title = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.FineAutoCalc = new DevExpress.XtraEditors.RadioGroup();
            this.FinePercent = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.FineDays = new DevExpress.XtraEditors.TextEdit();
            this.EnableFine = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.DueMonth = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.LossPercent = new DevExpress.XtraEditors.TextEdit();
            this.LossFixed = new DevExpress.XtraEditors.TextEdit();
            this.LossTypeEdit = new DevExpress.XtraEditors.RadioGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTypeName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.panelEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DueDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DueDateTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Title.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FineAutoCalc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinePercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FineDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnableFine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DueMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LossPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LossFixed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LossTypeEdit.Properties)).BeginInit();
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
            this.barDockControlTop.Size = new System.Drawing.Size(486, 25);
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
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 390);
            this.validateController.SetMaxLength(this.barDockControlBottom, 0);
            this.validateController.SetMaxValue(this.barDockControlBottom, "");
            this.validateController.SetMaxValueMessage(this.barDockControlBottom, "");
            this.validateController.SetMinLength(this.barDockControlBottom, 0);
            this.validateController.SetMinValue(this.barDockControlBottom, "");
            this.validateController.SetMinValueMessage(this.barDockControlBottom, "");
            this.barDockControlBottom.Size = new System.Drawing.Size(486, 0);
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
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 25);
            this.validateController.SetMaxLength(this.barDockControlLeft, 0);
            this.validateController.SetMaxValue(this.barDockControlLeft, "");
            this.validateController.SetMaxValueMessage(this.barDockControlLeft, "");
            this.validateController.SetMinLength(this.barDockControlLeft, 0);
            this.validateController.SetMinValue(this.barDockControlLeft, "");
            this.validateController.SetMinValueMessage(this.barDockControlLeft, "");
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 365);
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
            this.barDockControlRight.Location = new System.Drawing.Point(486, 25);
            this.validateController.SetMaxLength(this.barDockControlRight, 0);
            this.validateController.SetMaxValue(this.barDockControlRight, "");
            this.validateController.SetMaxValueMessage(this.barDockControlRight, "");
            this.validateController.SetMinLength(this.barDockControlRight, 0);
            this.validateController.SetMinValue(this.barDockControlRight, "");
            this.validateController.SetMinValueMessage(this.barDockControlRight, "");
            this.barDockControlRight.Size = new System.Drawing.Size(0, 365);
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
            this.panelEdit.ColumnCount = 3;
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.panelEdit.Controls.Add(this.groupControl4, 0, 5);
            this.panelEdit.Controls.Add(this.groupControl3, 0, 4);
            this.panelEdit.Controls.Add(this.Title, 1, 0);
            this.panelEdit.Controls.Add(this.label2, 0, 0);
            this.panelEdit.Controls.Add(this.groupControl1, 0, 2);
            this.panelEdit.Controls.Add(this.groupControl2, 0, 3);
            this.panelEdit.Controls.Add(this.groupControl5, 2, 3);
            this.panelEdit.Controls.Add(this.label1, 0, 1);
            this.panelEdit.Controls.Add(this.lblTypeName, 1, 1);
            this.panelEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.panelEdit, "");
            this.validateController.SetLengthMessage(this.panelEdit, "");
            this.panelEdit.Location = new System.Drawing.Point(0, 25);
            this.validateController.SetMaxLength(this.panelEdit, 0);
            this.validateController.SetMaxValue(this.panelEdit, "");
            this.validateController.SetMaxValueMessage(this.panelEdit, "");
            this.validateController.SetMinLength(this.panelEdit, 0);
            this.validateController.SetMinValue(this.panelEdit, "");
            this.validateController.SetMinValueMessage(this.panelEdit, "");
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.RowCount = 8;
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelEdit.Size = new System.Drawing.Size(486, 365);
            this.panelEdit.TabIndex = 4;
            this.validateController.SetTargetProperty(this.panelEdit, "Text");
            this.validateController.SetTypeMessage(this.panelEdit, "");
            this.validateController.SetValueType(this.panelEdit, Rainbow.Windows.Forms.ValidateValueType.String);
            this.panelEdit.DoubleClick += new System.EventHandler(this.panelEdit_DoubleClick);
            // 
            // groupControl4
            // 
            this.validateController.SetAllowEmpty(this.groupControl4, true);
            this.panelEdit.SetColumnSpan(this.groupControl4, 2);
            this.groupControl4.Controls.Add(this.PeriodTypeEdit);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.groupControl4, "");
            this.validateController.SetLengthMessage(this.groupControl4, "");
            this.groupControl4.Location = new System.Drawing.Point(3, 277);
            this.validateController.SetMaxLength(this.groupControl4, 0);
            this.validateController.SetMaxValue(this.groupControl4, "");
            this.validateController.SetMaxValueMessage(this.groupControl4, "");
            this.validateController.SetMinLength(this.groupControl4, 0);
            this.validateController.SetMinValue(this.groupControl4, "");
            this.validateController.SetMinValueMessage(this.groupControl4, "");
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(280, 84);
            this.groupControl4.TabIndex = 24;
            this.validateController.SetTargetProperty(this.groupControl4, "Text");
            this.groupControl4.Text = "当费用时间不足整月时";
            this.validateController.SetTypeMessage(this.groupControl4, "");
            this.validateController.SetValueType(this.groupControl4, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // PeriodTypeEdit
            // 
            this.validateController.SetAllowEmpty(this.PeriodTypeEdit, true);
            this.PeriodTypeEdit.EditValue = 1D;
            this.validateController.SetEmptyMessage(this.PeriodTypeEdit, "");
            this.validateController.SetLengthMessage(this.PeriodTypeEdit, "");
            this.PeriodTypeEdit.Location = new System.Drawing.Point(11, 24);
            this.validateController.SetMaxLength(this.PeriodTypeEdit, 0);
            this.validateController.SetMaxValue(this.PeriodTypeEdit, "");
            this.validateController.SetMaxValueMessage(this.PeriodTypeEdit, "");
            this.PeriodTypeEdit.MenuManager = this.barManager1;
            this.validateController.SetMinLength(this.PeriodTypeEdit, 0);
            this.validateController.SetMinValue(this.PeriodTypeEdit, "");
            this.validateController.SetMinValueMessage(this.PeriodTypeEdit, "");
            this.PeriodTypeEdit.Name = "PeriodTypeEdit";
            this.PeriodTypeEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PeriodTypeEdit.Properties.Appearance.Options.UseBackColor = true;
            this.PeriodTypeEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PeriodTypeEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1D, "按整月计算"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2D, "按实际天数计算")});
            this.PeriodTypeEdit.Size = new System.Drawing.Size(145, 58);
            this.PeriodTypeEdit.TabIndex = 5;
            this.validateController.SetTargetProperty(this.PeriodTypeEdit, "Text");
            this.validateController.SetTypeMessage(this.PeriodTypeEdit, "");
            this.validateController.SetValueType(this.PeriodTypeEdit, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // groupControl3
            // 
            this.validateController.SetAllowEmpty(this.groupControl3, true);
            this.panelEdit.SetColumnSpan(this.groupControl3, 2);
            this.groupControl3.Controls.Add(this.labelControl4);
            this.groupControl3.Controls.Add(this.DueDay);
            this.groupControl3.Controls.Add(this.DueDateTypeEdit);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.groupControl3, "");
            this.validateController.SetLengthMessage(this.groupControl3, "");
            this.groupControl3.Location = new System.Drawing.Point(3, 187);
            this.validateController.SetMaxLength(this.groupControl3, 0);
            this.validateController.SetMaxValue(this.groupControl3, "");
            this.validateController.SetMaxValueMessage(this.groupControl3, "");
            this.validateController.SetMinLength(this.groupControl3, 0);
            this.validateController.SetMinValue(this.groupControl3, "");
            this.validateController.SetMinValueMessage(this.groupControl3, "");
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(280, 84);
            this.groupControl3.TabIndex = 23;
            this.validateController.SetTargetProperty(this.groupControl3, "Text");
            this.groupControl3.Text = "收费截止日期";
            this.validateController.SetTypeMessage(this.groupControl3, "");
            this.validateController.SetValueType(this.groupControl3, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // labelControl4
            // 
            this.validateController.SetAllowEmpty(this.labelControl4, true);
            this.validateController.SetEmptyMessage(this.labelControl4, "");
            this.validateController.SetLengthMessage(this.labelControl4, "");
            this.labelControl4.Location = new System.Drawing.Point(133, 58);
            this.validateController.SetMaxLength(this.labelControl4, 0);
            this.validateController.SetMaxValue(this.labelControl4, "");
            this.validateController.SetMaxValueMessage(this.labelControl4, "");
            this.validateController.SetMinLength(this.labelControl4, 0);
            this.validateController.SetMinValue(this.labelControl4, "");
            this.validateController.SetMinValueMessage(this.labelControl4, "");
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 13);
            this.labelControl4.TabIndex = 2;
            this.validateController.SetTargetProperty(this.labelControl4, "Text");
            this.labelControl4.Text = "日";
            this.validateController.SetTypeMessage(this.labelControl4, "");
            this.validateController.SetValueType(this.labelControl4, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // DueDay
            // 
            this.validateController.SetAllowEmpty(this.DueDay, true);
            this.DueDay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.validateController.SetEmptyMessage(this.DueDay, "");
            this.validateController.SetLengthMessage(this.DueDay, "");
            this.DueDay.Location = new System.Drawing.Point(82, 55);
            this.validateController.SetMaxLength(this.DueDay, 0);
            this.validateController.SetMaxValue(this.DueDay, "");
            this.validateController.SetMaxValueMessage(this.DueDay, "");
            this.DueDay.MenuManager = this.barManager1;
            this.validateController.SetMinLength(this.DueDay, 0);
            this.validateController.SetMinValue(this.DueDay, "");
            this.validateController.SetMinValueMessage(this.DueDay, "");
            this.DueDay.Name = "DueDay";
            this.DueDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DueDay.Properties.MaxValue = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.DueDay.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DueDay.Size = new System.Drawing.Size(45, 20);
            this.DueDay.TabIndex = 1;
            this.validateController.SetTargetProperty(this.DueDay, "Text");
            this.validateController.SetTypeMessage(this.DueDay, "");
            this.validateController.SetValueType(this.DueDay, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // DueDateTypeEdit
            // 
            this.validateController.SetAllowEmpty(this.DueDateTypeEdit, true);
            this.DueDateTypeEdit.EditValue = 1D;
            this.validateController.SetEmptyMessage(this.DueDateTypeEdit, "");
            this.validateController.SetLengthMessage(this.DueDateTypeEdit, "");
            this.DueDateTypeEdit.Location = new System.Drawing.Point(11, 24);
            this.validateController.SetMaxLength(this.DueDateTypeEdit, 0);
            this.validateController.SetMaxValue(this.DueDateTypeEdit, "");
            this.validateController.SetMaxValueMessage(this.DueDateTypeEdit, "");
            this.DueDateTypeEdit.MenuManager = this.barManager1;
            this.validateController.SetMinLength(this.DueDateTypeEdit, 0);
            this.validateController.SetMinValue(this.DueDateTypeEdit, "");
            this.validateController.SetMinValueMessage(this.DueDateTypeEdit, "");
            this.DueDateTypeEdit.Name = "DueDateTypeEdit";
            this.DueDateTypeEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.DueDateTypeEdit.Properties.Appearance.Options.UseBackColor = true;
            this.DueDateTypeEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.DueDateTypeEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1D, "当月最后一天"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2D, "指定当月")});
            this.DueDateTypeEdit.Size = new System.Drawing.Size(172, 58);
            this.DueDateTypeEdit.TabIndex = 5;
            this.validateController.SetTargetProperty(this.DueDateTypeEdit, "Text");
            this.validateController.SetTypeMessage(this.DueDateTypeEdit, "");
            this.validateController.SetValueType(this.DueDateTypeEdit, Rainbow.Windows.Forms.ValidateValueType.String);
            this.DueDateTypeEdit.SelectedIndexChanged += new System.EventHandler(this.DueDateTypeEdit_SelectedIndexChanged);
            // 
            // Title
            // 
            this.validateController.SetAllowEmpty(this.Title, false);
            this.panelEdit.SetColumnSpan(this.Title, 2);
            this.Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.Title, "必须输入名称");
            this.validateController.SetLengthMessage(this.Title, "");
            this.Title.Location = new System.Drawing.Point(103, 3);
            this.validateController.SetMaxLength(this.Title, 0);
            this.validateController.SetMaxValue(this.Title, "");
            this.validateController.SetMaxValueMessage(this.Title, "");
            this.validateController.SetMinLength(this.Title, 0);
            this.validateController.SetMinValue(this.Title, "");
            this.validateController.SetMinValueMessage(this.Title, "");
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(380, 20);
            this.Title.TabIndex = 0;
            this.validateController.SetTargetProperty(this.Title, "Text");
            this.validateController.SetTypeMessage(this.Title, "");
            this.validateController.SetValueType(this.Title, Rainbow.Windows.Forms.ValidateValueType.String);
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
            this.label2.Text = "名称：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.validateController.SetTypeMessage(this.label2, "");
            this.validateController.SetValueType(this.label2, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // groupControl1
            // 
            this.validateController.SetAllowEmpty(this.groupControl1, true);
            this.panelEdit.SetColumnSpan(this.groupControl1, 3);
            this.groupControl1.Controls.Add(this.FineAutoCalc);
            this.groupControl1.Controls.Add(this.FinePercent);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.FineDays);
            this.groupControl1.Controls.Add(this.EnableFine);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.groupControl1, "");
            this.validateController.SetLengthMessage(this.groupControl1, "");
            this.groupControl1.Location = new System.Drawing.Point(3, 57);
            this.validateController.SetMaxLength(this.groupControl1, 0);
            this.validateController.SetMaxValue(this.groupControl1, "");
            this.validateController.SetMaxValueMessage(this.groupControl1, "");
            this.validateController.SetMinLength(this.groupControl1, 0);
            this.validateController.SetMinValue(this.groupControl1, "");
            this.validateController.SetMinValueMessage(this.groupControl1, "");
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(480, 124);
            this.groupControl1.TabIndex = 21;
            this.validateController.SetTargetProperty(this.groupControl1, "Text");
            this.groupControl1.Text = "滞纳金";
            this.validateController.SetTypeMessage(this.groupControl1, "");
            this.validateController.SetValueType(this.groupControl1, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // FineAutoCalc
            // 
            this.validateController.SetAllowEmpty(this.FineAutoCalc, true);
            this.validateController.SetEmptyMessage(this.FineAutoCalc, "");
            this.validateController.SetLengthMessage(this.FineAutoCalc, "");
            this.FineAutoCalc.Location = new System.Drawing.Point(22, 56);
            this.validateController.SetMaxLength(this.FineAutoCalc, 0);
            this.validateController.SetMaxValue(this.FineAutoCalc, "");
            this.validateController.SetMaxValueMessage(this.FineAutoCalc, "");
            this.FineAutoCalc.MenuManager = this.barManager1;
            this.validateController.SetMinLength(this.FineAutoCalc, 0);
            this.validateController.SetMinValue(this.FineAutoCalc, "");
            this.validateController.SetMinValueMessage(this.FineAutoCalc, "");
            this.FineAutoCalc.Name = "FineAutoCalc";
            this.FineAutoCalc.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FineAutoCalc.Properties.Appearance.Options.UseBackColor = true;
            this.FineAutoCalc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FineAutoCalc.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "自动计算滞纳金"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "手动计算滞纳金")});
            this.FineAutoCalc.Size = new System.Drawing.Size(172, 58);
            this.FineAutoCalc.TabIndex = 4;
            this.validateController.SetTargetProperty(this.FineAutoCalc, "Text");
            this.validateController.SetTypeMessage(this.FineAutoCalc, "");
            this.validateController.SetValueType(this.FineAutoCalc, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // FinePercent
            // 
            this.validateController.SetAllowEmpty(this.FinePercent, true);
            this.FinePercent.EditValue = "";
            this.validateController.SetEmptyMessage(this.FinePercent, "");
            this.validateController.SetLengthMessage(this.FinePercent, "");
            this.FinePercent.Location = new System.Drawing.Point(297, 35);
            this.validateController.SetMaxLength(this.FinePercent, 0);
            this.validateController.SetMaxValue(this.FinePercent, "");
            this.validateController.SetMaxValueMessage(this.FinePercent, "");
            this.FinePercent.MenuManager = this.barManager1;
            this.validateController.SetMinLength(this.FinePercent, 0);
            this.validateController.SetMinValue(this.FinePercent, "");
            this.validateController.SetMinValueMessage(this.FinePercent, "");
            this.FinePercent.Name = "FinePercent";
            this.FinePercent.Properties.DisplayFormat.FormatString = "{0:p2}";
            this.FinePercent.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FinePercent.Properties.Mask.EditMask = "p2";
            this.FinePercent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.FinePercent.Size = new System.Drawing.Size(54, 20);
            this.FinePercent.TabIndex = 3;
            this.validateController.SetTargetProperty(this.FinePercent, "Text");
            this.validateController.SetTypeMessage(this.FinePercent, "");
            this.validateController.SetValueType(this.FinePercent, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // labelControl1
            // 
            this.validateController.SetAllowEmpty(this.labelControl1, true);
            this.validateController.SetEmptyMessage(this.labelControl1, "");
            this.validateController.SetLengthMessage(this.labelControl1, "");
            this.labelControl1.Location = new System.Drawing.Point(111, 37);
            this.validateController.SetMaxLength(this.labelControl1, 0);
            this.validateController.SetMaxValue(this.labelControl1, "");
            this.validateController.SetMaxValueMessage(this.labelControl1, "");
            this.validateController.SetMinLength(this.labelControl1, 0);
            this.validateController.SetMinValue(this.labelControl1, "");
            this.validateController.SetMinValueMessage(this.labelControl1, "");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(180, 13);
            this.labelControl1.TabIndex = 2;
            this.validateController.SetTargetProperty(this.labelControl1, "Text");
            this.labelControl1.Text = "天后收取滞纳金，收取比例为每天";
            this.validateController.SetTypeMessage(this.labelControl1, "");
            this.validateController.SetValueType(this.labelControl1, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // FineDays
            // 
            this.validateController.SetAllowEmpty(this.FineDays, true);
            this.validateController.SetEmptyMessage(this.FineDays, "");
            this.validateController.SetLengthMessage(this.FineDays, "");
            this.FineDays.Location = new System.Drawing.Point(70, 34);
            this.validateController.SetMaxLength(this.FineDays, 0);
            this.validateController.SetMaxValue(this.FineDays, "");
            this.validateController.SetMaxValueMessage(this.FineDays, "");
            this.FineDays.MenuManager = this.barManager1;
            this.validateController.SetMinLength(this.FineDays, 0);
            this.validateController.SetMinValue(this.FineDays, "");
            this.validateController.SetMinValueMessage(this.FineDays, "");
            this.FineDays.Name = "FineDays";
            this.FineDays.Properties.Mask.EditMask = "d";
            this.FineDays.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.FineDays.Size = new System.Drawing.Size(34, 20);
            this.FineDays.TabIndex = 1;
            this.validateController.SetTargetProperty(this.FineDays, "Text");
            this.validateController.SetTypeMessage(this.FineDays, "");
            this.validateController.SetValueType(this.FineDays, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // EnableFine
            // 
            this.validateController.SetAllowEmpty(this.EnableFine, true);
            this.validateController.SetEmptyMessage(this.EnableFine, "");
            this.validateController.SetLengthMessage(this.EnableFine, "");
            this.EnableFine.Location = new System.Drawing.Point(9, 35);
            this.validateController.SetMaxLength(this.EnableFine, 0);
            this.validateController.SetMaxValue(this.EnableFine, "");
            this.validateController.SetMaxValueMessage(this.EnableFine, "");
            this.EnableFine.MenuManager = this.barManager1;
            this.validateController.SetMinLength(this.EnableFine, 0);
            this.validateController.SetMinValue(this.EnableFine, "");
            this.validateController.SetMinValueMessage(this.EnableFine, "");
            this.EnableFine.Name = "EnableFine";
            this.EnableFine.Properties.Caption = "从欠费";
            this.EnableFine.Size = new System.Drawing.Size(64, 18);
            this.EnableFine.TabIndex = 0;
            this.validateController.SetTargetProperty(this.EnableFine, "Text");
            this.validateController.SetTypeMessage(this.EnableFine, "");
            this.validateController.SetValueType(this.EnableFine, Rainbow.Windows.Forms.ValidateValueType.String);
            this.EnableFine.CheckedChanged += new System.EventHandler(this.EnableFine_CheckedChanged);
            // 
            // groupControl2
            // 
            this.validateController.SetAllowEmpty(this.groupControl2, true);
            this.panelEdit.SetColumnSpan(this.groupControl2, 2);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.DueMonth);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.groupControl2, "");
            this.validateController.SetLengthMessage(this.groupControl2, "");
            this.groupControl2.Location = new System.Drawing.Point(3, 187);
            this.validateController.SetMaxLength(this.groupControl2, 0);
            this.validateController.SetMaxValue(this.groupControl2, "");
            this.validateController.SetMaxValueMessage(this.groupControl2, "");
            this.validateController.SetMinLength(this.groupControl2, 0);
            this.validateController.SetMinValue(this.groupControl2, "");
            this.validateController.SetMinValueMessage(this.groupControl2, "");
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(280, 1);
            this.groupControl2.TabIndex = 22;
            this.validateController.SetTargetProperty(this.groupControl2, "Text");
            this.groupControl2.Text = "收费截止月份";
            this.validateController.SetTypeMessage(this.groupControl2, "");
            this.validateController.SetValueType(this.groupControl2, Rainbow.Windows.Forms.ValidateValueType.String);
            this.groupControl2.Visible = false;
            // 
            // labelControl3
            // 
            this.validateController.SetAllowEmpty(this.labelControl3, true);
            this.validateController.SetEmptyMessage(this.labelControl3, "");
            this.validateController.SetLengthMessage(this.labelControl3, "");
            this.labelControl3.Location = new System.Drawing.Point(200, 14);
            this.validateController.SetMaxLength(this.labelControl3, 0);
            this.validateController.SetMaxValue(this.labelControl3, "");
            this.validateController.SetMaxValueMessage(this.labelControl3, "");
            this.validateController.SetMinLength(this.labelControl3, 0);
            this.validateController.SetMinValue(this.labelControl3, "");
            this.validateController.SetMinValueMessage(this.labelControl3, "");
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 13);
            this.labelControl3.TabIndex = 2;
            this.validateController.SetTargetProperty(this.labelControl3, "Text");
            this.labelControl3.Text = "月";
            this.validateController.SetTypeMessage(this.labelControl3, "");
            this.validateController.SetValueType(this.labelControl3, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // DueMonth
            // 
            this.validateController.SetAllowEmpty(this.DueMonth, true);
            this.DueMonth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.validateController.SetEmptyMessage(this.DueMonth, "");
            this.validateController.SetLengthMessage(this.DueMonth, "");
            this.DueMonth.Location = new System.Drawing.Point(149, 32);
            this.validateController.SetMaxLength(this.DueMonth, 0);
            this.validateController.SetMaxValue(this.DueMonth, "");
            this.validateController.SetMaxValueMessage(this.DueMonth, "");
            this.DueMonth.MenuManager = this.barManager1;
            this.validateController.SetMinLength(this.DueMonth, 0);
            this.validateController.SetMinValue(this.DueMonth, "");
            this.validateController.SetMinValueMessage(this.DueMonth, "");
            this.DueMonth.Name = "DueMonth";
            this.DueMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DueMonth.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DueMonth.Size = new System.Drawing.Size(45, 20);
            this.DueMonth.TabIndex = 1;
            this.validateController.SetTargetProperty(this.DueMonth, "Text");
            this.validateController.SetTypeMessage(this.DueMonth, "");
            this.validateController.SetValueType(this.DueMonth, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // labelControl2
            // 
            this.validateController.SetAllowEmpty(this.labelControl2, true);
            this.validateController.SetEmptyMessage(this.labelControl2, "");
            this.validateController.SetLengthMessage(this.labelControl2, "");
            this.labelControl2.Location = new System.Drawing.Point(11, 14);
            this.validateController.SetMaxLength(this.labelControl2, 0);
            this.validateController.SetMaxValue(this.labelControl2, "");
            this.validateController.SetMaxValueMessage(this.labelControl2, "");
            this.validateController.SetMinLength(this.labelControl2, 0);
            this.validateController.SetMinValue(this.labelControl2, "");
            this.validateController.SetMinValueMessage(this.labelControl2, "");
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(132, 13);
            this.labelControl2.TabIndex = 0;
            this.validateController.SetTargetProperty(this.labelControl2, "Text");
            this.labelControl2.Text = "计费结束时间所在月加上";
            this.validateController.SetTypeMessage(this.labelControl2, "");
            this.validateController.SetValueType(this.labelControl2, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // groupControl5
            // 
            this.validateController.SetAllowEmpty(this.groupControl5, true);
            this.groupControl5.Controls.Add(this.LossPercent);
            this.groupControl5.Controls.Add(this.LossFixed);
            this.groupControl5.Controls.Add(this.LossTypeEdit);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.groupControl5, "");
            this.validateController.SetLengthMessage(this.groupControl5, "");
            this.groupControl5.Location = new System.Drawing.Point(289, 187);
            this.validateController.SetMaxLength(this.groupControl5, 0);
            this.validateController.SetMaxValue(this.groupControl5, "");
            this.validateController.SetMaxValueMessage(this.groupControl5, "");
            this.validateController.SetMinLength(this.groupControl5, 0);
            this.validateController.SetMinValue(this.groupControl5, "");
            this.validateController.SetMinValueMessage(this.groupControl5, "");
            this.groupControl5.Name = "groupControl5";
            this.panelEdit.SetRowSpan(this.groupControl5, 3);
            this.groupControl5.Size = new System.Drawing.Size(194, 174);
            this.groupControl5.TabIndex = 25;
            this.validateController.SetTargetProperty(this.groupControl5, "Text");
            this.groupControl5.Text = "损耗计算方式";
            this.validateController.SetTypeMessage(this.groupControl5, "");
            this.validateController.SetValueType(this.groupControl5, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // LossPercent
            // 
            this.validateController.SetAllowEmpty(this.LossPercent, true);
            this.LossPercent.EditValue = "";
            this.validateController.SetEmptyMessage(this.LossPercent, "");
            this.validateController.SetLengthMessage(this.LossPercent, "");
            this.LossPercent.Location = new System.Drawing.Point(93, 72);
            this.validateController.SetMaxLength(this.LossPercent, 0);
            this.validateController.SetMaxValue(this.LossPercent, "");
            this.validateController.SetMaxValueMessage(this.LossPercent, "");
            this.LossPercent.MenuManager = this.barManager1;
            this.validateController.SetMinLength(this.LossPercent, 0);
            this.validateController.SetMinValue(this.LossPercent, "");
            this.validateController.SetMinValueMessage(this.LossPercent, "");
            this.LossPercent.Name = "LossPercent";
            this.LossPercent.Properties.DisplayFormat.FormatString = "{0:p2}";
            this.LossPercent.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.LossPercent.Properties.Mask.EditMask = "p2";
            this.LossPercent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.LossPercent.Size = new System.Drawing.Size(59, 20);
            this.LossPercent.TabIndex = 7;
            this.validateController.SetTargetProperty(this.LossPercent, "Text");
            this.validateController.SetTypeMessage(this.LossPercent, "");
            this.validateController.SetValueType(this.LossPercent, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // LossFixed
            // 
            this.validateController.SetAllowEmpty(this.LossFixed, true);
            this.validateController.SetEmptyMessage(this.LossFixed, "");
            this.validateController.SetLengthMessage(this.LossFixed, "");
            this.LossFixed.Location = new System.Drawing.Point(93, 43);
            this.validateController.SetMaxLength(this.LossFixed, 0);
            this.validateController.SetMaxValue(this.LossFixed, "");
            this.validateController.SetMaxValueMessage(this.LossFixed, "");
            this.LossFixed.MenuManager = this.barManager1;
            this.validateController.SetMinLength(this.LossFixed, 0);
            this.validateController.SetMinValue(this.LossFixed, "");
            this.validateController.SetMinValueMessage(this.LossFixed, "");
            this.LossFixed.Name = "LossFixed";
            this.LossFixed.Properties.Mask.EditMask = "d";
            this.LossFixed.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.LossFixed.Size = new System.Drawing.Size(59, 20);
            this.LossFixed.TabIndex = 6;
            this.validateController.SetTargetProperty(this.LossFixed, "Text");
            this.validateController.SetTypeMessage(this.LossFixed, "");
            this.validateController.SetValueType(this.LossFixed, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // LossTypeEdit
            // 
            this.validateController.SetAllowEmpty(this.LossTypeEdit, true);
            this.validateController.SetEmptyMessage(this.LossTypeEdit, "");
            this.validateController.SetLengthMessage(this.LossTypeEdit, "");
            this.LossTypeEdit.Location = new System.Drawing.Point(13, 35);
            this.validateController.SetMaxLength(this.LossTypeEdit, 0);
            this.validateController.SetMaxValue(this.LossTypeEdit, "");
            this.validateController.SetMaxValueMessage(this.LossTypeEdit, "");
            this.LossTypeEdit.MenuManager = this.barManager1;
            this.validateController.SetMinLength(this.LossTypeEdit, 0);
            this.validateController.SetMinValue(this.LossTypeEdit, "");
            this.validateController.SetMinValueMessage(this.LossTypeEdit, "");
            this.LossTypeEdit.Name = "LossTypeEdit";
            this.LossTypeEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LossTypeEdit.Properties.Appearance.Options.UseBackColor = true;
            this.LossTypeEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LossTypeEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1D, "固定值"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2D, "按用量的"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3D, "手工输入")});
            this.LossTypeEdit.Size = new System.Drawing.Size(172, 95);
            this.LossTypeEdit.TabIndex = 5;
            this.validateController.SetTargetProperty(this.LossTypeEdit, "Text");
            this.validateController.SetTypeMessage(this.LossTypeEdit, "");
            this.validateController.SetValueType(this.LossTypeEdit, Rainbow.Windows.Forms.ValidateValueType.String);
            this.LossTypeEdit.SelectedIndexChanged += new System.EventHandler(this.LossTypeEdit_SelectedIndexChanged);
            // 
            // label1
            // 
            this.validateController.SetAllowEmpty(this.label1, true);
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.label1, "");
            this.validateController.SetLengthMessage(this.label1, "");
            this.label1.Location = new System.Drawing.Point(3, 27);
            this.validateController.SetMaxLength(this.label1, 0);
            this.validateController.SetMaxValue(this.label1, "");
            this.validateController.SetMaxValueMessage(this.label1, "");
            this.validateController.SetMinLength(this.label1, 0);
            this.validateController.SetMinValue(this.label1, "");
            this.validateController.SetMinValueMessage(this.label1, "");
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 27);
            this.label1.TabIndex = 26;
            this.validateController.SetTargetProperty(this.label1, "Text");
            this.label1.Text = "项目类型：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.validateController.SetTypeMessage(this.label1, "");
            this.validateController.SetValueType(this.label1, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // lblTypeName
            // 
            this.validateController.SetAllowEmpty(this.lblTypeName, true);
            this.lblTypeName.AutoSize = true;
            this.lblTypeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.lblTypeName, "");
            this.validateController.SetLengthMessage(this.lblTypeName, "");
            this.lblTypeName.Location = new System.Drawing.Point(103, 27);
            this.validateController.SetMaxLength(this.lblTypeName, 0);
            this.validateController.SetMaxValue(this.lblTypeName, "");
            this.validateController.SetMaxValueMessage(this.lblTypeName, "");
            this.validateController.SetMinLength(this.lblTypeName, 0);
            this.validateController.SetMinValue(this.lblTypeName, "");
            this.validateController.SetMinValueMessage(this.lblTypeName, "");
            this.lblTypeName.Name = "lblTypeName";
            this.lblTypeName.Size = new System.Drawing.Size(180, 27);
            this.lblTypeName.TabIndex = 27;
            this.validateController.SetTargetProperty(this.lblTypeName, "Text");
            this.lblTypeName.Text = "周期性收费项目";
            this.lblTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.validateController.SetTypeMessage(this.lblTypeName, "");
            this.validateController.SetValueType(this.lblTypeName, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // frmFeeCategory
            // 
            this.validateController.SetAllowEmpty(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 390);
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
            this.Name = "frmFeeCategory";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.validateController.SetTargetProperty(this, "Text");
            this.Text = "收费项目";
            this.validateController.SetTypeMessage(this, "");
            this.validateController.SetValueType(this, Rainbow.Windows.Forms.ValidateValueType.String);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.panelEdit.ResumeLayout(false);
            this.panelEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PeriodTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DueDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DueDateTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Title.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FineAutoCalc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinePercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FineDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnableFine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DueMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LossPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LossFixed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LossTypeEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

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
        private DevExpress.XtraBars.Bar bar1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit Title;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit EnableFine;
        private DevExpress.XtraEditors.TextEdit FineDays;
        private DevExpress.XtraEditors.TextEdit FinePercent;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup FineAutoCalc;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit DueMonth;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.RadioGroup DueDateTypeEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit DueDay;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.RadioGroup PeriodTypeEdit;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.RadioGroup LossTypeEdit;
        private DevExpress.XtraEditors.TextEdit LossFixed;
        private DevExpress.XtraEditors.TextEdit LossPercent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTypeName;

    }
}
