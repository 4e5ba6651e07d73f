/*
 * A dialog that shows one PaymentType at a time from a shared BindingCollection and lets the user
 * browse, create, edit, delete and save it through Session. The State property drives the form:
 * setting it runs OnStateChanged, which binds panelEdit to a new entity (New) or to the list's
 * current entity (Edit, Browse). It also sets the Title editor's read-only flag, shows or hides
 * the navigator and enables toolbar buttons. While browsing, moving through the list rebinds the
 * editor. Save and Cancel both end by returning to Browse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Rainbow.Windows.Forms;
using DevExpress.XtraBars;
using Ralletra.PMS.Models;
namespace Ralletra.PMS.Forms
{
    /// <summary>
    /// 详细 窗体 可以编辑和新建
    /// </summary>
    public class frmPaymentType : FormBase
    {
        /// <summary>
        /// 状态
        /// </summary>
        private EditFormState _state;
        public EditFormState State
        {
            get { return _state; }
            set
            {
                _state = value;
                // The setter runs OnStateChanged even when the value is unchanged, so assigning
                // the same state rebinds the controls.
                OnStateChanged();
            }
        }

        /// <summary>
        /// 数据源
        /// </summary>
        private BindingCollection<PaymentType> _listSource;
        /// <summary>
        /// 数据源
        /// </summary>
        public BindingCollection<PaymentType> ListSource
        {
            get { return _listSource; }
            set
            {
                if (_listSource != null)
                {
                    // Detaching from the old list keeps it from calling back into this form after
                    // a new list has been assigned.
                    _listSource.PositionChanged -= new EventHandler(_listSource_PositionChanged);
                }
                _listSource = value;
                // The navigator is pointed at the new list before this form subscribes, so both
                // always follow the same collection.
                dataNavigator.DataSource = _listSource;
                if (_listSource != null)
                {
                    _listSource.PositionChanged += new EventHandler(_listSource_PositionChanged);
                }
            }
        }

        void _listSource_PositionChanged(object sender, EventArgs e)
        {
            // Only Browse follows position changes, because in New and Edit the panel is bound to
            // EditEntity. Rebinding it then would drop the record being typed in. For example,
            // MoveLast during a save fires this while the state is still New, and nothing happens.
            if (_state == EditFormState.Browse)
            {
                InitializeEditControl(ListSource.CurrentEntity);
            }
        }

        #region 属性
               
        /// <summary>
        /// 编辑 控件 所对应的对象 用于 数据绑定
        /// </summary>
        private PaymentType EditEntity { get; set; }
   
        #endregion 

        #region 构造、初始化
        /// <summary>
        /// 构造
        /// </summary>
        public frmPaymentType()
        {
            InitializeComponent();

            ShortcutKeyRegister.DetailFormRegister(this);
            ApplyPermission();

        }

        public frmPaymentType(BindingCollection<PaymentType> listSource, EditFormState state)
            : this()
        {
            // ListSource must be set before State, because OnStateChanged reads
            // ListSource.CurrentEntity for the Edit and Browse states.
            ListSource = listSource;
            State = state;
        }

        #region 数据控件初始化

        /// <summary>
        /// 初始化数据编辑控件
        /// 用于 界面改变时,和进入编辑状态时候
        /// </summary>
        private void InitializeEditControl()
        {
            InitializeEditControl(ListSource.CurrentEntity);
        }
        /// <summary>
        /// 初始化数据编辑控件
        /// </summary>
        /// <param name="dataSource"></param>
        private void InitializeEditControl(PaymentType dataSource)
        {
            // CurrentEntity is null when the list is empty, for example after the last record is
            // deleted. A blank unsaved entity is bound instead, so the controls show empty values.
            if (dataSource == null)
            {
                dataSource = new PaymentType();
            }

            Rainbow.Windows.Forms.DataBind.DataBindinger.Binding(panelEdit, dataSource);
        }



        /// <summary>
        /// 初始化编辑控件只读属性
        /// </summary>
        /// <param name="readOnly"></param>
        private void InitializeEditControlReadOnly(bool readOnly)
        {
            Title.Properties.ReadOnly = readOnly;
            // The navigator shows only while read-only, so the user cannot move to another record
            // in the middle of an edit.
            dataNavigator.Visible = readOnly;
        }
        #endregion




        #endregion
    
        #region 事件

        /// <summary>
        /// 窗体打开事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // In New, OnStateChanged has already bound a fresh entity. Binding the current entity
            // here would replace it with an existing record.
            if (_state != EditFormState.New)
                InitializeEditControl(ListSource.CurrentEntity);
            base.OnLoad(e);
        }

        /// <summary>
        /// 状态改变
        /// </summary>
        protected void OnStateChanged()
        {
            // Any state not listed in the switch leaves this false, so the form is treated as
            // read-only.
            bool isEditEnabled = false;
            switch (_state)
            {
                case EditFormState.New:
                    EditEntity = new PaymentType();
                    InitializeEditControl(EditEntity);
                    isEditEnabled = true;
                    break;
                case EditFormState.Edit:
                    // Edit binds the list's own instance, so typed changes go straight into the
                    // object in the list. Cancel undoes them by refreshing that object from
                    // Session.
                    EditEntity = ListSource.CurrentEntity;
                    InitializeEditControl(EditEntity);
                    isEditEnabled = true;
                    break;
                case EditFormState.Browse:
                    InitializeEditControl(ListSource.CurrentEntity);
                    isEditEnabled = false;
                    break;
                default:
                    break;
            }
            InitializeEditControlReadOnly(!isEditEnabled);

            ToolbarManager.ChangeButtonEnabled(barManager1, !isEditEnabled);
            // This second call runs after the general one and passes the inverse flag for the
            // buttons captioned 保存 and 取消. Their enabled state is always the opposite of the other
            // buttons.
            ToolbarManager.ChangeButtonEnabled(barManager1, isEditEnabled, "保存", "取消");
        }


        /// <summary>
        /// 新建 按钮
        /// 切换到新建 状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            State = EditFormState.New;
        }

        /// <summary>
        /// 修改 按钮
        /// 切换到编辑 状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no current record there is nothing to edit, so the state stays as it was.
            if (ListSource.CurrentEntity == null)
                return;
            EditEntity = ListSource.CurrentEntity;
            State = EditFormState.Edit;
        }

        /// <summary>
        /// 删除 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ListSource.CurrentEntity == null)
                return;
            if (MsgBox.Show("真的要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.No)
                return;

            // The record is deleted and flushed before it is removed from the list. The list
            // therefore still holds it if the delete throws.
            Session.Delete(ListSource.CurrentEntity);
            Session.Flush();
            ListSource.RemoveCurrent();
            // This rebinds to whatever record is now current, or to a blank entity if the list
            // became empty.
            InitializeEditControl();
        }


        /// <summary>
        /// 保存 按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!validateController.Validate())
                return;

            switch (_state)
            {
                case EditFormState.New:
                    EditEntity.CreatedBy = AppInfo.User.UserName;
                    EditEntity.CreatedAt = DateTime.Now;
                    EditEntity.UpdatedBy = AppInfo.User.UserName;
                    EditEntity.UpdatedAt = DateTime.Now;
                    // The new entity joins the list and becomes current. When State switches to
                    // Browse below, OnStateChanged then binds this saved record rather than the
                    // record shown before New was clicked.
                    ListSource.Add(EditEntity);
                    ListSource.MoveLast();
                    break;
                case EditFormState.Edit:
                    EditEntity.UpdatedBy = AppInfo.User.UserName;
                    EditEntity.UpdatedAt = DateTime.Now;
                    break;
                default:
                    break;
            }
            // SaveOrUpdate handles both branches: it inserts the new entity for New and updates
            // the existing one for Edit. Flush writes the change at once.
            Session.SaveOrUpdate(EditEntity);
            Session.Flush();
            // EditEntity is cleared before leaving the edit states, so no later step holds the
            // saved instance as pending work.
            EditEntity = null;
            State = EditFormState.Browse;



        }



        /// <summary>
        /// 取消 按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MsgBox.Show("真的取消编辑吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.No)
                return;

            if (_state == EditFormState.Edit)
            {
                // Refresh reloads the bound entity from the database, which discards the values
                // data binding wrote into it. New needs no refresh because its entity was never
                // added to the list.
                Session.Refresh(ListSource.CurrentEntity, NHibernate.LockMode.Read);
            }
            EditEntity = null;
            // Browse rebinds the panel to the list's current entity, which replaces any blank New
            // entity on screen.
            State = EditFormState.Browse;



        }
        #endregion

        #region 控件事件

        void panelEdit_DoubleClick(object sender, EventArgs e)
        {
            // This passes the form and its toolbar manager to frmMain.GetDetailFormPermissions,
            // with two null arguments.
            frmMain.GetDetailFormPermissions(null, null, this, barManager1);
        }

      

        #endregion

        #region 自动生成代码

        #region 字段

        private System.ComponentModel.IContainer components = null;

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
        private ValidateController validateController;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.TableLayoutPanel panelEdit;
        private Bar bar1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit Title;
        private DevExpress.XtraEditors.DataNavigator dataNavigator;
        #endregion 
       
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
                // Unsubscribing keeps the shared list, which the caller passed in and may keep,
                // from calling the handler on a disposed form.
                _listSource.PositionChanged -= new EventHandler(_listSource_PositionChanged);
            }
            base.Dispose(disposing);
        }


        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPaymentType));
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSave, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound, true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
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
            this.validateController.SetEmptyMessage(this.barDockControlTop, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetLengthMessage(this.barDockControlTop, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.validateController.SetMaxLength(this.barDockControlTop, 0);
            this.validateController.SetMaxValue(this.barDockControlTop, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.barDockControlTop, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinLength(this.barDockControlTop, 0);
            this.validateController.SetMinValue(this.barDockControlTop, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.barDockControlTop, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.barDockControlTop.Size = new System.Drawing.Size(380, 25);
            this.validateController.SetTargetProperty(this.barDockControlTop, "Text");
            this.validateController.SetTypeMessage(this.barDockControlTop, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this.barDockControlTop, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // barDockControlBottom
            // 
            this.validateController.SetAllowEmpty(this.barDockControlBottom, true);
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.validateController.SetEmptyMessage(this.barDockControlBottom, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetLengthMessage(this.barDockControlBottom, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 84);
            this.validateController.SetMaxLength(this.barDockControlBottom, 0);
            this.validateController.SetMaxValue(this.barDockControlBottom, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.barDockControlBottom, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinLength(this.barDockControlBottom, 0);
            this.validateController.SetMinValue(this.barDockControlBottom, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.barDockControlBottom, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.barDockControlBottom.Size = new System.Drawing.Size(380, 0);
            this.validateController.SetTargetProperty(this.barDockControlBottom, "Text");
            this.validateController.SetTypeMessage(this.barDockControlBottom, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this.barDockControlBottom, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // barDockControlLeft
            // 
            this.validateController.SetAllowEmpty(this.barDockControlLeft, true);
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.validateController.SetEmptyMessage(this.barDockControlLeft, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetLengthMessage(this.barDockControlLeft, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 25);
            this.validateController.SetMaxLength(this.barDockControlLeft, 0);
            this.validateController.SetMaxValue(this.barDockControlLeft, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.barDockControlLeft, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinLength(this.barDockControlLeft, 0);
            this.validateController.SetMinValue(this.barDockControlLeft, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.barDockControlLeft, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 59);
            this.validateController.SetTargetProperty(this.barDockControlLeft, "Text");
            this.validateController.SetTypeMessage(this.barDockControlLeft, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this.barDockControlLeft, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // barDockControlRight
            // 
            this.validateController.SetAllowEmpty(this.barDockControlRight, true);
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.validateController.SetEmptyMessage(this.barDockControlRight, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetLengthMessage(this.barDockControlRight, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.barDockControlRight.Location = new System.Drawing.Point(380, 25);
            this.validateController.SetMaxLength(this.barDockControlRight, 0);
            this.validateController.SetMaxValue(this.barDockControlRight, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.barDockControlRight, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinLength(this.barDockControlRight, 0);
            this.validateController.SetMinValue(this.barDockControlRight, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.barDockControlRight, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 59);
            this.validateController.SetTargetProperty(this.barDockControlRight, "Text");
            this.validateController.SetTypeMessage(this.barDockControlRight, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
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
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelEdit.Controls.Add(this.Title, 1, 0);
            this.panelEdit.Controls.Add(this.label2, 0, 0);
            this.panelEdit.Controls.Add(this.dataNavigator, 1, 1);
            this.panelEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.panelEdit, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetLengthMessage(this.panelEdit, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.panelEdit.Location = new System.Drawing.Point(0, 25);
            this.validateController.SetMaxLength(this.panelEdit, 0);
            this.validateController.SetMaxValue(this.panelEdit, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.panelEdit, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinLength(this.panelEdit, 0);
            this.validateController.SetMinValue(this.panelEdit, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.panelEdit, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.RowCount = 4;
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.Size = new System.Drawing.Size(380, 59);
            this.panelEdit.TabIndex = 4;
            this.validateController.SetTargetProperty(this.panelEdit, "Text");
            this.validateController.SetTypeMessage(this.panelEdit, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this.panelEdit, Rainbow.Windows.Forms.ValidateValueType.String);
            this.panelEdit.DoubleClick += new System.EventHandler(this.panelEdit_DoubleClick);
            // 
            // Title
            // 
            this.validateController.SetAllowEmpty(this.Title, false);
            this.Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.Title, "不能为空");
            this.validateController.SetLengthMessage(this.Title, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.Title.Location = new System.Drawing.Point(103, 3);
            this.validateController.SetMaxLength(this.Title, 0);
            this.validateController.SetMaxValue(this.Title, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.Title, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinLength(this.Title, 0);
            this.validateController.SetMinValue(this.Title, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.Title, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(274, 20);
            this.Title.TabIndex = 0;
            this.validateController.SetTargetProperty(this.Title, "Text");
            this.validateController.SetTypeMessage(this.Title, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this.Title, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // label2
            // 
            this.validateController.SetAllowEmpty(this.label2, true);
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController.SetEmptyMessage(this.label2, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetLengthMessage(this.label2, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.validateController.SetMaxLength(this.label2, 0);
            this.validateController.SetMaxValue(this.label2, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.label2, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinLength(this.label2, 0);
            this.validateController.SetMinValue(this.label2, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.label2, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 27);
            this.label2.TabIndex = 17;
            this.validateController.SetTargetProperty(this.label2, "Text");
            this.label2.Text = "付款 方式：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.validateController.SetTypeMessage(this.label2, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this.label2, Rainbow.Windows.Forms.ValidateValueType.String);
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
            this.validateController.SetEmptyMessage(this.dataNavigator, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetLengthMessage(this.dataNavigator, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.dataNavigator.Location = new System.Drawing.Point(103, 30);
            this.validateController.SetMaxLength(this.dataNavigator, 0);
            this.validateController.SetMaxValue(this.dataNavigator, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this.dataNavigator, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinLength(this.dataNavigator, 0);
            this.validateController.SetMinValue(this.dataNavigator, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this.dataNavigator, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.dataNavigator.Name = "dataNavigator";
            this.dataNavigator.Size = new System.Drawing.Size(123, 21);
            this.dataNavigator.TabIndex = 20;
            this.validateController.SetTargetProperty(this.dataNavigator, "Text");
            this.dataNavigator.Text = "dataNavigator1";
            this.dataNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.dataNavigator.TextStringFormat = "当前 {0} / {1}";
            this.validateController.SetTypeMessage(this.dataNavigator, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this.dataNavigator, Rainbow.Windows.Forms.ValidateValueType.String);
            // 
            // frmPaymentType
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
            this.validateController.SetEmptyMessage(this, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.validateController.SetLengthMessage(this, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.MaximizeBox = false;
            this.validateController.SetMaxLength(this, 0);
            this.validateController.SetMaxValue(this, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMaxValueMessage(this, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.MinimizeBox = false;
            this.validateController.SetMinLength(this, 0);
            this.validateController.SetMinValue(this, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetMinValueMessage(this, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.Name = "frmPaymentType";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.validateController.SetTargetProperty(this, "Text");
            this.Text = "付款方式详细";
            this.validateController.SetTypeMessage(this, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController.SetValueType(this, Rainbow.Windows.Forms.ValidateValueType.String);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.panelEdit.ResumeLayout(false);
            this.panelEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Title.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion



        #endregion


    }
}
