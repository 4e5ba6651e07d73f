/*
 * Shows one fee standard at a time from a list shared with the caller and switches between browse,
 * new and edit modes. Setting State runs OnStateChanged, which chooses the entity to display,
 * enables or disables the editors, and toggles the toolbar. Save runs the validators, copies the
 * editors into EditEntity and requires the formula to compile. It then persists the entity,
 * updates the shared list and returns to browse. Delete is refused while any fee, record,
 * guarantee or owner link still refers to the standard.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using NHibernate.Linq;
using Rainbow.Windows.Forms;
using Rainbow.Windows.Forms.DataBind;
using Ralletra.PMS.Models;

namespace Ralletra.PMS.Forms
{
    /// <summary>
    /// 收费标准详细：收费项目下的单价、计量方式、收费周期和计算公式（数量、单价、业主编号）
    /// </summary>
    public partial class frmFeeStandard : FormBase
    {
        /// <summary>
        /// Holds the entity being created or edited; it is null while browsing.
        /// </summary>
        private FeeStandard EditEntity { get; set; }

        private EditFormState _state;
        /// <summary>
        /// Every assignment, including one that sets the same value again, runs OnStateChanged and
        /// so reloads the editors.
        /// </summary>
        public EditFormState State
        {
            get { return _state; }
            set
            {
                _state = value;
                OnStateChanged();
            }
        }

        /// <summary>
        /// 新建的收费标准所属的收费项目
        /// </summary>
        public FeeCategory CurrentCategory { get; set; }

        private BindingCollection<FeeStandard> _listSource;
        /// <summary>
        /// The navigator pages through this list, and its position changes refresh the editors only
        /// in browse mode. Dispose detaches the handler.
        /// </summary>
        public BindingCollection<FeeStandard> ListSource
        {
            get { return _listSource; }
            set
            {
                _listSource = value;
                dataNavigator.DataSource = _listSource;
                if (_listSource != null)
                {
                    _listSource.PositionChanged += new EventHandler(_listSource_PositionChanged);
                }
            }
        }

        void _listSource_PositionChanged(object sender, EventArgs e)
        {
            if (_state == EditFormState.Browse)
            {
                // While a new or edited entity is on screen, moving the position leaves the
                // editors alone.
                InitializeEditControl(ListSource.CurrentEntity);
            }
        }

        public frmFeeStandard()
        {
            InitializeComponent();
            ShortcutKeyRegister.DetailFormRegister(this);
            ApplyPermission();

            FeeCategoryEdit.Properties.DataSource = Session.Query<FeeCategory>().ToList();
            MeasureTypeEdit.Properties.DataSource = FeeStandard.MeasureTypeList;
            PeriodTypeEdit.Properties.DataSource = FeeStandard.PeriodTypeList;
        }

        /// <summary>
        /// ListSource must be set before State, because OnStateChanged reads
        /// ListSource.CurrentEntity in the Edit and Browse cases.
        /// </summary>
        public frmFeeStandard(BindingCollection<FeeStandard> listSource, FeeCategory category, EditFormState state)
            : this()
        {
            ListSource = listSource;
            CurrentCategory = category;
            State = state;
        }

        private void InitializeEditControl()
        {
            InitializeEditControl(ListSource.CurrentEntity);
        }

        private void InitializeEditControl(FeeStandard dataSource)
        {
            // With no current entity, the editors are bound to a blank FeeStandard rather than
            // left with old values.
            if (dataSource == null)
            {
                dataSource = new FeeStandard();
            }
            DataBindinger.Binding(panelEdit, dataSource);

            FeeCategoryEdit.EditValue = dataSource.FeeCategoryId;
            PriceEdit.EditValue = dataSource.Price;
            // The lookup works with select-item ids, so the stored measure type is converted
            // through FeeStandard. A null type shows as the empty prompt.
            MeasureTypeEdit.EditValue = dataSource.MeasureType == null ? null : (long?)FeeStandard.GetMeasureTypeSelectItemId(dataSource);
            PeriodTypeEdit.EditValue = (long?)dataSource.PeriodType;
            // The box is checked unless Enabled is exactly false.
            EnabledEdit.Checked = dataSource.Enabled != false;
        }

        private void InitializeEditControlReadOnly(bool readOnly)
        {
            FeeCategoryEdit.Properties.ReadOnly = readOnly;
            PriceEdit.Properties.ReadOnly = readOnly;
            MeasureTypeEdit.Properties.ReadOnly = readOnly;
            PeriodTypeEdit.Properties.ReadOnly = readOnly;
            CalcFunction.Properties.ReadOnly = readOnly;
            EnabledEdit.Properties.ReadOnly = readOnly;
            // The navigator is visible only when the editors are read-only, so the position cannot
            // move during New or Edit.
            dataNavigator.Visible = readOnly;
        }

        protected override void OnLoad(EventArgs e)
        {
            // In New state, OnStateChanged has already shown the fresh entity; loading the current
            // one here would overwrite it.
            if (_state != EditFormState.New) InitializeEditControl(ListSource.CurrentEntity);
            base.OnLoad(e);
        }

        protected void OnStateChanged()
        {
            bool isEditing = false;
            switch (_state)
            {
                case EditFormState.New:
                    // A new standard defaults to the category the form was opened with (if any),
                    // monthly billing, the formula 数量 * 单价, and enabled.
                    EditEntity = new FeeStandard
                    {
                        FeeCategoryId = CurrentCategory == null ? (long?)null : CurrentCategory.Id,
                        PeriodType = (int)PeriodType.Monthly,
                        CalcFunction = "数量 * 单价",
                        Enabled = true
                    };
                    InitializeEditControl(EditEntity);
                    isEditing = true;
                    break;
                case EditFormState.Edit:
                    EditEntity = ListSource.CurrentEntity;
                    InitializeEditControl(EditEntity);
                    // If the list has no current entity, the form stays read-only even though
                    // State is Edit.
                    isEditing = EditEntity != null;
                    break;
                case EditFormState.Browse:
                    InitializeEditControl(ListSource.CurrentEntity);
                    break;
            }
            InitializeEditControlReadOnly(!isEditing);
            ToolbarManager.ChangeButtonEnabled(barManager1, !isEditing);
            // The captioned call comes second, so for Save and Cancel it decides the final state:
            // enabled only while editing.
            ToolbarManager.ChangeButtonEnabled(barManager1, isEditing, "保存", "取消");
        }

        private void butNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            State = EditFormState.New;
        }

        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ListSource.CurrentEntity == null) return;
            State = EditFormState.Edit;
        }

        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ListSource.CurrentEntity == null) return;

            long id = ListSource.CurrentEntity.Id;
            // Each table is counted separately, and one reference in any of them blocks the delete
            // before the confirmation is asked.
            if (Session.Query<PeriodReceivableFee>().Count(item => item.FeeStandardId == id) > 0
                || Session.Query<RecordFeeDetail>().Count(item => item.FeeStandardId == id) > 0
                || Session.Query<TempFeeIncome>().Count(item => item.FeeStandardId == id) > 0
                || Session.Query<GuaranteeFee>().Count(item => item.FeeStandardId == id) > 0
                || Session.Query<ClientFeeStandard>().Count(item => item.FeeStandardId == id) > 0)
            {
                MsgBox.ShowInformation("收费标准已经使用，不能删除！");
                return;
            }

            if (MsgBox.Show("真的要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            Session.Delete(ListSource.CurrentEntity);
            Session.Flush();
            // The row is removed only after the delete has been flushed. The editors are then
            // reloaded from the new current item, or blanked if the list is empty.
            ListSource.RemoveCurrent();
            InitializeEditControl();
        }

        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!validateController.Validate()) return;
            // UpdateEntity does not copy the formula. CalcFunction is whatever the panel binding
            // set up in InitializeEditControl holds.
            UpdateEntity();

            //公式不能编译的不保存
            try
            {
                // A formula that fails to compile stops the save while the form is still editing.
                // In Edit, Cancel later refreshes the entity from the database to discard what
                // UpdateEntity wrote.
                Compiler.GetCalc(EditEntity);
            }
            catch (InvalidOperationException ex)
            {
                MsgBox.ShowInformation(ex.Message);
                return;
            }

            switch (_state)
            {
                case EditFormState.New:
                    EditEntity.CreatedBy = AppInfo.User.UserName;
                    EditEntity.CreatedAt = DateTime.Now;
                    EditEntity.UpdatedBy = AppInfo.User.UserName;
                    EditEntity.UpdatedAt = DateTime.Now;
                    ListSource.Add(EditEntity);
                    // MoveLast fires PositionChanged while the state is still New, so the editors
                    // are not reloaded. The switch to Browse below then shows the new entry.
                    ListSource.MoveLast();
                    break;
                case EditFormState.Edit:
                    EditEntity.UpdatedBy = AppInfo.User.UserName;
                    EditEntity.UpdatedAt = DateTime.Now;
                    ListSource.ResetCurrentItem();
                    break;
            }
            // SaveOrUpdate plus Flush writes immediately, with no explicit transaction.
            Session.SaveOrUpdate(EditEntity);
            Session.Flush();
            EditEntity = null;
            State = EditFormState.Browse;
        }

        private void UpdateEntity()
        {
            // The measure-type lookup id is resolved into both the stored MeasureType and its
            // RecordType. RecordTypeId is null when no record type matches.
            int measureTypeId = Convert.ToInt32(MeasureTypeEdit.EditValue);
            RecordType recordType = FeeStandard.GetRecordType(measureTypeId);

            EditEntity.FeeCategoryId = Convert.ToInt64(FeeCategoryEdit.EditValue);
            // The navigation reference is cleared after the id is set, so the entity carries only
            // the chosen category id.
            EditEntity.FeeCategory = null;
            EditEntity.Price = Convert.ToDouble(PriceEdit.EditValue);
            EditEntity.MeasureType = FeeStandard.GetMeasureType(measureTypeId);
            EditEntity.RecordTypeId = recordType == null ? (long?)null : recordType.Id;
            EditEntity.PeriodType = Convert.ToInt32(PeriodTypeEdit.EditValue);
            EditEntity.Enabled = EnabledEdit.Checked;
        }

        private void btnCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MsgBox.Show("真的取消编辑吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            if (_state == EditFormState.Edit)
            {
                // In Edit, edits already bound into the list's entity are discarded by reloading
                // it from the database. In New, nothing was added to the list, so dropping
                // EditEntity is enough.
                Session.Refresh(ListSource.CurrentEntity, NHibernate.LockMode.Read);
            }
            EditEntity = null;
            State = EditFormState.Browse;
        }

        private void panelEdit_DoubleClick(object sender, EventArgs e)
        {
            // Passes the list form's type name, this form and its bar manager to frmMain under the
            // caption 收费项目.
            frmMain.GetDetailFormPermissions("收费项目", typeof(frmFeeCategoryList).Name, this, barManager1);
        }
    }
}
