namespace Ralletra.PMS.Forms
{
    partial class frmBuilding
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBuilding));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.butNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.validateController = new Rainbow.Windows.Forms.ValidateController(this.components);
            this.panelEdit = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.Title = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Remark = new DevExpress.XtraEditors.MemoEdit();
            this.AreaId = new DevExpress.XtraEditors.LookUpEdit();
            this.butNo = new DevExpress.XtraEditors.SimpleButton();
            this.butOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.panelEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Title.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AreaId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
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
            // barDockControlTop
            // 
            this.validateController.SetAllowEmpty(this.barDockControlTop, true);
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.validateController.SetEmptyMessage(this.barDockControlTop, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetLengthMessage(this.barDockControlTop, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.validateController.SetMaxLength(this.barDockControlTop, 0);
            this.validateController.SetMaxValue(this.barDockControlTop, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.barDockControlTop, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinLength(this.barDockControlTop, 0);
            this.validateController.SetMinValue(this.barDockControlTop, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.barDockControlTop, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.barDockControlTop.Size = new System.Drawing.Size(362, 0);
            this.validateController.SetTargetProperty(this.barDockControlTop, "Text");
            this.validateController.SetTypeMessage(this.barDockControlTop, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this.barDockControlTop, Rainbow.Windows.Forms.ValidateValueType.Other);
            // 
            // barDockControlBottom
            // 
            this.validateController.SetAllowEmpty(this.barDockControlBottom, true);
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.validateController.SetEmptyMessage(this.barDockControlBottom, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetLengthMessage(this.barDockControlBottom, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 179);
            this.validateController.SetMaxLength(this.barDockControlBottom, 0);
            this.validateController.SetMaxValue(this.barDockControlBottom, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.barDockControlBottom, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinLength(this.barDockControlBottom, 0);
            this.validateController.SetMinValue(this.barDockControlBottom, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.barDockControlBottom, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.barDockControlBottom.Size = new System.Drawing.Size(362, 0);
            this.validateController.SetTargetProperty(this.barDockControlBottom, "Text");
            this.validateController.SetTypeMessage(this.barDockControlBottom, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this.barDockControlBottom, Rainbow.Windows.Forms.ValidateValueType.Other);
            // 
            // barDockControlLeft
            // 
            this.validateController.SetAllowEmpty(this.barDockControlLeft, true);
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.validateController.SetEmptyMessage(this.barDockControlLeft, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetLengthMessage(this.barDockControlLeft, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.validateController.SetMaxLength(this.barDockControlLeft, 0);
            this.validateController.SetMaxValue(this.barDockControlLeft, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.barDockControlLeft, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinLength(this.barDockControlLeft, 0);
            this.validateController.SetMinValue(this.barDockControlLeft, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.barDockControlLeft, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 179);
            this.validateController.SetTargetProperty(this.barDockControlLeft, "Text");
            this.validateController.SetTypeMessage(this.barDockControlLeft, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this.barDockControlLeft, Rainbow.Windows.Forms.ValidateValueType.Other);
            // 
            // barDockControlRight
            // 
            this.validateController.SetAllowEmpty(this.barDockControlRight, true);
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.validateController.SetEmptyMessage(this.barDockControlRight, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetLengthMessage(this.barDockControlRight, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.barDockControlRight.Location = new System.Drawing.Point(362, 0);
            this.validateController.SetMaxLength(this.barDockControlRight, 0);
            this.validateController.SetMaxValue(this.barDockControlRight, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.barDockControlRight, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinLength(this.barDockControlRight, 0);
            this.validateController.SetMinValue(this.barDockControlRight, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.barDockControlRight, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 179);
            this.validateController.SetTargetProperty(this.barDockControlRight, "Text");
            this.validateController.SetTypeMessage(this.barDockControlRight, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this.barDockControlRight, Rainbow.Windows.Forms.ValidateValueType.Other);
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
            // butNew
            // 
            this.butNew.Caption = "新建";
            this.butNew.Id = 0;
            this.butNew.ImageIndex = 4;
            this.butNew.Name = "butNew";
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "修改";
            this.btnEdit.Id = 1;
            this.btnEdit.ImageIndex = 3;
            this.btnEdit.Name = "btnEdit";
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "删除";
            this.btnDelete.Id = 2;
            this.btnDelete.ImageIndex = 1;
            this.btnDelete.Name = "btnDelete";
            // 
            // btnSave
            // 
            this.btnSave.Caption = "保存";
            this.btnSave.Id = 3;
            this.btnSave.ImageIndex = 6;
            this.btnSave.Name = "btnSave";
            // 
            // btnCancel
            // 
            this.btnCancel.Caption = "取消";
            this.btnCancel.Id = 4;
            this.btnCancel.ImageIndex = 0;
            this.btnCancel.Name = "btnCancel";
            // 
            // validateController
            // 
            this.validateController.EnableValidate = false;
            // 
            // panelEdit
            // 
            this.validateController.SetAllowEmpty(this.panelEdit, true);
            this.panelEdit.ColumnCount = 2;
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelEdit.Controls.Add(this.label3, 0, 1);
            this.panelEdit.Controls.Add(this.Title, 1, 0);
            this.panelEdit.Controls.Add(this.label2, 0, 0);
            this.panelEdit.Controls.Add(this.label1, 0, 2);
            this.panelEdit.Controls.Add(this.Remark, 1, 2);
            this.panelEdit.Controls.Add(this.AreaId, 1, 1);
            this.validateController.SetEmptyMessage(this.panelEdit, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetLengthMessage(this.panelEdit, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.panelEdit.Location = new System.Drawing.Point(3, 12);
            this.validateController.SetMaxLength(this.panelEdit, 0);
            this.validateController.SetMaxValue(this.panelEdit, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.panelEdit, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinLength(this.panelEdit, 0);
            this.validateController.SetMinValue(this.panelEdit, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.panelEdit, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.RowCount = 5;
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.Size = new System.Drawing.Size(336, 114);
            this.panelEdit.TabIndex = 4;
            this.validateController.SetTargetProperty(this.panelEdit, "Text");
            this.validateController.SetTypeMessage(this.panelEdit, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this.panelEdit, Rainbow.Windows.Forms.ValidateValueType.Other);
            // 
            // label3
            // 
            this.validateController.SetAllowEmpty(this.label3, true);
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.label3, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetLengthMessage(this.label3, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.label3.Location = new System.Drawing.Point(3, 27);
            this.validateController.SetMaxLength(this.label3, 0);
            this.validateController.SetMaxValue(this.label3, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.label3, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinLength(this.label3, 0);
            this.validateController.SetMinValue(this.label3, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.label3, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 27);
            this.label3.TabIndex = 11;
            this.validateController.SetTargetProperty(this.label3, "Text");
            this.label3.Text = "所属小区：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.validateController.SetTypeMessage(this.label3, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this.label3, Rainbow.Windows.Forms.ValidateValueType.Other);
            // 
            // Title
            // 
            this.validateController.SetAllowEmpty(this.Title, false);
            this.Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.Title, "不能为空");
            this.validateController.SetLengthMessage(this.Title, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.Title.Location = new System.Drawing.Point(103, 3);
            this.validateController.SetMaxLength(this.Title, 0);
            this.validateController.SetMaxValue(this.Title, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.Title, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinLength(this.Title, 0);
            this.validateController.SetMinValue(this.Title, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.Title, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(230, 20);
            this.Title.TabIndex = 0;
            this.validateController.SetTargetProperty(this.Title, "Text");
            this.validateController.SetTypeMessage(this.Title, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this.Title, Rainbow.Windows.Forms.ValidateValueType.Other);
            // 
            // label2
            // 
            this.validateController.SetAllowEmpty(this.label2, true);
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.label2, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetLengthMessage(this.label2, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.validateController.SetMaxLength(this.label2, 0);
            this.validateController.SetMaxValue(this.label2, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.label2, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinLength(this.label2, 0);
            this.validateController.SetMinValue(this.label2, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.label2, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 27);
            this.label2.TabIndex = 17;
            this.validateController.SetTargetProperty(this.label2, "Text");
            this.label2.Text = "楼宇：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.validateController.SetTypeMessage(this.label2, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this.label2, Rainbow.Windows.Forms.ValidateValueType.Other);
            // 
            // label1
            // 
            this.validateController.SetAllowEmpty(this.label1, true);
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.label1, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetLengthMessage(this.label1, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.label1.Location = new System.Drawing.Point(3, 54);
            this.validateController.SetMaxLength(this.label1, 0);
            this.validateController.SetMaxValue(this.label1, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.label1, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinLength(this.label1, 0);
            this.validateController.SetMinValue(this.label1, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.label1, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 27);
            this.label1.TabIndex = 1;
            this.validateController.SetTargetProperty(this.label1, "Text");
            this.label1.Text = "备注：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.validateController.SetTypeMessage(this.label1, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this.label1, Rainbow.Windows.Forms.ValidateValueType.Other);
            // 
            // Remark
            // 
            this.validateController.SetAllowEmpty(this.Remark, true);
            this.Remark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.Remark, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetLengthMessage(this.Remark, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.Remark.Location = new System.Drawing.Point(103, 57);
            this.validateController.SetMaxLength(this.Remark, 0);
            this.validateController.SetMaxValue(this.Remark, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.Remark, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.Remark.MenuManager = this.barManager1;
            this.validateController.SetMinLength(this.Remark, 0);
            this.validateController.SetMinValue(this.Remark, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.Remark, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.Remark.Name = "Remark";
            this.panelEdit.SetRowSpan(this.Remark, 2);
            this.Remark.Size = new System.Drawing.Size(230, 48);
            this.Remark.TabIndex = 21;
            this.validateController.SetTargetProperty(this.Remark, "Text");
            this.validateController.SetTypeMessage(this.Remark, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this.Remark, Rainbow.Windows.Forms.ValidateValueType.Other);
            // 
            // AreaId
            // 
            this.validateController.SetAllowEmpty(this.AreaId, true);
            this.AreaId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.AreaId, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetLengthMessage(this.AreaId, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.AreaId.Location = new System.Drawing.Point(103, 30);
            this.validateController.SetMaxLength(this.AreaId, 0);
            this.validateController.SetMaxValue(this.AreaId, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.AreaId, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinLength(this.AreaId, 0);
            this.validateController.SetMinValue(this.AreaId, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.AreaId, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.AreaId.Name = "AreaId";
            this.AreaId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AreaId.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Title", "Title")});
            this.AreaId.Properties.DisplayMember = "Title";
            this.AreaId.Properties.NullText = Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound;
            this.AreaId.Properties.ShowFooter = false;
            this.AreaId.Properties.ShowHeader = false;
            this.AreaId.Properties.ValueMember = "Id";
            this.AreaId.Size = new System.Drawing.Size(230, 20);
            this.AreaId.TabIndex = 22;
            this.AreaId.TabStop = false;
            this.validateController.SetTargetProperty(this.AreaId, "Text");
            this.validateController.SetTypeMessage(this.AreaId, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this.AreaId, Rainbow.Windows.Forms.ValidateValueType.Other);
            // 
            // butNo
            // 
            this.validateController.SetAllowEmpty(this.butNo, true);
            this.validateController.SetEmptyMessage(this.butNo, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetLengthMessage(this.butNo, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.butNo.Location = new System.Drawing.Point(242, 136);
            this.validateController.SetMaxLength(this.butNo, 0);
            this.validateController.SetMaxValue(this.butNo, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.butNo, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinLength(this.butNo, 0);
            this.validateController.SetMinValue(this.butNo, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.butNo, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.butNo.Name = "butNo";
            this.butNo.Size = new System.Drawing.Size(75, 25);
            this.butNo.TabIndex = 10;
            this.validateController.SetTargetProperty(this.butNo, "Text");
            this.butNo.Text = "取消";
            this.validateController.SetTypeMessage(this.butNo, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this.butNo, Rainbow.Windows.Forms.ValidateValueType.Other);
            this.butNo.Click += new System.EventHandler(this.butNo_Click);
            // 
            // butOK
            // 
            this.validateController.SetAllowEmpty(this.butOK, true);
            this.validateController.SetEmptyMessage(this.butOK, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetLengthMessage(this.butOK, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.butOK.Location = new System.Drawing.Point(150, 136);
            this.validateController.SetMaxLength(this.butOK, 0);
            this.validateController.SetMaxValue(this.butOK, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.butOK, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinLength(this.butOK, 0);
            this.validateController.SetMinValue(this.butOK, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.butOK, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(75, 25);
            this.butOK.TabIndex = 9;
            this.validateController.SetTargetProperty(this.butOK, "Text");
            this.butOK.Text = "确定";
            this.validateController.SetTypeMessage(this.butOK, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this.butOK, Rainbow.Windows.Forms.ValidateValueType.Other);
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // frmBuilding
            // 
            this.validateController.SetAllowEmpty(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 179);
            this.Controls.Add(this.butNo);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.panelEdit);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.validateController.SetEmptyMessage(this, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.validateController.SetLengthMessage(this, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.MaximizeBox = false;
            this.validateController.SetMaxLength(this, 0);
            this.validateController.SetMaxValue(this, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.MinimizeBox = false;
            this.validateController.SetMinLength(this, 0);
            this.validateController.SetMinValue(this, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.Name = "frmBuilding";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.validateController.SetTargetProperty(this, "Text");
            this.Text = "楼宇信息详细";
            this.validateController.SetTypeMessage(this, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this, Rainbow.Windows.Forms.ValidateValueType.Other);
            this.DoubleClick += new System.EventHandler(this.frmBuilding_DoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.panelEdit.ResumeLayout(false);
            this.panelEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Title.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AreaId.Properties)).EndInit();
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
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit Title;
        private DevExpress.XtraEditors.MemoEdit Remark;
        private DevExpress.XtraEditors.SimpleButton butNo;
        private DevExpress.XtraEditors.SimpleButton butOK;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.LookUpEdit AreaId;
    }
}
