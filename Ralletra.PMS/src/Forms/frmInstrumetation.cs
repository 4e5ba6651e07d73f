/*
 * Runs a detail dialog for Instrumetation records over a shared binding collection, with three
 * states: View, New and Edit. Setting State calls OnStateChanged, which binds panelEdit to the
 * right entity, sets the editors' read-only flags and sets which toolbar buttons are enabled. New
 * and Edit enter editing. Save persists through Session and returns to View. Cancel returns to
 * View, reloading the edited record from the database first. In View, moving the navigator rebinds
 * the panel to the new current record.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using NHibernate.Linq;
using Rainbow.Windows.Forms;
using Rainbow.Framework;
using Rainbow.Windows.Forms.DataBind;

using Ralletra.PMS.Models;

namespace Ralletra.PMS.Forms
{
    public partial class frmInstrumetation : FormBase
    {
        /// <summary>
        /// Set on entering New or Edit and cleared after Save or Cancel; Save writes exactly this
        /// object.
        /// </summary>
        Ralletra.PMS.Models.Instrumetation EditEntity { get; set; }

        EditFormState _state;
        /// <summary>
        /// The setter calls OnStateChanged even when the value is unchanged, so assigning View
        /// again still rebinds the panel and resets the buttons.
        /// </summary>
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

        BindingCollection<Ralletra.PMS.Models.Instrumetation> _listSource;
        public BindingCollection<Ralletra.PMS.Models.Instrumetation> ListSource
        {
            get
            {
                return _listSource;

            }
            set
            {
                _listSource = value;
                // The navigator pages through this same collection, so its position drives
                // CurrentEntity; the PositionChanged handler is attached only when the collection
                // is non-null.
                this.dataNavigator.DataSource = _listSource;
                if (_listSource != null)
                {
                    _listSource.PositionChanged += new EventHandler(_listSource_PositionChanged);
                }
            }
        }

        void _listSource_PositionChanged(object sender, EventArgs e)
        {
            // Rebinding only in View keeps navigation from replacing the editors' contents while
            // an unsaved New or Edit entity is bound.
            if (_state == EditFormState.View)
            {
                InitializeEditControl(this.ListSource.CurrentEntity);
            }
        }

        public frmInstrumetation()
        {
            // Must run first, because the calls below use the toolbar and the lookup editor.
            InitializeComponent();

            ShortcutKeyRegister.DetailFormRegister(this);

            ApplyPermission();
            FeeStandardBinding();
        }

        public frmInstrumetation(BindingCollection<Ralletra.PMS.Models.Instrumetation> listSource, EditFormState state)
            : this()
        {
            // ListSource is assigned before State because the Edit and View branches of
            // OnStateChanged read ListSource.CurrentEntity.
            ListSource = listSource;
            State = state;
        }

        private void FeeStandardBinding()
        {
            // 绑定下拉
            var list = Session.Query<FeeStandard>()
                            .Where(item => item.MeasureType == (int)CalcMeasure.Meter && item.RecordTypeId != null)
                            .ToList();
            // The lookup shows FeeCategoryTitle and stores Id (set in the designer); it offers
            // only meter-measured fee standards that have a RecordTypeId.
            this.FeeStandardId.Properties.DataSource = list;
        }

        //Initialize the edit control with listsource.CurrentEntity
        //because it can satisfy databind automatically
        private void InitializeEditControl()
        {
            InitializeEditControl(ListSource.CurrentEntity);
        }

        //initialize the control according to datasource
        //provided by method arguments
        private void InitializeEditControl(Ralletra.PMS.Models.Instrumetation dataSource)
        {
            // An empty list gives a null current entity; binding a blank instance clears the
            // editors instead.
            if (dataSource == null)
            {
                dataSource = new Ralletra.PMS.Models.Instrumetation();
            }

            panelEdit.Binding(dataSource);
        }

        private void InitializeEditControlReadOnly(bool readOnly)
        {
            //设置所有的控件只读和可见性
            Title.Properties.ReadOnly = readOnly;
            FeeStandardId.Properties.ReadOnly = readOnly;
            Remark.Properties.ReadOnly = readOnly;
            // The navigator is hidden while editing, so the user cannot move to another record
            // mid-edit.
            this.dataNavigator.Visible = readOnly;
        }

        protected override void OnLoad(EventArgs e)
        {
            // In New, OnStateChanged has already bound a fresh entity, and rebinding to the
            // current record here would replace it.
            if (_state != EditFormState.New)
                InitializeEditControl(ListSource.CurrentEntity);//绑定数据

            base.OnLoad(e);
        }

        //state transition
        protected void OnStateChanged()
        {
            bool enabled = false;

            switch (_state)
            {
                case EditFormState.New:
                    EditEntity = new Ralletra.PMS.Models.Instrumetation();
                    InitializeEditControl(EditEntity);
                    enabled = true;
                    break;
                case EditFormState.Edit:
                    EditEntity = ListSource.CurrentEntity;
                    InitializeEditControl(EditEntity);
                    enabled = true;
                    break;
                case EditFormState.View:
                    InitializeEditControl(ListSource.CurrentEntity);
                    enabled = false;
                    break;
            }

            // enabled is true only in New and Edit, so the editors are writable only there.
            InitializeEditControlReadOnly(!enabled);

            // 设置按钮是否可用
            barManager1.ChangeButtonEnabled(!enabled);//保存 新建 修改 删除按钮可用
            // This comes after the broad call so that Save and Cancel end up enabled exactly when
            // editing.
            barManager1.ChangeButtonEnabled(enabled, "保存", "取消");//保存 取消按钮可用
        }

        private void butNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            State = EditFormState.New;
        }

        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no current record there is nothing to edit, so the state stays unchanged.
            if (ListSource.CurrentEntity == null)
                return;

            EditEntity = ListSource.CurrentEntity;
            State = EditFormState.Edit;
        }

        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ListSource.CurrentEntity == null)
                return;

            #region  if 已经使用中则无法删除
            // Any InstrumetationClient row that references this Id blocks deletion.
            int cnt = Session.Query<InstrumetationClient>().Where(item => item.InstrumetationId == ListSource.CurrentEntity.Id).Count();
            if (cnt > 0)
            {
                MsgBox.ShowInformation("已经使用，不能删除！");
                return;
            }
            #endregion

            if (MsgBox.Show("真的要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // The delete is flushed before the record leaves the list. The panel then rebinds to
            // whatever becomes current, or to a blank entity if the list is now empty.
            Session.Delete(ListSource.CurrentEntity);
            Session.Flush();
            ListSource.RemoveCurrent();
            InitializeEditControl();
        }

        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // If validation fails, nothing is stamped or saved and the state stays unchanged.
            if (!validateController.Validate())
                return;

            switch (_state)
            {
                case EditFormState.New:
                    EditEntity.CreatedBy = AppInfo.User.UserName;
                    EditEntity.CreatedAt = DateTime.Now;
                    EditEntity.UpdatedBy = AppInfo.User.UserName;
                    EditEntity.UpdatedAt = DateTime.Now;
                    // The new entity is appended and made current, so the View rebind at the end
                    // shows it.
                    ListSource.Add(EditEntity);
                    ListSource.MoveLast();
                    break;
                case EditFormState.Edit:
                    EditEntity.UpdatedBy = AppInfo.User.UserName;
                    EditEntity.UpdatedAt = DateTime.Now;
                    break;
            }

            // SaveOrUpdate inserts a new entity or updates an edited one; Flush writes it
            // immediately.
            Session.SaveOrUpdate(EditEntity);
            Session.Flush();
            EditEntity = null;
            // Returning to View rebinds to ListSource.CurrentEntity and restores the button
            // states.
            State = EditFormState.View;
        }

        private void btnCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MsgBox.Show("真的取消编辑吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            if (_state == EditFormState.Edit)
            {
                // Edit binds the list's own entity, so changes typed into the editors are already
                // on it; Refresh reloads it from the database to discard them. A New entity was
                // never added to the list, so it needs no refresh.
                Session.Refresh(ListSource.CurrentEntity, NHibernate.LockMode.Read);
            }

            EditEntity = null;
            State = EditFormState.View;
        }

        private void panelEdit_DoubleClick(object sender, EventArgs e)
        {
            //刷新按钮
            frmMain.GetDetailFormPermissions(null, null, this, this.barManager1);
        }



    }
}
