namespace Ralletra.PMS.Forms
{
    partial class frmFeeStandard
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
            if (disposing && _listSource != null)
            {
                _listSource.PositionChanged -= _listSource_PositionChanged;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFeeStandard));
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
            this.FeeCategoryEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.PriceEdit = new DevExpress.XtraEditors.TextEdit();
            this.MeasureTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.PeriodTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.CalcFunction = new DevExpress.XtraEditors.MemoEdit();
            this.EnabledEdit = new DevExpress.XtraEditors.CheckEdit();
            this.dataNavigator = new DevExpress.XtraEditors.DataNavigator();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.panelEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FeeCategoryEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeasureTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalcFunction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnabledEdit.Properties)).BeginInit();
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
            this.barDockControlTop.Size = new System.Drawing.Size(380, 25);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 245);
            this.barDockControlBottom.Size = new System.Drawing.Size(380, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 25);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 220);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(380, 25);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 220);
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
            this.panelEdit.ColumnCount = 2;
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelEdit.Controls.Add(this.label1, 0, 0);
            this.panelEdit.Controls.Add(this.FeeCategoryEdit, 1, 0);
            this.panelEdit.Controls.Add(this.label2, 0, 1);
            this.panelEdit.Controls.Add(this.PriceEdit, 1, 1);
            this.panelEdit.Controls.Add(this.label3, 0, 2);
            this.panelEdit.Controls.Add(this.MeasureTypeEdit, 1, 2);
            this.panelEdit.Controls.Add(this.label4, 0, 3);
            this.panelEdit.Controls.Add(this.PeriodTypeEdit, 1, 3);
            this.panelEdit.Controls.Add(this.label5, 0, 4);
            this.panelEdit.Controls.Add(this.CalcFunction, 1, 4);
            this.panelEdit.Controls.Add(this.EnabledEdit, 1, 5);
            this.panelEdit.Controls.Add(this.dataNavigator, 1, 6);
            this.panelEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEdit.Location = new System.Drawing.Point(0, 25);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.RowCount = 7;
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.Size = new System.Drawing.Size(380, 220);
            this.panelEdit.TabIndex = 4;
            this.panelEdit.DoubleClick += new System.EventHandler(this.panelEdit_DoubleClick);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Name = "label1";
            this.label1.Text = "收费项目：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Name = "label2";
            this.label2.Text = "单价：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Name = "label3";
            this.label3.Text = "计量方式：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Name = "label4";
            this.label4.Text = "收费周期：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Name = "label5";
            this.label5.Text = "计算公式：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FeeCategoryEdit
            // 
            this.validateController.SetAllowEmpty(this.FeeCategoryEdit, false);
            this.FeeCategoryEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.FeeCategoryEdit, "请选择收费项目");
            this.FeeCategoryEdit.Name = "FeeCategoryEdit";
            this.FeeCategoryEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FeeCategoryEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Title", "Name1")});
            this.FeeCategoryEdit.Properties.DisplayMember = "Title";
            this.FeeCategoryEdit.Properties.NullText = "[请选择...]";
            this.FeeCategoryEdit.Properties.ShowFooter = false;
            this.FeeCategoryEdit.Properties.ShowHeader = false;
            this.FeeCategoryEdit.Properties.ValueMember = "Id";
            this.FeeCategoryEdit.TabIndex = 0;
            this.validateController.SetTargetProperty(this.FeeCategoryEdit, "EditValue");
            // 
            // PriceEdit
            // 
            this.validateController.SetAllowEmpty(this.PriceEdit, false);
            this.PriceEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.PriceEdit, "请输入单价");
            this.PriceEdit.Name = "PriceEdit";
            this.PriceEdit.Properties.Mask.EditMask = "n";
            this.PriceEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.PriceEdit.TabIndex = 1;
            this.validateController.SetTargetProperty(this.PriceEdit, "EditValue");
            // 
            // MeasureTypeEdit
            // 
            this.validateController.SetAllowEmpty(this.MeasureTypeEdit, false);
            this.MeasureTypeEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.MeasureTypeEdit, "请选择计量方式");
            this.MeasureTypeEdit.Name = "MeasureTypeEdit";
            this.MeasureTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MeasureTypeEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name1")});
            this.MeasureTypeEdit.Properties.DisplayMember = "Name";
            this.MeasureTypeEdit.Properties.NullText = "[请选择...]";
            this.MeasureTypeEdit.Properties.ShowFooter = false;
            this.MeasureTypeEdit.Properties.ShowHeader = false;
            this.MeasureTypeEdit.Properties.ValueMember = "Id";
            this.MeasureTypeEdit.TabIndex = 2;
            this.validateController.SetTargetProperty(this.MeasureTypeEdit, "EditValue");
            // 
            // PeriodTypeEdit
            // 
            this.validateController.SetAllowEmpty(this.PeriodTypeEdit, false);
            this.PeriodTypeEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.PeriodTypeEdit, "请选择收费周期");
            this.PeriodTypeEdit.Name = "PeriodTypeEdit";
            this.PeriodTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PeriodTypeEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name1")});
            this.PeriodTypeEdit.Properties.DisplayMember = "Name";
            this.PeriodTypeEdit.Properties.NullText = "[请选择...]";
            this.PeriodTypeEdit.Properties.ShowFooter = false;
            this.PeriodTypeEdit.Properties.ShowHeader = false;
            this.PeriodTypeEdit.Properties.ValueMember = "Id";
            this.PeriodTypeEdit.TabIndex = 3;
            this.validateController.SetTargetProperty(this.PeriodTypeEdit, "EditValue");
            // 
            // CalcFunction
            // 
            this.CalcFunction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CalcFunction.Name = "CalcFunction";
            this.CalcFunction.TabIndex = 4;
            // 
            // EnabledEdit
            // 
            this.EnabledEdit.Name = "EnabledEdit";
            this.EnabledEdit.Properties.Caption = "启用";
            this.EnabledEdit.TabIndex = 5;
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
            this.dataNavigator.TabIndex = 6;
            this.dataNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.dataNavigator.TextStringFormat = "当前 {0} / {1}";
            // 
            // frmFeeStandard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 245);
            this.Controls.Add(this.panelEdit);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFeeStandard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收费标准详细";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.panelEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FeeCategoryEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeasureTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalcFunction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnabledEdit.Properties)).EndInit();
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
        private DevExpress.XtraEditors.LookUpEdit FeeCategoryEdit;
        private DevExpress.XtraEditors.TextEdit PriceEdit;
        private DevExpress.XtraEditors.LookUpEdit MeasureTypeEdit;
        private DevExpress.XtraEditors.LookUpEdit PeriodTypeEdit;
        private DevExpress.XtraEditors.MemoEdit CalcFunction;
        private DevExpress.XtraEditors.CheckEdit EnabledEdit;
        private DevExpress.XtraEditors.DataNavigator dataNavigator;
    }
}
