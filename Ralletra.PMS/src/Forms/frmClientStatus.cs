/*
 * Edits ClientStatus records held in a shared BindingCollection. The toolbar buttons move the form
 * between New, Edit and ViewData by assigning State, and each assignment runs OnStateChanged,
 * which rebinds panelEdit, sets the editors' read-only state and switches which toolbar buttons
 * are enabled. Save and delete write through Session and then Flush. The data navigator changes
 * the list position, and the panel follows that position only in ViewData. ListSource must be set
 * before State, because the Edit branch reads ListSource.CurrentEntity.
 */
using System;
using System.ComponentModel;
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
    public partial class frmClientStatus : FormBase
    {
        #region 窗体的声明

        private EditFormState _state;
        /// <summary>
        /// Holds the object being edited: a fresh ClientStatus in New, which joins the list only on
        /// save, or the list's current entity in Edit. It is reset to null after a save or a
        /// cancel.
        /// </summary>
        private Models.ClientStatus _editEntity;
        public EditFormState State
        {
            get
            {
                return _state;
            }
            set
            {
                // Assigning the same state again still runs OnStateChanged and rebinds the panel.
                _state = value;
                OnStateChanged();
            }
        }

        private BindingCollection<Models.ClientStatus> _listSource;
        private Models.ClientStatus EditEntity
        {
            get { return _editEntity; }
            set { _editEntity = value; }
        }

        /// <summary>
        /// 窗体填满状态时显示的业务对象
        /// </summary>
        public Models.ClientStatus CurrentEntity
        {
            get { return ListSource.CurrentEntity; }
        }

        /// <summary>
        /// 细单窗体的列表数据源
        /// </summary>
        public BindingCollection<Models.ClientStatus> ListSource
        {
            get { return _listSource; }
            set
            {
                _listSource = value;
                // The navigator shares this list, so its buttons move the list position and raise
                // PositionChanged.
                dataNavigator.DataSource = _listSource;

                if (_listSource != null)
                {
                    _listSource.PositionChanged += _listSource_PositionChanged;
                }
            }
        }
        void _listSource_PositionChanged(object sender, EventArgs e)
        {
            // During New or Edit a position change must not replace the entity bound to the panel,
            // so the rebind happens only when viewing.
            if (_state == EditFormState.ViewData)
            {
                InitializeEditControl(ListSource.CurrentEntity);
            }
        }
        #endregion

        #region 窗体的初始化

        /// <summary>
        /// 窗体默认构造函数
        /// </summary>
        public frmClientStatus()
        {
            InitializeComponent();
            ShortcutKeyRegister.DetailFormRegister(this);
            ApplyPermission();
        }

        /// <summary>
        /// 窗体带初始化的构造函数
        /// </summary>
        /// <param name="listSource">数据源</param>
        /// <param name="state">新增or编辑</param>
        public frmClientStatus(
            BindingCollection<Models.ClientStatus> listSource,
            EditFormState state)
            : this()
        {
            // ListSource is set first because the State setter may reach OnStateChanged's Edit
            // branch, which dereferences ListSource.
            ListSource = listSource;
            State = state;
        }

        /// <summary>
        /// 给编辑控件绑定数据源
        /// </summary>
        private void InitializeEditControl()
        {
            InitializeEditControl(CurrentEntity);
        }
        /// <summary>
        /// 给编辑控件绑定数据源
        /// </summary>
        private void InitializeEditControl(Models.ClientStatus dataSource)
        {
            // A null entity, for example after the last row is deleted, is replaced by a blank
            // ClientStatus so the editors clear. That object is not added to the list.
            if (dataSource == null)
            {
                dataSource = new Models.ClientStatus();
            }

            panelEdit.Binding(dataSource);
        }

        /// <summary>
        /// 设置编辑控件的只读状态
        /// </summary>
        private void InitializeEditControlReadOnly(bool readOnly)
        {
            Title.Properties.ReadOnly = readOnly;
            // The navigator is shown only while read-only, so the position cannot move in the
            // middle of an edit.
            dataNavigator.Visible = readOnly;
        }

        protected override void OnLoad(EventArgs e)
        {
            // In New, OnStateChanged has already bound a fresh entity, and rebinding CurrentEntity
            // here would overwrite it.
            if (_state != EditFormState.New)
                InitializeEditControl(CurrentEntity);
            base.OnLoad(e);
        }
        #endregion

        /// <summary>
        /// 当编辑状态改变时此方法被调用
        /// </summary>
        protected void OnStateChanged()
        {
            bool editMode = false;
            switch (_state)
            {
                case EditFormState.New:
                    EditEntity = new Models.ClientStatus();
                    InitializeEditControl(EditEntity);
                    editMode = true;
                    break;
                case EditFormState.Edit:
                    EditEntity = ListSource.CurrentEntity;
                    InitializeEditControl(EditEntity);
                    editMode = true;
                    break;
                case EditFormState.ViewData:
                    InitializeEditControl(CurrentEntity);
                    editMode = false;
                    break;
            }
            // The first toolbar call switches the buttons with the opposite of editMode. The
            // second, applied last, sets only the save and cancel captions to editMode.
            InitializeEditControlReadOnly(!editMode);
            ToolbarManager.ChangeButtonEnabled(barManager1, !editMode, new string[0]);
            ToolbarManager.ChangeButtonEnabled(barManager1, editMode, new string[] { "保存", "取消" });
        }

        #region 按钮Click事件

        private void butNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            State = EditFormState.New;
        }

        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ListSource.CurrentEntity == null) return;

            EditEntity = ListSource.CurrentEntity;
            State = EditFormState.Edit;
        }

        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ListSource.CurrentEntity == null) return;

            if (MsgBox.Show("真的要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // The row is deleted and flushed first, and then removed from the list. The panel is
            // rebound to whatever becomes current, or to a blank entity if none remains.
            Session.Delete(ListSource.CurrentEntity);
            Session.Flush();

            ListSource.RemoveCurrent();
            InitializeEditControl();
        }

        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!validateController.Validate()) return;

            switch (_state)
            {
                case EditFormState.New:
                    // A new record receives both creation and update stamps. MoveLast makes it
                    // current, so the ViewData rebind below shows it.
                    EditEntity.CreatedBy = AppInfo.User.UserName;
                    EditEntity.CreatedAt = DateTime.Now;
                    EditEntity.UpdatedBy = AppInfo.User.UserName;
                    EditEntity.UpdatedAt = DateTime.Now;
                    ListSource.Add(EditEntity);
                    ListSource.MoveLast();
                    break;
                case EditFormState.Edit:
                    EditEntity.UpdatedBy = AppInfo.User.UserName;
                    EditEntity.UpdatedAt = DateTime.Now;
                    break;
            }
            // SaveOrUpdate covers both branches: it inserts the new entity or updates the edited
            // one.
            Session.SaveOrUpdate(EditEntity);
            Session.Flush();

            EditEntity = null;
            State = EditFormState.ViewData;
        }

        private void btnCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MsgBox.Show("真的取消编辑吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // In Edit the panel was bound to the list's own entity, so typed changes are already
            // on it. Refresh reloads it from the database to drop them. In New the fresh entity
            // was never added, so it is simply discarded.
            InitializeEditControl(CurrentEntity);
            if (_state == EditFormState.Edit)
            {
                Session.Refresh(CurrentEntity, NHibernate.LockMode.Read);
            }
            EditEntity = null;
            State = EditFormState.ViewData;
        }

        #endregion



        private void panelEdit_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the panel passes this form and its bar manager to
            // frmMain.GetDetailFormPermissions.
            frmMain.GetDetailFormPermissions(null, null, this, barManager1);

        }
    }
}
