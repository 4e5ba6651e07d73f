/*
 * A single form handles the guarantee-fee records held in ListSource, and the State setter
 * switches it between browsing, creating and editing. Each state change runs OnStateChanged, which
 * picks the entity to show, binds it into panelEdit through InitializeEditControl and sets which
 * editors and toolbar buttons are enabled. While browsing, moving the navigator rebinds the panel
 * to the new current record. Save, delete and return write through the shared NHibernate Session
 * and flush at once. EditEntity is only set while creating or editing, and the client button and
 * fee-standard handler act on it.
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
    /// 押金管理：向业主或公司收取押金类收费项目的押金（收取日期、收取人），退还时记下退还日期和退还人
    /// </summary>
    public partial class frmGuaranteeFee : FormBase
    {
        /// <summary>
        /// The record being created or edited; it is null while browsing, and both Save and Cancel
        /// set it back to null.
        /// </summary>
        private GuaranteeFee EditEntity { get; set; }
        /// <summary>
        /// Fee standards whose category is of the guarantee type, used as the lookup's list and to
        /// find a price when the fee standard changes.
        /// </summary>
        private List<FeeStandard> _feeStandards;
        /// <summary>
        /// True while InitializeEditControl fills the editors, so FeeStandardEdit_EditValueChanged
        /// does not overwrite a stored Money with the standard's price.
        /// </summary>
        private bool _loading;

        private EditFormState _state;
        /// <summary>
        /// Every assignment runs OnStateChanged, even when the value is the same, so setting State
        /// rebinds the panel and resets the toolbar.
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

        private BindingCollection<GuaranteeFee> _listSource;
        /// <summary>
        /// Setting the source also binds the navigator to it and subscribes to its position
        /// changes.
        /// </summary>
        public BindingCollection<GuaranteeFee> ListSource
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

        /// <summary>
        /// Only follows the navigator while browsing, so the record being edited is not swapped out
        /// of the panel.
        /// </summary>
        void _listSource_PositionChanged(object sender, EventArgs e)
        {
            if (_state == EditFormState.Browse)
            {
                InitializeEditControl(ListSource.CurrentEntity);
            }
        }

        /// <summary>
        /// The query loads every FeeStandard; the guarantee-type filter runs in memory because
        /// ToList comes before Where.
        /// </summary>
        public frmGuaranteeFee()
        {
            InitializeComponent();
            ShortcutKeyRegister.DetailFormRegister(this);
            ApplyPermission();

            // 押金类收费项目的收费标准
            _feeStandards = Session.Query<FeeStandard>().ToList()
                .Where(item => item.FeeCategory != null && item.FeeCategory.FeeType == (int)FeeTypes.Guarantee).ToList();
            FeeStandardEdit.Properties.DataSource = _feeStandards;
        }

        /// <summary>
        /// ListSource is set before State because OnStateChanged reads ListSource.CurrentEntity.
        /// </summary>
        public frmGuaranteeFee(BindingCollection<GuaranteeFee> listSource, EditFormState state)
            : this()
        {
            ListSource = listSource;
            State = state;
        }

        private void InitializeEditControl()
        {
            InitializeEditControl(ListSource.CurrentEntity);
        }

        /// <summary>
        /// A null record is replaced by a blank GuaranteeFee, so the panel is cleared rather than
        /// left showing the previous record.
        /// </summary>
        private void InitializeEditControl(GuaranteeFee dataSource)
        {
            if (dataSource == null)
            {
                dataSource = new GuaranteeFee();
            }
            _loading = true;
            DataBindinger.Binding(panelEdit, dataSource);
            ShowClient(dataSource.ClientId.HasValue ? Session.Get<Client>(dataSource.ClientId.Value) : null);
            // A FeeStandardId of 0 means none is chosen; it is passed as null so the lookup shows
            // its empty text.
            FeeStandardEdit.EditValue = dataSource.FeeStandardId == 0 ? (object)null : dataSource.FeeStandardId;
            // A stored receiver is shown by ReceiverName when that is set, otherwise by the raw
            // Receiver value.
            ReceiverEdit.EditValue = dataSource.Receiver == null ? null : dataSource.ReceiverName ?? dataSource.Receiver;
            SenderEdit.EditValue = dataSource.Sender == null ? null : dataSource.SenderName ?? dataSource.Sender;
            _loading = false;
        }

        private void InitializeEditControlReadOnly(bool readOnly)
        {
            ClientCodeEdit.Properties.ReadOnly = readOnly;
            CompanyName.Properties.ReadOnly = readOnly;
            FeeStandardEdit.Properties.ReadOnly = readOnly;
            Money.Properties.ReadOnly = readOnly;
            ReceiveDate.Properties.ReadOnly = readOnly;
            Remark.Properties.ReadOnly = readOnly;
            // The navigator is shown only when the editors are read-only, so the user cannot move
            // to another record in the middle of an edit.
            dataNavigator.Visible = readOnly;
        }

        private void ShowClient(Client client)
        {
            ClientCodeEdit.EditValue = client == null ? null : client.ClientCode;
            ClientNameEdit.EditValue = client == null ? null : client.FullName;
        }

        protected override void OnLoad(EventArgs e)
        {
            // In New state OnStateChanged has already bound a blank entity; rebinding the current
            // record here would replace it.
            if (_state != EditFormState.New) InitializeEditControl(ListSource.CurrentEntity);
            base.OnLoad(e);
        }

        protected void OnStateChanged()
        {
            bool isEditing = false;
            switch (_state)
            {
                case EditFormState.New:
                    // New records default to today's receive date.
                    EditEntity = new GuaranteeFee { ReceiveDate = DateTime.Today };
                    InitializeEditControl(EditEntity);
                    isEditing = true;
                    break;
                case EditFormState.Edit:
                    EditEntity = ListSource.CurrentEntity;
                    InitializeEditControl(EditEntity);
                    isEditing = true;
                    break;
                case EditFormState.Browse:
                    InitializeEditControl(ListSource.CurrentEntity);
                    break;
            }
            InitializeEditControlReadOnly(!isEditing);
            // The second call runs after this one and sets 保存 and 取消 to the opposite of the other
            // buttons.
            ToolbarManager.ChangeButtonEnabled(barManager1, !isEditing);
            ToolbarManager.ChangeButtonEnabled(barManager1, isEditing, "保存", "取消");
        }

        private void ClientCodeEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // While browsing EditEntity is null, so this read-only check also keeps the handler
            // from dereferencing it.
            if (ClientCodeEdit.Properties.ReadOnly) return;
            if (e.Button.Caption == "清除")
            {
                EditEntity.ClientId = null;
                ShowClient(null);
                return;
            }
            using (frmSelectClient frm = new frmSelectClient())
            {
                if (frm.ShowDialog(this) != DialogResult.OK) return;
                EditEntity.ClientId = frm.SelectedClient.Id;
                // Choosing a client clears the company name, which is the other way Save accepts
                // to identify the payer.
                CompanyName.EditValue = null;
                ShowClient(frm.SelectedClient);
            }
        }

        /// <summary>
        /// 押金金额取收费标准的单价
        /// </summary>
        private void FeeStandardEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (_loading || EditEntity == null) return;
            // An empty lookup becomes id 0, which matches no standard, so Money keeps its current
            // value.
            long id = FeeStandardEdit.EditValue == null ? 0 : Convert.ToInt64(FeeStandardEdit.EditValue);
            FeeStandard feeStandard = _feeStandards.FirstOrDefault(item => item.Id == id);
            if (feeStandard != null) Money.EditValue = feeStandard.Price ?? 0;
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
            // The delete is flushed before the record leaves the list. The panel is then rebound
            // to the new current record, or to a blank one if the list is empty.
            if (MsgBox.Show("真的要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            Session.Delete(ListSource.CurrentEntity);
            Session.Flush();
            ListSource.RemoveCurrent();
            InitializeEditControl();
        }

        /// <summary>
        /// 退还押金
        /// </summary>
        private void btnSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            GuaranteeFee entity = ListSource.CurrentEntity;
            if (entity == null) return;
            // A record that already has a return date cannot be returned twice.
            if (entity.SendDate.HasValue)
            {
                MsgBox.ShowInformation("押金已经退还！");
                return;
            }
            if (MsgBox.Show("真的要退还押金吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            // Acts on the current record directly, not on EditEntity, and saves it straight away.
            entity.SendDate = DateTime.Now;
            entity.Sender = AppInfo.User.UserName;
            entity.UpdatedBy = AppInfo.User.UserName;
            entity.UpdatedAt = DateTime.Now;
            Session.SaveOrUpdate(entity);
            Session.Flush();
            // Rebinding shows the new return date and the returner.
            InitializeEditControl(entity);
        }

        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!validateController.Validate()) return;
            // Either a selected client or a non-blank company name is required.
            if (EditEntity.ClientId == null && string.IsNullOrWhiteSpace(EditEntity.CompanyName))
            {
                MsgBox.ShowInformation("请选择业主或填写公司名称！");
                return;
            }
            // The lookup is filled by hand in InitializeEditControl, so its value is copied back
            // to the entity here.
            EditEntity.FeeStandardId = Convert.ToInt64(FeeStandardEdit.EditValue);

            switch (_state)
            {
                case EditFormState.New:
                    // The receiver is recorded only when the deposit is first saved.
                    EditEntity.Receiver = AppInfo.User.UserName;
                    EditEntity.CreatedBy = AppInfo.User.UserName;
                    EditEntity.CreatedAt = DateTime.Now;
                    EditEntity.UpdatedBy = AppInfo.User.UserName;
                    EditEntity.UpdatedAt = DateTime.Now;
                    ListSource.Add(EditEntity);
                    // MoveLast fires PositionChanged, but the state is still New at this point, so
                    // the handler does not rebind. The switch to Browse below shows the new
                    // record.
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
            State = EditFormState.Browse;
        }

        private void btnCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MsgBox.Show("真的取消编辑吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            if (_state == EditFormState.Edit)
            {
                // Reloading from the database discards the changes binding made to the current
                // record. A new record was never added to the list, so there is nothing to undo
                // for it.
                Session.Refresh(ListSource.CurrentEntity, NHibernate.LockMode.Read);
            }
            EditEntity = null;
            State = EditFormState.Browse;
        }

        private void panelEdit_DoubleClick(object sender, EventArgs e)
        {
            // Passes this form and its toolbar to frmMain.GetDetailFormPermissions.
            frmMain.GetDetailFormPermissions(null, null, this, barManager1);
        }
    }
}
