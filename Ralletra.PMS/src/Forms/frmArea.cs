/*
 * Shows one Area record at a time and switches between viewing, creating and updating it through
 * the State property. Each State assignment runs OnStateChanged, which binds the panelEdit editors
 * through DataBindinger to a new Area or to the list's current entity, then sets the editors'
 * read-only flag and which toolbar buttons are enabled. Save and delete go through the NHibernate
 * Session and flush at once. ListSource must be assigned before State, because OnStateChanged
 * reads ListSource.CurrentEntity for Update and ReadOnly.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using NHibernate;
using NHibernate.Linq;
using Rainbow.Windows.Forms;
using System.Linq;
using Ralletra.PMS.Models;
using Rainbow.Windows.Forms.DataBind;

namespace Ralletra.PMS.Forms
{
    public partial class frmArea : FormBase
    {
        #region Properties

        /// <summary>
        /// Assign through State rather than directly so OnStateChanged runs.
        /// </summary>
        private EditFormState _state;
        private BindingCollection<Area> _listSource;

        /// <summary>
        /// The Area being created or updated; save and cancel set it to null before returning to
        /// ReadOnly.
        /// </summary>
        private Area EditEntity { get; set; }

        public EditFormState State
        {
            get { return _state; }
            set
            {
                _state = value;
                OnStateChanged();
            }
        }

        public BindingCollection<Area> ListSource
        {
            get { return _listSource; }
            set
            {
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
            // Position changes rebind the editors only in ReadOnly, so moving the list during New
            // or Update leaves the editors on EditEntity.
            if (_state == EditFormState.ReadOnly)
            {
                InitializeEditControl(ListSource.CurrentEntity);
            }
        }

        #endregion

        #region Constructors

        public frmArea()
        {
            InitializeComponent();
            ShortcutKeyRegister.DetailFormRegister(this);
            ApplyPermission();
        }
        /// <summary>
        /// ListSource is assigned first because the State setter immediately reads
        /// ListSource.CurrentEntity.
        /// </summary>
        public frmArea(BindingCollection<Area> listSource, EditFormState state)
            : this()
        {
            ListSource = listSource;
            State = state;
        }

        #endregion

        #region Private Methods

        private void InitializeEditControl()
        {
            InitializeEditControl(ListSource.CurrentEntity);
        }

        private void InitializeEditControl(Area dataSource)
        {
            // When the list has no current entity, a blank Area is bound so the editors show empty
            // values.
            if (dataSource == null)
            {
                dataSource = new Area();
            }
            DataBindinger.Binding(panelEdit, dataSource);
        }

        private void InitializeEditControlReadOnly(bool readOnly)
        {
            Title.Properties.ReadOnly = readOnly;
            Address.Properties.ReadOnly = readOnly;
            Phone.Properties.ReadOnly = readOnly;
            Remark.Properties.ReadOnly = readOnly;
            // The navigator is hidden while editing, so the user cannot page away from the record
            // being changed.
            dataNavigator.Visible = readOnly;
        }
        #endregion

        #region Override
        protected override void OnLoad(EventArgs e)
        {
            // In New, OnStateChanged has already bound a fresh Area, and rebinding the current
            // entity here would replace it.
            if (_state != EditFormState.New)
                InitializeEditControl(ListSource.CurrentEntity);
            base.OnLoad(e);
        }
        protected void OnStateChanged()
        {
            bool editable = false;
            switch (_state)
            {
                case EditFormState.New:
                    EditEntity = new Area();
                    InitializeEditControl(EditEntity);
                    editable = true;
                    break;
                case EditFormState.Update:
                    EditEntity = ListSource.CurrentEntity;
                    InitializeEditControl(EditEntity);
                    editable = true;
                    break;
                case EditFormState.ReadOnly:
                    InitializeEditControl(ListSource.CurrentEntity);
                    editable = false;
                    break;
            }
            InitializeEditControlReadOnly(!editable);
            // The first call sets every button to !editable and the second overrides Save and
            // Cancel, so editing enables only those two; this order is required.
            ToolbarManager.ChangeButtonEnabled(barManager1, !editable);
            ToolbarManager.ChangeButtonEnabled(barManager1, editable, "保存", "取消");
        }
        #endregion

        #region Button Event
        private void butNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            State = EditFormState.New;
        }

        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ListSource.CurrentEntity == null)
                return;
            EditEntity = ListSource.CurrentEntity;
            State = EditFormState.Update;
        }

        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ListSource.CurrentEntity == null)
                return;

            var buildingQueryable = from item in Session.Query<Building>()
                                    where item.AreaId == ListSource.CurrentEntity.Id
                                    select item;
            // Deletion is refused while any Building has this Area's Id as its AreaId.
            if (buildingQueryable.Count() > 0)
            {
                MsgBox.ShowInformation(string.Format("当前小区已经使用，不能删除！"));
                return;
            }

            if (MsgBox.Show("真的要删除吗？", "提示", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.No) return;
            // The row is deleted and flushed before it leaves the list, so an exception from Flush
            // leaves the list unchanged.
            Session.Delete(ListSource.CurrentEntity);
            Session.Flush();
            ListSource.RemoveCurrent();
            // Rebinds to the entity that is now current, or to a blank Area if the list became
            // empty.
            InitializeEditControl();
        }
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
                    // A new entity is appended and made current, so the ReadOnly view shows it
                    // after saving.
                    ListSource.Add(EditEntity);
                    ListSource.MoveLast();
                    break;
                case EditFormState.Update:
                    EditEntity.UpdatedBy = AppInfo.User.UserName;
                    EditEntity.UpdatedAt = DateTime.Now;
                    break;
            }
            // SaveOrUpdate handles both cases: an insert for New and an update for Update.
            Session.SaveOrUpdate(EditEntity);
            Session.Flush();
            EditEntity = null;
            State = EditFormState.ReadOnly;
        }
        private void btnCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MsgBox.Show("真的取消编辑吗？", "提示", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.No) return;
            if (_state == EditFormState.Update)
            {
                // The editors were bound straight to the list's entity, so Refresh reloads it from
                // the database to discard the unsaved edits.
                Session.Refresh(ListSource.CurrentEntity, LockMode.Read);
            }
            EditEntity = null;
            State = EditFormState.ReadOnly;
        }

        #endregion

        // 设置权限
        private void panelEdit_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the edit panel applies detail-form permissions to this form's
            // toolbar.
            frmMain.GetDetailFormPermissions(null, null, this, barManager1);
        }
    }

}
