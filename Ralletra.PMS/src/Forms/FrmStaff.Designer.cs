using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Ralletra.PMS.Localization.Dev.Chinese;
using Ralletra.PMS.Models;
using Rainbow.Windows.Forms;
using Rainbow.Windows.Forms.DataBind;
using NHibernate.Linq;
namespace Ralletra.PMS.Forms
{
    public partial class frmStaff : FormBase
    {
        private System.ComponentModel.IContainer components = null;
        private BarManager barManager1;
        private BarButtonItem butNew;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem btnEdit;
        private BarButtonItem btnDelete;
        private BarButtonItem btnSave;
        private BarButtonItem btnCancel;
        private ValidateController validateController;
        private ImageList imageList;
        private TableLayoutPanel panelEdit;
        private Bar bar1;
        private Label label2;
        private TextEdit FullName;
        private DataNavigator dataNavigator;
        private Label label1;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextEdit Age;
        private TextEdit Phone;
        private MemoEdit Remark;
        private ComboBoxEdit Sexy;
        private EditFormState _state;
        private BindingCollection<Staff> _listSource;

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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStaff));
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
            this.FullName = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Age = new DevExpress.XtraEditors.TextEdit();
            this.Phone = new DevExpress.XtraEditors.TextEdit();
            this.Remark = new DevExpress.XtraEditors.MemoEdit();
            this.dataNavigator = new DevExpress.XtraEditors.DataNavigator();
            this.Sexy = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.panelEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Age.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Phone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sexy.Properties)).BeginInit();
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
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.btnSave, ResourceReport.Msg_CantFitBarcodeToControlBounds, true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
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
            this.validateController.SetEmptyMessage(this.barDockControlTop, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetLengthMessage(this.barDockControlTop, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.validateController.SetMaxLength(this.barDockControlTop, 0);
            this.validateController.SetMaxValue(this.barDockControlTop, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMaxValueMessage(this.barDockControlTop, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinLength(this.barDockControlTop, 0);
            this.validateController.SetMinValue(this.barDockControlTop, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinValueMessage(this.barDockControlTop, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.barDockControlTop.Size = new System.Drawing.Size(380, 25);
            this.validateController.SetTargetProperty(this.barDockControlTop, "Text");
            this.validateController.SetTypeMessage(this.barDockControlTop, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetValueType(this.barDockControlTop, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // barDockControlBottom
            // 
            this.validateController.SetAllowEmpty(this.barDockControlBottom, true);
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.validateController.SetEmptyMessage(this.barDockControlBottom, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetLengthMessage(this.barDockControlBottom, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 222);
            this.validateController.SetMaxLength(this.barDockControlBottom, 0);
            this.validateController.SetMaxValue(this.barDockControlBottom, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMaxValueMessage(this.barDockControlBottom, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinLength(this.barDockControlBottom, 0);
            this.validateController.SetMinValue(this.barDockControlBottom, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinValueMessage(this.barDockControlBottom, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.barDockControlBottom.Size = new System.Drawing.Size(380, 0);
            this.validateController.SetTargetProperty(this.barDockControlBottom, "Text");
            this.validateController.SetTypeMessage(this.barDockControlBottom, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetValueType(this.barDockControlBottom, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // barDockControlLeft
            // 
            this.validateController.SetAllowEmpty(this.barDockControlLeft, true);
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.validateController.SetEmptyMessage(this.barDockControlLeft, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetLengthMessage(this.barDockControlLeft, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 25);
            this.validateController.SetMaxLength(this.barDockControlLeft, 0);
            this.validateController.SetMaxValue(this.barDockControlLeft, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMaxValueMessage(this.barDockControlLeft, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinLength(this.barDockControlLeft, 0);
            this.validateController.SetMinValue(this.barDockControlLeft, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinValueMessage(this.barDockControlLeft, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 197);
            this.validateController.SetTargetProperty(this.barDockControlLeft, "Text");
            this.validateController.SetTypeMessage(this.barDockControlLeft, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetValueType(this.barDockControlLeft, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // barDockControlRight
            // 
            this.validateController.SetAllowEmpty(this.barDockControlRight, true);
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.validateController.SetEmptyMessage(this.barDockControlRight, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetLengthMessage(this.barDockControlRight, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.barDockControlRight.Location = new System.Drawing.Point(380, 25);
            this.validateController.SetMaxLength(this.barDockControlRight, 0);
            this.validateController.SetMaxValue(this.barDockControlRight, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMaxValueMessage(this.barDockControlRight, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinLength(this.barDockControlRight, 0);
            this.validateController.SetMinValue(this.barDockControlRight, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinValueMessage(this.barDockControlRight, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 197);
            this.validateController.SetTargetProperty(this.barDockControlRight, "Text");
            this.validateController.SetTypeMessage(this.barDockControlRight, ResourceReport.Msg_CantFitBarcodeToControlBounds);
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
            this.panelEdit.ColumnCount = 2;
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelEdit.Controls.Add(this.FullName, 1, 0);
            this.panelEdit.Controls.Add(this.label2, 0, 0);
            this.panelEdit.Controls.Add(this.label1, 0, 1);
            this.panelEdit.Controls.Add(this.label3, 0, 2);
            this.panelEdit.Controls.Add(this.label4, 0, 3);
            this.panelEdit.Controls.Add(this.label5, 0, 4);
            this.panelEdit.Controls.Add(this.Age, 1, 2);
            this.panelEdit.Controls.Add(this.Phone, 1, 3);
            this.panelEdit.Controls.Add(this.Remark, 1, 4);
            this.panelEdit.Controls.Add(this.dataNavigator, 1, 6);
            this.panelEdit.Controls.Add(this.Sexy, 1, 1);
            this.panelEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.panelEdit, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetLengthMessage(this.panelEdit, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.panelEdit.Location = new System.Drawing.Point(0, 25);
            this.validateController.SetMaxLength(this.panelEdit, 0);
            this.validateController.SetMaxValue(this.panelEdit, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMaxValueMessage(this.panelEdit, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinLength(this.panelEdit, 0);
            this.validateController.SetMinValue(this.panelEdit, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinValueMessage(this.panelEdit, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.RowCount = 8;
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelEdit.Size = new System.Drawing.Size(380, 197);
            this.panelEdit.TabIndex = 4;
            this.validateController.SetTargetProperty(this.panelEdit, "Text");
            this.validateController.SetTypeMessage(this.panelEdit, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetValueType(this.panelEdit, Rainbow.Windows.Forms.ValidateValueType.String);
            this.panelEdit.DoubleClick += new System.EventHandler(this.panelEdit_DoubleClick);
            // 
            // FullName
            // 
            this.validateController.SetAllowEmpty(this.FullName, false);
            this.FullName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.FullName, "不能为空");
            this.validateController.SetLengthMessage(this.FullName, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.FullName.Location = new System.Drawing.Point(103, 3);
            this.validateController.SetMaxLength(this.FullName, 0);
            this.validateController.SetMaxValue(this.FullName, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMaxValueMessage(this.FullName, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinLength(this.FullName, 0);
            this.validateController.SetMinValue(this.FullName, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinValueMessage(this.FullName, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.FullName.Name = "FullName";
            this.FullName.Size = new System.Drawing.Size(274, 20);
            this.FullName.TabIndex = 0;
            this.validateController.SetTargetProperty(this.FullName, "Text");
            this.validateController.SetTypeMessage(this.FullName, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetValueType(this.FullName, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // label2
            // 
            this.validateController.SetAllowEmpty(this.label2, true);
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.label2, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetLengthMessage(this.label2, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.validateController.SetMaxLength(this.label2, 0);
            this.validateController.SetMaxValue(this.label2, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMaxValueMessage(this.label2, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinLength(this.label2, 0);
            this.validateController.SetMinValue(this.label2, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinValueMessage(this.label2, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 27);
            this.label2.TabIndex = 17;
            this.validateController.SetTargetProperty(this.label2, "Text");
            this.label2.Text = "姓名：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.validateController.SetTypeMessage(this.label2, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetValueType(this.label2, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // label1
            // 
            this.validateController.SetAllowEmpty(this.label1, true);
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.label1, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetLengthMessage(this.label1, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.label1.Location = new System.Drawing.Point(3, 27);
            this.validateController.SetMaxLength(this.label1, 0);
            this.validateController.SetMaxValue(this.label1, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMaxValueMessage(this.label1, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinLength(this.label1, 0);
            this.validateController.SetMinValue(this.label1, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinValueMessage(this.label1, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 27);
            this.label1.TabIndex = 21;
            this.validateController.SetTargetProperty(this.label1, "Text");
            this.label1.Text = "性别：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.validateController.SetTypeMessage(this.label1, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetValueType(this.label1, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // label3
            // 
            this.validateController.SetAllowEmpty(this.label3, true);
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.label3, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetLengthMessage(this.label3, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.label3.Location = new System.Drawing.Point(3, 54);
            this.validateController.SetMaxLength(this.label3, 0);
            this.validateController.SetMaxValue(this.label3, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMaxValueMessage(this.label3, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinLength(this.label3, 0);
            this.validateController.SetMinValue(this.label3, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinValueMessage(this.label3, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 27);
            this.label3.TabIndex = 22;
            this.validateController.SetTargetProperty(this.label3, "Text");
            this.label3.Text = "年龄：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.validateController.SetTypeMessage(this.label3, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetValueType(this.label3, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // label4
            // 
            this.validateController.SetAllowEmpty(this.label4, true);
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.label4, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetLengthMessage(this.label4, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.label4.Location = new System.Drawing.Point(3, 81);
            this.validateController.SetMaxLength(this.label4, 0);
            this.validateController.SetMaxValue(this.label4, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMaxValueMessage(this.label4, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinLength(this.label4, 0);
            this.validateController.SetMinValue(this.label4, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinValueMessage(this.label4, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 27);
            this.label4.TabIndex = 23;
            this.validateController.SetTargetProperty(this.label4, "Text");
            this.label4.Text = "联系方式：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.validateController.SetTypeMessage(this.label4, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetValueType(this.label4, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // label5
            // 
            this.validateController.SetAllowEmpty(this.label5, true);
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.label5, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetLengthMessage(this.label5, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.label5.Location = new System.Drawing.Point(3, 108);
            this.validateController.SetMaxLength(this.label5, 0);
            this.validateController.SetMaxValue(this.label5, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMaxValueMessage(this.label5, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinLength(this.label5, 0);
            this.validateController.SetMinValue(this.label5, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinValueMessage(this.label5, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 27);
            this.label5.TabIndex = 24;
            this.validateController.SetTargetProperty(this.label5, "Text");
            this.label5.Text = "备注：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.validateController.SetTypeMessage(this.label5, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetValueType(this.label5, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // Age
            // 
            this.validateController.SetAllowEmpty(this.Age, true);
            this.Age.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.Age, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetLengthMessage(this.Age, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.Age.Location = new System.Drawing.Point(103, 57);
            this.validateController.SetMaxLength(this.Age, 0);
            this.validateController.SetMaxValue(this.Age, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMaxValueMessage(this.Age, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinLength(this.Age, 0);
            this.validateController.SetMinValue(this.Age, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinValueMessage(this.Age, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.Age.Name = "Age";
            this.Age.Size = new System.Drawing.Size(274, 20);
            this.Age.TabIndex = 26;
            this.validateController.SetTargetProperty(this.Age, "Text");
            this.validateController.SetTypeMessage(this.Age, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetValueType(this.Age, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // Phone
            // 
            this.validateController.SetAllowEmpty(this.Phone, true);
            this.Phone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.Phone, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetLengthMessage(this.Phone, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.Phone.Location = new System.Drawing.Point(103, 84);
            this.validateController.SetMaxLength(this.Phone, 0);
            this.validateController.SetMaxValue(this.Phone, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMaxValueMessage(this.Phone, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinLength(this.Phone, 0);
            this.validateController.SetMinValue(this.Phone, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinValueMessage(this.Phone, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.Phone.Name = "Phone";
            this.Phone.Size = new System.Drawing.Size(274, 20);
            this.Phone.TabIndex = 27;
            this.validateController.SetTargetProperty(this.Phone, "Text");
            this.validateController.SetTypeMessage(this.Phone, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetValueType(this.Phone, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // Remark
            // 
            this.validateController.SetAllowEmpty(this.Remark, true);
            this.Remark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.Remark, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetLengthMessage(this.Remark, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.Remark.Location = new System.Drawing.Point(103, 111);
            this.validateController.SetMaxLength(this.Remark, 0);
            this.validateController.SetMaxValue(this.Remark, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMaxValueMessage(this.Remark, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinLength(this.Remark, 0);
            this.validateController.SetMinValue(this.Remark, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinValueMessage(this.Remark, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.Remark.Name = "Remark";
            this.panelEdit.SetRowSpan(this.Remark, 2);
            this.Remark.Size = new System.Drawing.Size(274, 48);
            this.Remark.TabIndex = 28;
            this.Remark.TabStop = false;
            this.validateController.SetTargetProperty(this.Remark, "Text");
            this.validateController.SetTypeMessage(this.Remark, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetValueType(this.Remark, Rainbow.Windows.Forms.ValidateValueType.String);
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
            this.validateController.SetEmptyMessage(this.dataNavigator, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetLengthMessage(this.dataNavigator, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.dataNavigator.Location = new System.Drawing.Point(103, 165);
            this.validateController.SetMaxLength(this.dataNavigator, 0);
            this.validateController.SetMaxValue(this.dataNavigator, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMaxValueMessage(this.dataNavigator, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinLength(this.dataNavigator, 0);
            this.validateController.SetMinValue(this.dataNavigator, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinValueMessage(this.dataNavigator, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.dataNavigator.Name = "dataNavigator";
            this.dataNavigator.Size = new System.Drawing.Size(123, 21);
            this.dataNavigator.TabIndex = 20;
            this.validateController.SetTargetProperty(this.dataNavigator, "Text");
            this.dataNavigator.Text = "dataNavigator1";
            this.dataNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            this.dataNavigator.TextStringFormat = "当前 {0} / {1}";
            this.validateController.SetTypeMessage(this.dataNavigator, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetValueType(this.dataNavigator, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // Sexy
            // 
            this.validateController.SetAllowEmpty(this.Sexy, true);
            this.Sexy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.Sexy, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetLengthMessage(this.Sexy, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.Sexy.Location = new System.Drawing.Point(103, 30);
            this.validateController.SetMaxLength(this.Sexy, 0);
            this.validateController.SetMaxValue(this.Sexy, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMaxValueMessage(this.Sexy, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinLength(this.Sexy, 0);
            this.validateController.SetMinValue(this.Sexy, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinValueMessage(this.Sexy, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.Sexy.Name = "Sexy";
            this.Sexy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Sexy.Size = new System.Drawing.Size(274, 20);
            this.Sexy.TabIndex = 25;
            this.Sexy.TabStop = false;
            this.validateController.SetTargetProperty(this.Sexy, "Text");
            this.validateController.SetTypeMessage(this.Sexy, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetValueType(this.Sexy, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // frmStaff
            // 
            this.validateController.SetAllowEmpty(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 222);
            this.Controls.Add(this.panelEdit);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.validateController.SetEmptyMessage(this, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.validateController.SetLengthMessage(this, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.MaximizeBox = false;
            this.validateController.SetMaxLength(this, 0);
            this.validateController.SetMaxValue(this, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMaxValueMessage(this, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.MinimizeBox = false;
            this.validateController.SetMinLength(this, 0);
            this.validateController.SetMinValue(this, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetMinValueMessage(this, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.Name = "frmStaff";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.validateController.SetTargetProperty(this, "Text");
            this.Text = "职员信息详细";
            this.validateController.SetTypeMessage(this, ResourceReport.Msg_CantFitBarcodeToControlBounds);
            this.validateController.SetValueType(this, Rainbow.Windows.Forms.ValidateValueType.String);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.panelEdit.ResumeLayout(false);
            this.panelEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Age.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Phone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sexy.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
