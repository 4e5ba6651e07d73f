/*
 * Shows one Staff record at a time and lets the user add, edit or delete it. Setting State runs
 * OnStateChanged, which binds panelEdit to the right entity, locks or unlocks the editors and
 * switches the toolbar buttons. ListSource feeds the navigator; in View mode, moving it rebinds
 * the panel to the new current record. Save stamps the audit fields and flushes through Session
 * before going back to View. Cancel reloads an edited record from the database before going back
 * to View.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ralletra.PMS.Localization;
using Ralletra.PMS.Localization.Dev.Chinese;
using Ralletra.PMS.Models;
using NHibernate.Linq;
using Rainbow.Windows.Forms;
using Rainbow.Windows.Forms.DataBind;

namespace Ralletra.PMS.Forms
{
    /// <summary>
    /// 职员信息详细
    /// </summary>
    public partial class frmStaff : FormBase
    {
        /// <summary>
        /// Holds the record being added or edited; it is set to null again after Save or Cancel.
        /// </summary>
        private Staff EditEntity { get; set; }

        /// <summary>
        /// 编辑状态
        /// </summary>
        public EditFormState State
        {
            set
            {
                _state = value;
                // Runs even when the value is unchanged, so setting View again still rebinds the
                // panel and locks the editors.
                OnStateChanged();
            }
            get { return _state; }
        }

        /// <summary>
        /// 数据源（导航条）
        /// </summary>
        public BindingCollection<Staff> ListSource
        {
            get
            {
                return _listSource;
            }
            set
            {
                _listSource = value;
                dataNavigator.DataSource = _listSource; // 数据源绑定导航控件

                // A null collection clears the navigator and is not subscribed to.
                if (_listSource != null)
                {
                    _listSource.PositionChanged += _listSource_PositionChanged;
                }
            }
        }

        /// <summary>
        /// Rebinds only in View. During Add or Edit the panel stays on EditEntity, and the
        /// navigator is hidden anyway.
        /// </summary>
        private void _listSource_PositionChanged(object sender, EventArgs e)
        {
            // 如果是查看模式
            if (_state == EditFormState.View)
            {
                // 初始化编辑控件
                InitializeEditControl(ListSource.CurrentEntity);
            }
        }

        /// <summary>
        /// 构造函数1
        /// </summary>
        public frmStaff()
        {
            InitializeComponent();
            ShortcutKeyRegister.DetailFormRegister(this); // 注册快捷键
            ApplyPermission();             // 应用权限
            SexyBinding();
        }

        /// <summary>
        /// 构造函数2
        /// </summary>
        /// <param name="listSource">导航条数据录入</param>
        /// <param name="state">界面状态</param>
        public frmStaff(BindingCollection<Staff> listSource, EditFormState state)
            : this()
        {
            // ListSource must be set before State, because OnStateChanged reads
            // ListSource.CurrentEntity in Edit and View.
            ListSource = listSource;
            State = state;
        }

        private void SexyBinding()
        {
            var sexyList = Session.Query<Staff>().Select(item => item.Sexy).Distinct().ToList();
            // Formatting with "{0}" turns null into an empty string, so null and blank values are
            // dropped. For stored values "男", null and " ", only "男" is offered.
            var sexyArray = sexyList.Where(x => !string.IsNullOrEmpty(string.Format("{0}", x).Trim())).ToArray();
            Sexy.Properties.Items.AddRange(sexyArray);
        }

        /// <summary>
        /// 初始化编辑控件
        /// </summary>
        private void InitializeEditControl()
        {
            InitializeEditControl(ListSource.CurrentEntity);
        }

        /// <summary>
        /// 初始化编辑控件
        /// </summary>
        private void InitializeEditControl(Staff dataSource)
        {
            // An empty list has no current entity, so a blank Staff is bound to clear the editors.
            if (dataSource == null)
            {
                dataSource = new Staff();
            }

            DataBindinger.Binding(panelEdit, dataSource);
        }


        // 初始化编辑控件只读
        private void InitializeEditControlReadOnly(bool readOnly)
        {
            FullName.Properties.ReadOnly = readOnly;

            Sexy.Properties.ReadOnly = readOnly;

            Age.Properties.ReadOnly = readOnly;

            Phone.Properties.ReadOnly = readOnly;

            Remark.Properties.ReadOnly = readOnly;

            // The navigator shows only while the editors are read-only, so the user cannot move to
            // another record mid-edit.
            dataNavigator.Visible = readOnly;
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // In Add, OnStateChanged has already bound a new Staff; binding the current record
            // here would replace it.
            if (_state != EditFormState.Add)
                InitializeEditControl(ListSource.CurrentEntity);

            base.OnLoad(e);
        }

        /// <summary>
        /// 状态改变时触发的事件
        /// </summary>
        protected void OnStateChanged()
        {
            // Only Add and Edit unlock the editors; any other state stays read-only.
            bool changeEditState = false;
            switch (_state)
            {
                case EditFormState.Add:       // 增加状态
                    EditEntity = new Staff();
                    InitializeEditControl(EditEntity);
                    changeEditState = true;
                    break;
                case EditFormState.Edit:      // 编辑状态
                    EditEntity = ListSource.CurrentEntity;
                    InitializeEditControl(EditEntity);
                    changeEditState = true;
                    break;
                case EditFormState.View:      // 查看状态
                    InitializeEditControl(ListSource.CurrentEntity);
                    changeEditState = false;
                    break;
            }

            // 控制编辑控件只读
            InitializeEditControlReadOnly(!changeEditState);

            // 增加、编辑、删除按钮只有在查看状态下才打开
            ToolbarManager.ChangeButtonEnabled(barManager1, !changeEditState);
            ToolbarManager.ChangeButtonEnabled(barManager1, changeEditState, "保存", "取消");
        }

        #region 按钮事件

        // 新建按钮事件
        private void butNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            State = EditFormState.Add;
        }

        // 编辑按钮事件
        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no current record there is nothing to edit, so the click is ignored.
            if (ListSource.CurrentEntity == null) return;
            EditEntity = ListSource.CurrentEntity;
            State = EditFormState.Edit;
        }

        // 删除按钮事件
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ListSource.CurrentEntity == null) return;
            if (MsgBox.Show("真的要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            // The row is removed from the database before it leaves the list. Rebinding then shows
            // the next current record, or a blank form if the list is now empty.
            Session.Delete(ListSource.CurrentEntity);
            Session.Flush();

            ListSource.RemoveCurrent();

            InitializeEditControl();
        }

        // 保存按钮事件
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // If validation fails, the form stays in Add or Edit and the user's input is kept.
            if (!validateController.Validate()) return;

            switch (_state)
            {
                case EditFormState.Add:
                    EditEntity.CreatedBy = AppInfo.User.UserName;
                    EditEntity.CreatedAt = DateTime.Now;
                    EditEntity.UpdatedBy = AppInfo.User.UserName;
                    EditEntity.UpdatedAt = DateTime.Now;
                    // Adding the record and moving to the end means the View rebind that follows
                    // shows the new record.
                    ListSource.Add(EditEntity);
                    ListSource.MoveLast();
                    break;
                case EditFormState.Edit:
                    EditEntity.UpdatedBy = AppInfo.User.UserName;
                    EditEntity.UpdatedAt = DateTime.Now;
                    break;
            }

            Session.SaveOrUpdate(EditEntity);
            Session.Flush();
            // Cleared before switching to View, which binds ListSource.CurrentEntity and not this
            // field.
            EditEntity = null;

            State = EditFormState.View;
        }

        // 取消按钮事件
        private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MsgBox.Show("真的取消编辑吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            if (_state == EditFormState.Edit)
            {
                // The panel was bound to the list's own object, so edits changed it directly.
                // Refresh restores its stored values. In Add, the new Staff was never added to the
                // list, so dropping it is enough.
                Session.Refresh(ListSource.CurrentEntity, NHibernate.LockMode.Read);
            }

            EditEntity = null;

            State = EditFormState.View;
        }
        #endregion

        #region 调整快捷键权限

        private void panelEdit_DoubleClick(object sender, EventArgs e)
        {
            // Passes this form and its bar manager to frmMain.GetDetailFormPermissions.
            frmMain.GetDetailFormPermissions(null, null, this, barManager1);
        }

        #endregion

    }
}
