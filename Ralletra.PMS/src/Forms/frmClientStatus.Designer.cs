using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Rainbow.Framework.Data.SQLite;
using Rainbow.Windows.Forms;
using Rainbow.Windows.Forms.DataBind;
using Rainbow.Windows.Forms.DataSource;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using Ralletra.PMS.Localization.Dev.Chinese;

namespace Ralletra.PMS.Forms
{
	public partial class frmClientStatus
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

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所必需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClientStatus));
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
			this.Title = new DevExpress.XtraEditors.TextEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.dataNavigator = new DevExpress.XtraEditors.DataNavigator();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			this.panelEdit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Title.Properties)).BeginInit();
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
			this.validateController.SetEmptyMessage(this.barDockControlTop, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetLengthMessage(this.barDockControlTop, ResourceReport.FindForm_Msg_TotalFound);
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.validateController.SetMaxLength(this.barDockControlTop, 0);
			this.validateController.SetMaxValue(this.barDockControlTop, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMaxValueMessage(this.barDockControlTop, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMinLength(this.barDockControlTop, 0);
			this.validateController.SetMinValue(this.barDockControlTop, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMinValueMessage(this.barDockControlTop, ResourceReport.FindForm_Msg_TotalFound);
			this.barDockControlTop.Size = new System.Drawing.Size(380, 25);
			this.validateController.SetTargetProperty(this.barDockControlTop, "Text");
			this.validateController.SetTypeMessage(this.barDockControlTop, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetValueType(this.barDockControlTop, Rainbow.Windows.Forms.ValidateValueType.Void);
			// 
			// barDockControlBottom
			// 
			this.validateController.SetAllowEmpty(this.barDockControlBottom, true);
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.validateController.SetEmptyMessage(this.barDockControlBottom, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetLengthMessage(this.barDockControlBottom, ResourceReport.FindForm_Msg_TotalFound);
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 84);
			this.validateController.SetMaxLength(this.barDockControlBottom, 0);
			this.validateController.SetMaxValue(this.barDockControlBottom, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMaxValueMessage(this.barDockControlBottom, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMinLength(this.barDockControlBottom, 0);
			this.validateController.SetMinValue(this.barDockControlBottom, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMinValueMessage(this.barDockControlBottom, ResourceReport.FindForm_Msg_TotalFound);
			this.barDockControlBottom.Size = new System.Drawing.Size(380, 0);
			this.validateController.SetTargetProperty(this.barDockControlBottom, "Text");
			this.validateController.SetTypeMessage(this.barDockControlBottom, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetValueType(this.barDockControlBottom, Rainbow.Windows.Forms.ValidateValueType.Void);
			// 
			// barDockControlLeft
			// 
			this.validateController.SetAllowEmpty(this.barDockControlLeft, true);
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.validateController.SetEmptyMessage(this.barDockControlLeft, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetLengthMessage(this.barDockControlLeft, ResourceReport.FindForm_Msg_TotalFound);
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 25);
			this.validateController.SetMaxLength(this.barDockControlLeft, 0);
			this.validateController.SetMaxValue(this.barDockControlLeft, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMaxValueMessage(this.barDockControlLeft, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMinLength(this.barDockControlLeft, 0);
			this.validateController.SetMinValue(this.barDockControlLeft, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMinValueMessage(this.barDockControlLeft, ResourceReport.FindForm_Msg_TotalFound);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 59);
			this.validateController.SetTargetProperty(this.barDockControlLeft, "Text");
			this.validateController.SetTypeMessage(this.barDockControlLeft, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetValueType(this.barDockControlLeft, Rainbow.Windows.Forms.ValidateValueType.Void);
			// 
			// barDockControlRight
			// 
			this.validateController.SetAllowEmpty(this.barDockControlRight, true);
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.validateController.SetEmptyMessage(this.barDockControlRight, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetLengthMessage(this.barDockControlRight, ResourceReport.FindForm_Msg_TotalFound);
			this.barDockControlRight.Location = new System.Drawing.Point(380, 25);
			this.validateController.SetMaxLength(this.barDockControlRight, 0);
			this.validateController.SetMaxValue(this.barDockControlRight, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMaxValueMessage(this.barDockControlRight, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMinLength(this.barDockControlRight, 0);
			this.validateController.SetMinValue(this.barDockControlRight, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMinValueMessage(this.barDockControlRight, ResourceReport.FindForm_Msg_TotalFound);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 59);
			this.validateController.SetTargetProperty(this.barDockControlRight, "Text");
			this.validateController.SetTypeMessage(this.barDockControlRight, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetValueType(this.barDockControlRight, Rainbow.Windows.Forms.ValidateValueType.Void);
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
			this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.panelEdit.Controls.Add(this.Title, 1, 0);
			this.panelEdit.Controls.Add(this.label2, 0, 0);
			this.panelEdit.Controls.Add(this.dataNavigator, 1, 1);
			this.panelEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.panelEdit, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetLengthMessage(this.panelEdit, ResourceReport.FindForm_Msg_TotalFound);
			this.panelEdit.Location = new System.Drawing.Point(0, 25);
			this.validateController.SetMaxLength(this.panelEdit, 0);
			this.validateController.SetMaxValue(this.panelEdit, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMaxValueMessage(this.panelEdit, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMinLength(this.panelEdit, 0);
			this.validateController.SetMinValue(this.panelEdit, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMinValueMessage(this.panelEdit, ResourceReport.FindForm_Msg_TotalFound);
			this.panelEdit.Name = "panelEdit";
			this.panelEdit.RowCount = 4;
			this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.panelEdit.Size = new System.Drawing.Size(380, 59);
			this.panelEdit.TabIndex = 4;
			this.validateController.SetTargetProperty(this.panelEdit, "Text");
			this.validateController.SetTypeMessage(this.panelEdit, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetValueType(this.panelEdit, Rainbow.Windows.Forms.ValidateValueType.Void);
			this.panelEdit.DoubleClick += new System.EventHandler(this.panelEdit_DoubleClick);
			// 
			// Title
			// 
			this.validateController.SetAllowEmpty(this.Title, false);
			this.Title.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.Title, "不能为空");
			this.validateController.SetLengthMessage(this.Title, ResourceReport.FindForm_Msg_TotalFound);
			this.Title.Location = new System.Drawing.Point(103, 3);
			this.validateController.SetMaxLength(this.Title, 0);
			this.validateController.SetMaxValue(this.Title, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMaxValueMessage(this.Title, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMinLength(this.Title, 0);
			this.validateController.SetMinValue(this.Title, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMinValueMessage(this.Title, ResourceReport.FindForm_Msg_TotalFound);
			this.Title.Name = "Title";
			this.Title.Size = new System.Drawing.Size(274, 20);
			this.Title.TabIndex = 0;
			this.validateController.SetTargetProperty(this.Title, "Text");
			this.validateController.SetTypeMessage(this.Title, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetValueType(this.Title, Rainbow.Windows.Forms.ValidateValueType.Void);
			// 
			// label2
			// 
			this.validateController.SetAllowEmpty(this.label2, true);
			this.label2.AutoSize = true;
			this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.validateController.SetEmptyMessage(this.label2, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetLengthMessage(this.label2, ResourceReport.FindForm_Msg_TotalFound);
			this.label2.Location = new System.Drawing.Point(3, 0);
			this.validateController.SetMaxLength(this.label2, 0);
			this.validateController.SetMaxValue(this.label2, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMaxValueMessage(this.label2, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMinLength(this.label2, 0);
			this.validateController.SetMinValue(this.label2, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMinValueMessage(this.label2, ResourceReport.FindForm_Msg_TotalFound);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(94, 27);
			this.label2.TabIndex = 17;
			this.validateController.SetTargetProperty(this.label2, "Text");
			this.label2.Text = "状态：";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.validateController.SetTypeMessage(this.label2, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetValueType(this.label2, Rainbow.Windows.Forms.ValidateValueType.Void);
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
			this.validateController.SetEmptyMessage(this.dataNavigator, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetLengthMessage(this.dataNavigator, ResourceReport.FindForm_Msg_TotalFound);
			this.dataNavigator.Location = new System.Drawing.Point(103, 30);
			this.validateController.SetMaxLength(this.dataNavigator, 0);
			this.validateController.SetMaxValue(this.dataNavigator, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMaxValueMessage(this.dataNavigator, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMinLength(this.dataNavigator, 0);
			this.validateController.SetMinValue(this.dataNavigator, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMinValueMessage(this.dataNavigator, ResourceReport.FindForm_Msg_TotalFound);
			this.dataNavigator.Name = "dataNavigator";
			this.dataNavigator.Size = new System.Drawing.Size(123, 21);
			this.dataNavigator.TabIndex = 20;
			this.validateController.SetTargetProperty(this.dataNavigator, "Text");
			this.dataNavigator.Text = "dataNavigator1";
			this.dataNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
			this.dataNavigator.TextStringFormat = "当前 {0} / {1}";
			this.validateController.SetTypeMessage(this.dataNavigator, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetValueType(this.dataNavigator, Rainbow.Windows.Forms.ValidateValueType.Void);
			// 
			// frmClientStatus
			// 
			this.validateController.SetAllowEmpty(this, true);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(380, 84);
			this.Controls.Add(this.panelEdit);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.validateController.SetEmptyMessage(this, ResourceReport.FindForm_Msg_TotalFound);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.validateController.SetLengthMessage(this, ResourceReport.FindForm_Msg_TotalFound);
			this.MaximizeBox = false;
			this.validateController.SetMaxLength(this, 0);
			this.validateController.SetMaxValue(this, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMaxValueMessage(this, ResourceReport.FindForm_Msg_TotalFound);
			this.MinimizeBox = false;
			this.validateController.SetMinLength(this, 0);
			this.validateController.SetMinValue(this, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetMinValueMessage(this, ResourceReport.FindForm_Msg_TotalFound);
			this.Name = "frmClientStatus";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.validateController.SetTargetProperty(this, "Text");
			this.Text = "业主状态详细";
			this.validateController.SetTypeMessage(this, ResourceReport.FindForm_Msg_TotalFound);
			this.validateController.SetValueType(this, Rainbow.Windows.Forms.ValidateValueType.Void);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.panelEdit.ResumeLayout(false);
			this.panelEdit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Title.Properties)).EndInit();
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
        private ImageList imageList;
		private TableLayoutPanel panelEdit;
		private Bar bar1;
        private Label label2;
		private TextEdit Title;
		private DataNavigator dataNavigator;
	}
}
