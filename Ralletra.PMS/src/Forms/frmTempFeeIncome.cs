/*
 * Lets the user browse, add, edit and delete temporary fee income records held in a bound list,
 * saving them through the NHibernate session. Setting State drives the form: OnStateChanged
 * creates or picks the entity being edited, rebinds the edit panel, and toggles read-only controls
 * and toolbar buttons. While editing, changes to the client, fee standard or money inputs call
 * CalcMoney, which writes receivable and actual money into the entity and the display boxes.
 * Saving validates, recalculates, stamps audit fields, persists and returns to Browse. The
 * _loading flag stops recalculation while controls are being filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using NHibernate.Linq;
using Rainbow.Windows.Forms;
using Rainbow.Windows.Forms.DataBind;
using Ralletra.PMS.Models;

namespace Ralletra.PMS.Forms
{
    /// <summary>
    /// 临时收费：业主或公司按临时性收费项目的收费标准交费，应收金额由收费标准的公式（数量、单价、业主编号）算出，减去优惠即实收金额
    /// </summary>
    public partial class frmTempFeeIncome : FormBase
    {
        /// <summary>
        /// Holds the record being edited in New or Edit state. It is null in Browse, and the change
        /// handlers check that before touching it.
        /// </summary>
        private TempFeeIncome EditEntity { get; set; }
        /// <summary>
        /// The query loads every fee standard into memory, and the temporary-type filter runs
        /// there, once per form instance.
        /// </summary>
        private List<FeeStandard> _feeStandards;
        /// <summary>
        /// Client currently shown. Its code is passed to the fee formula, or an empty string when
        /// there is none.
        /// </summary>
        private Client _client;
        /// <summary>
        /// True while InitializeEditControl fills the controls, so EditValueChanged handlers do not
        /// recalculate or write to the entity.
        /// </summary>
        private bool _loading;

        private EditFormState _state;
        public EditFormState State
        {
            get { return _state; }
            set
            {
                _state = value;
                // Assigning State, even the same value, reruns OnStateChanged. Setting New again
                // therefore discards the unsaved new entity.
                OnStateChanged();
            }
        }

        private BindingCollection<TempFeeIncome> _listSource;
        public BindingCollection<TempFeeIncome> ListSource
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
            // Only Browse follows navigation, so moving the list during an edit does not replace
            // the values being edited.
            if (_state == EditFormState.Browse)
            {
                InitializeEditControl(ListSource.CurrentEntity);
            }
        }

        public frmTempFeeIncome()
        {
            InitializeComponent();
            ShortcutKeyRegister.DetailFormRegister(this);
            ApplyPermission();

            // 临时性收费项目的收费标准
            _feeStandards = Session.Query<FeeStandard>().ToList()
                .Where(item => item.FeeCategory != null && item.FeeCategory.FeeType == (int)FeeTypes.Temporary).ToList();
            FeeStandardEdit.Properties.DataSource = _feeStandards;
        }

        public frmTempFeeIncome(BindingCollection<TempFeeIncome> listSource, EditFormState state)
            : this()
        {
            ListSource = listSource;
            State = state;
        }

        private FeeStandard SelectedFeeStandard
        {
            get
            {
                // An empty lookup becomes id 0, so FirstOrDefault returns null unless a standard
                // has that id.
                long id = FeeStandardEdit.EditValue == null ? 0 : Convert.ToInt64(FeeStandardEdit.EditValue);
                return _feeStandards.FirstOrDefault(item => item.Id == id);
            }
        }

        private void InitializeEditControl()
        {
            InitializeEditControl(ListSource.CurrentEntity);
        }

        private void InitializeEditControl(TempFeeIncome dataSource)
        {
            if (dataSource == null)
            {
                // An empty list has no current entity, so a blank entity is bound to clear the
                // controls.
                dataSource = new TempFeeIncome();
            }
            _loading = true;
            DataBindinger.Binding(panelEdit, dataSource);
            ShowClient(dataSource.ClientId.HasValue ? Session.Get<Client>(dataSource.ClientId.Value) : null);
            // FeeStandardId 0 means no standard, so the lookup is cleared rather than set to a
            // missing id.
            FeeStandardEdit.EditValue = dataSource.FeeStandardId == 0 ? (object)null : dataSource.FeeStandardId;
            ReceivableMoneyEdit.EditValue = dataSource.ReceivableMoney;
            MoneyEdit.EditValue = dataSource.Money;
            _loading = false;
        }

        private void InitializeEditControlReadOnly(bool readOnly)
        {
            ClientCodeEdit.Properties.ReadOnly = readOnly;
            CompanyName.Properties.ReadOnly = readOnly;
            FeeStandardEdit.Properties.ReadOnly = readOnly;
            Price.Properties.ReadOnly = readOnly;
            Amount.Properties.ReadOnly = readOnly;
            PrivilegeMoney.Properties.ReadOnly = readOnly;
            Date.Properties.ReadOnly = readOnly;
            StartDate.Properties.ReadOnly = readOnly;
            EndDate.Properties.ReadOnly = readOnly;
            Remark.Properties.ReadOnly = readOnly;
            // The navigator is hidden while editing, so the user cannot move to another record
            // mid-edit.
            dataNavigator.Visible = readOnly;
        }

        private void ShowClient(Client client)
        {
            _client = client;
            ClientCodeEdit.EditValue = client == null ? null : client.ClientCode;
            ClientNameEdit.EditValue = client == null ? null : client.FullName;
        }

        /// <summary>
        /// 应收金额 = 收费标准的公式（数量，单价，业主编号），实收金额 = 应收金额 - 优惠金额
        /// </summary>
        private bool CalcMoney()
        {
            FeeStandard feeStandard = SelectedFeeStandard;
            // With no standard selected, receivable stays 0 and actual money becomes minus the
            // privilege amount.
            double receivableMoney = 0;
            if (feeStandard != null)
            {
                try
                {
                    receivableMoney = Math.Round(feeStandard.Calc(Convert.ToDouble(Amount.EditValue), Convert.ToDouble(Price.EditValue),
                        _client == null ? string.Empty : _client.ClientCode), 2);
                }
                catch (Exception ex)
                {
                    // A formula error is shown and false is returned before the entity is changed,
                    // which lets Save abort.
                    MsgBox.ShowInformation(ex.Message);
                    return false;
                }
            }
            // 金额不绑定：改动它们会让绑定把实体上尚未更新的数量、单价写回编辑框
            EditEntity.ReceivableMoney = receivableMoney;
            EditEntity.Money = Math.Round(receivableMoney - Convert.ToDouble(PrivilegeMoney.EditValue), 2);
            ReceivableMoneyEdit.EditValue = EditEntity.ReceivableMoney;
            MoneyEdit.EditValue = EditEntity.Money;
            return true;
        }

        protected override void OnLoad(EventArgs e)
        {
            // New state was already bound in OnStateChanged with its fresh entity, so only other
            // states rebind the current record here.
            if (_state != EditFormState.New) InitializeEditControl(ListSource.CurrentEntity);
            base.OnLoad(e);
        }

        protected void OnStateChanged()
        {
            bool isEditing = false;
            switch (_state)
            {
                case EditFormState.New:
                    EditEntity = new TempFeeIncome { Date = DateTime.Today, StartDate = DateTime.Today, EndDate = DateTime.Today };
                    InitializeEditControl(EditEntity);
                    isEditing = true;
                    break;
                case EditFormState.Edit:
                    // Edit binds the list's own entity, so edits land on it directly. Cancel
                    // reloads it from the database to undo them.
                    EditEntity = ListSource.CurrentEntity;
                    InitializeEditControl(EditEntity);
                    isEditing = true;
                    break;
                case EditFormState.Browse:
                    InitializeEditControl(ListSource.CurrentEntity);
                    break;
            }
            InitializeEditControlReadOnly(!isEditing);
            // All buttons are first set to the browse setting, then Save and Cancel are flipped to
            // the opposite, so they are enabled only while editing.
            ToolbarManager.ChangeButtonEnabled(barManager1, !isEditing);
            ToolbarManager.ChangeButtonEnabled(barManager1, isEditing, "保存", "取消");
        }

        private void ClientCodeEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The button click still fires in Browse, so this guard keeps the entity untouched
            // then.
            if (ClientCodeEdit.Properties.ReadOnly) return;
            if (e.Button.Caption == "清除")
            {
                EditEntity.ClientId = null;
                ShowClient(null);
            }
            else
            {
                using (frmSelectClient frm = new frmSelectClient())
                {
                    if (frm.ShowDialog(this) != DialogResult.OK) return;
                    EditEntity.ClientId = frm.SelectedClient.Id;
                    // Picking a client clears the company name, because Save accepts either a
                    // client or a company name.
                    CompanyName.EditValue = null;
                    ShowClient(frm.SelectedClient);
                }
            }
            // The client code feeds the formula, so the amounts are recalculated after the client
            // changes. The result is not checked here.
            CalcMoney();
        }

        private void FeeStandardEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (_loading || EditEntity == null) return;
            FeeStandard feeStandard = SelectedFeeStandard;
            // The standard's price fills the price box, with a null price shown as 0.
            if (feeStandard != null) Price.EditValue = feeStandard.Price ?? 0;
            CalcMoney();
        }

        private void Money_EditValueChanged(object sender, EventArgs e)
        {
            if (_loading || EditEntity == null) return;
            // Recalculates when a control wired to this handler changes, except while loading or
            // when no entity is being edited.
            CalcMoney();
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
            // Declining the confirmation leaves both the database and the list unchanged.
            if (MsgBox.Show("真的要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            Session.Delete(ListSource.CurrentEntity);
            // The delete is flushed before the entity is removed from the list, then the panel is
            // rebound to whichever record becomes current.
            Session.Flush();
            ListSource.RemoveCurrent();
            InitializeEditControl();
        }

        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!validateController.Validate()) return;
            if (EditEntity.ClientId == null && string.IsNullOrWhiteSpace(EditEntity.CompanyName))
            {
                MsgBox.ShowInformation("请选择业主或填写公司名称！");
                return;
            }
            // Recalculating at save time makes the stored amounts match the current inputs. A
            // formula error blocks the save.
            if (!CalcMoney()) return;
            // Example: receivable 50 with privilege 60 gives -10, which is rejected.
            if (EditEntity.Money < 0)
            {
                MsgBox.ShowInformation("优惠金额不能大于应收金额！");
                return;
            }
            EditEntity.FeeStandardId = SelectedFeeStandard.Id;
            // A standard without a measure type stores 0.
            EditEntity.AmountType = SelectedFeeStandard.MeasureType ?? 0;

            switch (_state)
            {
                case EditFormState.New:
                    EditEntity.CreatedBy = AppInfo.User.UserName;
                    EditEntity.CreatedAt = DateTime.Now;
                    EditEntity.UpdatedBy = AppInfo.User.UserName;
                    EditEntity.UpdatedAt = DateTime.Now;
                    ListSource.Add(EditEntity);
                    // State is still New here, so the position change from MoveLast does not
                    // rebind the panel.
                    ListSource.MoveLast();
                    break;
                case EditFormState.Edit:
                    EditEntity.UpdatedBy = AppInfo.User.UserName;
                    EditEntity.UpdatedAt = DateTime.Now;
                    break;
            }
            Session.SaveOrUpdate(EditEntity);
            Session.Flush();
            // The entity is cleared before returning to Browse, so later change events cannot
            // write to the saved record.
            EditEntity = null;
            State = EditFormState.Browse;
        }

        private void btnCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MsgBox.Show("真的取消编辑吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            if (_state == EditFormState.Edit)
            {
                // Refresh reloads the bound entity from the database, discarding unsaved edits. A
                // new entity needs no undo because it was never added to the list.
                Session.Refresh(ListSource.CurrentEntity, NHibernate.LockMode.Read);
            }
            EditEntity = null;
            State = EditFormState.Browse;
        }

        private void panelEdit_DoubleClick(object sender, EventArgs e)
        {
            frmMain.GetDetailFormPermissions(null, null, this, barManager1);
        }
    }
}
