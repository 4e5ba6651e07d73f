/*
 * Shows and edits bill-type records from a shared bound list, with the toolbar switching the form
 * between browsing and editing. Setting State runs OnStateChanged, which picks the entity to edit,
 * binds it into panelEdit and sets which controls are editable and which buttons are on. New and
 * Edit enter an editing state, and Save or Cancel return it to None. Deletes and saves go through
 * Session with an immediate Flush, and the list in ListSource is updated to match.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Data.SQLite;
using NHibernate;
using Rainbow.Windows.Forms;
using Rainbow.Windows.Forms.DataBind;
using Ralletra.PMS.Models;

namespace Ralletra.PMS.Forms
{
    public partial class frmBillType : FormBase
    {
        /// <summary>
        /// Stays null here; InitializeComponent assigns a Container, which Dispose releases.
        /// </summary>
        private IContainer components = null;

        public frmBillType()
        {
            InitializeComponent();
            ShortcutKeyRegister.DetailFormRegister(this);
            ApplyPermission();
        }

        /// <summary>
        /// ListSource is assigned before State because OnStateChanged reads
        /// ListSource.CurrentEntity in the Edit and None states.
        /// </summary>
        public frmBillType(BindingCollection<Models.BillType> listSource, EditFormState state)
            : this()
        {
            ListSource = listSource;
            State = state;
        }

        #region 变量
        private EditFormState _state;
        private BindingCollection<Models.BillType> _listSource;

        /// <summary>
        /// Holds the entity being added or edited, and is set back to null when Save or Cancel
        /// returns the form to None.
        /// </summary>
        private Models.BillType EditEntity { get; set; }
        #endregion

        #region 初始化窗口及窗口控件
        private void InitializeEditControl()
        {
            InitializeEditControl(ListSource.CurrentEntity);
        }

        private void InitializeEditControl(BillType dataSource)
        {
            // A blank BillType is bound when there is no current record, so the fields are cleared
            // rather than keeping the previous record's values.
            if (dataSource == null)
            {
                dataSource = new BillType();
            }

            DataBindinger.Binding(panelEdit, dataSource);
        }

        private void InitializeEditControlReadOnly(bool readOnly)
        {
            Title.Properties.ReadOnly = readOnly;
            dataNavigator.Visible = readOnly;
        }

        protected override void OnLoad(EventArgs e)
        {
            // In the Add state, OnStateChanged has already bound a new entity, so rebinding the
            // current record here would replace it.
            if ((_state != EditFormState.Add))
                InitializeEditControl(ListSource.CurrentEntity);
            base.OnLoad(e);
        }
        #endregion

        #region 窗体属性
        public EditFormState State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
                OnStateChanged();
            }
        }

        public BindingCollection<Models.BillType> ListSource
        {
            get
            {
                return _listSource;
            }
            set
            {
                // The handler is removed from the old list so that list no longer calls into this
                // form; Dispose removes it for the same reason.
                if (_listSource != null)
                {
                    _listSource.PositionChanged -= _listSource_PositionChanged;
                }

                _listSource = value;
                dataNavigator.DataSource = _listSource;

                if (_listSource != null)
                {
                    _listSource.PositionChanged += _listSource_PositionChanged;
                }
            }
        }

        private void _listSource_PositionChanged(object sender, EventArgs e)
        {
            // Moving through the list rebinds only when browsing, so the navigator cannot replace
            // the entity being edited.
            if (_state == EditFormState.None)
            {
                InitializeEditControl(ListSource.CurrentEntity);
            }
        }

        protected void OnStateChanged()
        {
            // In Add and Edit this flag is true; it is passed negated, which leaves Title editable
            // and hides the navigator, and passed as is for the Save and Cancel buttons.
            var readOnly = false;

            switch (_state)
            {
                case EditFormState.Add:
                    EditEntity = new Models.BillType();
                    InitializeEditControl(EditEntity);
                    readOnly = true;
                    break;
                case EditFormState.Edit:
                    // Edit binds the list's own entity, so typed values go straight into that
                    // object.
                    EditEntity = ListSource.CurrentEntity;
                    InitializeEditControl(EditEntity);
                    readOnly = true;
                    break;
                case EditFormState.None:
                    InitializeEditControl(ListSource.CurrentEntity);
                    readOnly = false;
                    break;
            }

            InitializeEditControlReadOnly(!readOnly);
            ToolbarManager.ChangeButtonEnabled(barManager1, !readOnly);

            ToolbarManager.ChangeButtonEnabled(barManager1, readOnly, "保存", "取消");
        }
        #endregion

        #region New、Edit、Delete 事件
        private void butNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            State = EditFormState.Add;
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
            if (MsgBox.Show("真的要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            // The record is deleted and flushed before it is removed from the list; the fields are
            // then rebound to whichever record becomes current.
            Session.Delete(ListSource.CurrentEntity);
            Session.Flush();

            ListSource.RemoveCurrent();
            InitializeEditControl();
        }
        #endregion

        #region Save、Cancel 事件
        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!validateController.Validate()) return;

            switch (_state)
            {
                case EditFormState.Add:
                    EditEntity.CreatedBy = AppInfo.User.UserName;
                    EditEntity.CreatedAt = DateTime.Now;
                    EditEntity.UpdatedBy = AppInfo.User.UserName;
                    EditEntity.UpdatedAt = DateTime.Now;

                    ListSource.Add(EditEntity);
                    // Moving to the last position makes the navigator show the record just added.
                    ListSource.MoveLast();
                    break;
                case EditFormState.Edit:
                    EditEntity.UpdatedBy = AppInfo.User.UserName;
                    EditEntity.UpdatedAt = DateTime.Now;
                    break;
            }

            Session.SaveOrUpdate(EditEntity);
            Session.Flush();

            EditEntity = null;
            // Returning to None rebinds the current record and switches the controls and buttons
            // back to browsing.
            State = EditFormState.None;
        }

        private void btnCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MsgBox.Show("真的取消编辑吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            if (_state == EditFormState.Edit)
            {
                // Because Edit changed the list's entity in place, it is reloaded with Refresh to
                // drop the unsaved values; in Add the new entity was never put into the list, so
                // nothing needs reloading.
                Session.Refresh(ListSource.CurrentEntity, LockMode.Read);
            }

            EditEntity = null;
            State = EditFormState.None;
        }
        #endregion

        private void panelEdit_DoubleClick(object sender, EventArgs e)
        {
            frmMain.GetDetailFormPermissions(null, null, this, barManager1);
        }
    }
}
