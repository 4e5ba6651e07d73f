/*
 * Edits a single FeeCategory record through a New/Edit/Browse state machine. Assigning State runs
 * OnStateChanged, which picks or builds the entity, binds it to panelEdit, and sets which fields
 * and toolbar buttons are enabled. Save copies the radio-group choices back into the entity,
 * stamps audit fields, persists it through the NHibernate Session and updates the owner list's
 * tree. Delete refuses to run when any FeeStandard references the category. Stored type codes are
 * 1-based, while the radio groups use 0-based indexes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using NHibernate.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using Rainbow.Windows.Forms;
using Rainbow.Windows.Forms.DataBind;
using Ralletra.PMS.Models;

namespace Ralletra.PMS.Forms
{
    public partial class frmFeeCategory : FormBase
    {
        /// <summary>
        /// Entity being edited in New or Edit. It is null after a save or cancel. In Edit it is the
        /// same object as CurrentEntity, so any change made to it is also seen through
        /// CurrentEntity.
        /// </summary>
        private FeeCategory EditEntity { get; set; }
        /// <summary>
        /// Record shown in Browse. It is set by the constructor and by a save, and cleared to null
        /// after a delete.
        /// </summary>
        private FeeCategory CurrentEntity { get; set; }
        /// <summary>
        /// Supplies the fee type for new records, the tree nodes to update or remove, and
        /// AddFeeCategory after a save.
        /// </summary>
        public frmFeeCategoryList OwnerForm { get; set; }

        private EditFormState _state;
        /// <summary>
        /// The setter runs OnStateChanged on every assignment, even when the value is unchanged.
        /// Setting New again therefore discards the unsaved new entity and builds a fresh one.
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

        /// <summary>
        /// InitializeComponent runs first so the controls exist before shortcut registration and
        /// ApplyPermission run.
        /// </summary>
        public frmFeeCategory()
        {
            this.InitializeComponent();
            ShortcutKeyRegister.DetailFormRegister(this);
            ApplyPermission();
        }
        /// <summary>
        /// State is assigned last so that OnStateChanged already sees OwnerForm, which New reads
        /// for CurrentFeeType, and CurrentEntity, which Edit and Browse bind.
        /// </summary>
        public frmFeeCategory(frmFeeCategoryList ownerForm, FeeCategory feeCategory, EditFormState state)
            : this()
        {
            OwnerForm = ownerForm;
            CurrentEntity = feeCategory;
            State = state;
        }

        #region 初始化编辑界面相关内容

        private void InitializeEditControl()
        {
            this.InitializeEditControl(this.CurrentEntity);
        }

        /// <summary>
        /// A null source is replaced by an empty FeeCategory. This is how the controls are blanked
        /// after a delete. A FeeType outside the three handled cases leaves lblTypeName unchanged.
        /// </summary>
        private void InitializeEditControl(FeeCategory dataSource)
        {
            if (dataSource == null)
            {
                dataSource = new FeeCategory { };
            }

            switch (dataSource.FeeType.ToFeeType())
            {
                case FeeTypes.Period:
                    this.lblTypeName.Text = "周期性收费项目";
                    break;
                case FeeTypes.Temporary:
                    this.lblTypeName.Text = "临时性收费项目";
                    break;
                case FeeTypes.Guarantee:
                    this.lblTypeName.Text = "押金类收费项目";
                    break;
            }

            //绑定数据
            DataBindinger.Binding(this.panelEdit, dataSource);

            //处理单选类型的RadioGroup
            this.DueDateTypeEdit.SelectedIndex = dataSource.DueDateType - 1;
            // Stored codes map to 0-based indexes. For example, PeriodType 2 selects index 1, the
            // second option, and DueDateType 1 selects index 0.
            this.PeriodTypeEdit.SelectedIndex = dataSource.PeriodType - 1;
            this.LossTypeEdit.SelectedIndex = dataSource.LossType - 1;

            // Dependent fields are re-derived from the newly bound values. In Browse,
            // OnStateChanged afterwards makes every field read-only, which overrides these
            // settings.
            this.SetFineReadonly();
            this.SetDueDateTypeReadonly();
            this.SetLossTypeReadonly();
        }

        /// <summary>
        /// 设置编辑界面的只读状态
        /// </summary>
        /// <param name="readOnly"></param>
        private void InitializeEditControlReadOnly(bool readOnly)
        {
            // Sets every editable control at once. The fine, due-day and loss rules are then
            // reapplied by OnStateChanged when editing, so that selections still restrict their
            // dependent fields.
            this.Title.Properties.ReadOnly = readOnly;
            this.EnableFine.Properties.ReadOnly = readOnly;
            this.FineDays.Properties.ReadOnly = readOnly;
            this.FinePercent.Properties.ReadOnly = readOnly;
            this.FineAutoCalc.Properties.ReadOnly = readOnly;
            this.DueMonth.Properties.ReadOnly = readOnly;
            this.DueDateTypeEdit.Properties.ReadOnly = readOnly;
            this.DueDay.Properties.ReadOnly = readOnly;
            this.PeriodTypeEdit.Properties.ReadOnly = readOnly;
            this.LossTypeEdit.Properties.ReadOnly = readOnly;
            this.LossFixed.Properties.ReadOnly = readOnly;
            this.LossPercent.Properties.ReadOnly = readOnly;
        }
        #endregion

        /// <summary>
        /// Overrides <see cref="DevExpress.XtraEditors.XtraForm.OnLoad"/>, Form Load时加载数据.
        /// </summary>
        /// <param name="e">触发Form.Load事件的参数</param>
        protected override void OnLoad(EventArgs e)
        {
            // In New, the constructor's State assignment has already built the fresh entity.
            // OnLoad only rebinds for Edit and Browse.
            if (this._state != EditFormState.New)
                this.OnStateChanged();

            base.OnLoad(e);
        }

        #region Button事件处理
        /// <summary>
        /// 按照当前状态处理界面控件的状态
        /// </summary>
        protected void OnStateChanged()
        {
            // True in New and Edit, where fields become editable. It is passed negated to
            // InitializeEditControlReadOnly.
            bool editAreaReadOnly = false;
            switch (_state)
            {
                case EditFormState.New:
                    // Default values for a new record. For example, FinePercent 0.003 displays as
                    // 0.30% under the p2 mask. FeeType comes from the owner list's current type.
                    this.EditEntity = new FeeCategory 
                    { 
                        FeeType = OwnerForm.CurrentFeeType.ToInt32(),
                        FineDays = 60,
                        FinePercent = 0.003,
                        FineAutoCalc = false,
                        DueDateType = (int)DueDateType.No,
                        DueDay = 1,
                        PeriodType = (int)PeriodType.Monthly,
                        LossType = (int)LossType.Input
                    };
                    this.InitializeEditControl(this.EditEntity);
                    editAreaReadOnly = true;
                    break;
                case EditFormState.Edit:
                    this.EditEntity = this.CurrentEntity;
                    this.InitializeEditControl(this.EditEntity);
                    editAreaReadOnly = true;
                    break;
                case EditFormState.Browse:
                    //恢复显示 不可编辑
                    this.InitializeEditControl(this.CurrentEntity);
                    editAreaReadOnly = false;
                    break;
            }

            // In Browse this receives true, so all fields lock. It also enables the general
            // buttons and disables Save and Cancel. The later Save/Cancel call must follow the
            // general one, because it overrides those two buttons.
            this.InitializeEditControlReadOnly(!editAreaReadOnly);
            if (editAreaReadOnly)
            {
                this.SetFineReadonly();
                this.SetDueDateTypeReadonly();
                this.SetLossTypeReadonly();
            }
            ToolbarManager.ChangeButtonEnabled(barManager1, !editAreaReadOnly);
            ToolbarManager.ChangeButtonEnabled(barManager1, editAreaReadOnly, "保存", "取消");
        }

        private void butNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            //切换到新建状态
            this.State = EditFormState.New;
        }

        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.CurrentEntity == null)
                return;

            // OnStateChanged reassigns EditEntity from CurrentEntity again when Edit is set.
            this.EditEntity = this.CurrentEntity;
            //切换到修改状态
            this.State = EditFormState.Edit;
        }

        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.CurrentEntity == null)
                return;
            
            //先判断是否使用过，已被费用标准使用的项目不可删除
            var query = (from item in Session.Query<FeeStandard>() where item.FeeCategoryId == this.CurrentEntity.Id select item);
            // Counts the FeeStandard rows whose FeeCategoryId matches. Any count above zero blocks
            // the delete before the confirmation prompt appears.
            if (query.Count() > 0)
            {
                MsgBox.Show("已经使用，不能删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MsgBox.Show("真的要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.No)
                return;
            //删除
            Session.Delete(CurrentEntity);
            // Flushes immediately so the delete reaches the database before the tree and controls
            // are updated.
            Session.Flush();

            //删除项目
            this.RemoveTreeListNode(this.CurrentEntity);

            // Clearing CurrentEntity makes InitializeEditControl bind an empty FeeCategory.
            this.CurrentEntity = null;
            this.InitializeEditControl();
        }

        /// <summary>
        /// Searches only the direct children of the top node for the category's fee type, matching
        /// by Id. Only the first match is removed.
        /// </summary>
        private void RemoveTreeListNode(FeeCategory category)
        {
            TreeListNode topTreeListNode = this.OwnerForm.GetTreeListNode(category.FeeType.ToFeeType());
            foreach (TreeListNode node in topTreeListNode.Nodes)
            {
                var feeCategory = node.Tag as FeeCategory;
                if (feeCategory.Id == category.Id)
                {
                    node.ParentNode.Nodes.Remove(node);
                    break;
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender">触发事件的Object</param>
        /// <param name="e">触发事件的参数</param>
        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            //验证
            if (this.validateController.Validate() == false)
                return;

            //保存
            UpdateEntity();
            // New stamps both the created and updated fields and adds a tree entry. Edit stamps
            // only the updated fields and renames the existing node.
            switch (_state)
            {
                case EditFormState.New:
                    this.EditEntity.CreatedBy = AppInfo.User.UserName;
                    this.EditEntity.CreatedAt = DateTime.Now;
                    this.EditEntity.UpdatedBy = AppInfo.User.UserName;
                    this.EditEntity.UpdatedAt = DateTime.Now;
                    OwnerForm.AddFeeCategory(this.EditEntity);
                    break;
                case EditFormState.Edit:
                    this.EditEntity.UpdatedBy = AppInfo.User.UserName;
                    this.EditEntity.UpdatedAt = DateTime.Now;
                    UpdateTreeListNode(this.EditEntity);
                    break;
            }
            //更新实体
            this.Session.SaveOrUpdate(this.EditEntity);
            // The save is flushed before the form returns to Browse, so the database holds the
            // record that Browse then shows.
            Session.Flush();

            // The saved entity becomes the browsed one. Setting State to Browse then rebinds it
            // read-only.
            this.CurrentEntity = this.EditEntity;
            this.EditEntity = null;

            //回到浏览状态
            this.State = EditFormState.Browse;
        }

        /// <summary>
        /// Inverse of the mapping in InitializeEditControl: index 0 is stored as 1. A group with no
        /// selection (index -1) would store 0.
        /// </summary>
        private void UpdateEntity()
        {
            //处理RadioGroup
            this.EditEntity.DueDateType = this.DueDateTypeEdit.SelectedIndex + 1;
            this.EditEntity.PeriodType = this.PeriodTypeEdit.SelectedIndex + 1;
            this.EditEntity.LossType = this.LossTypeEdit.SelectedIndex + 1;
        }

        /// <summary>
        /// 更新树状图中元素
        /// </summary>
        /// <param name="category"></param>
        private void UpdateTreeListNode(FeeCategory category)
        {
            // Only the Title column of the matching child node is refreshed. Other node values are
            // left untouched.
            TreeListNode topTreeListNode = this.OwnerForm.GetTreeListNode(category.FeeType.ToFeeType());
            foreach (TreeListNode node in topTreeListNode.Nodes)
            {
                var feeCategory = node.Tag as FeeCategory;
                if (feeCategory.Id == category.Id)
                {
                    node.SetValue("Title", category.Title);
                    break;
                }
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender">触发事件的Object</param>
        /// <param name="e">触发事件的参数</param>
        private void btnCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MsgBox.Show("真的取消编辑吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.No)
                return;

            // In Edit, the bound changes are on CurrentEntity itself, so refreshing it from the
            // database discards them. A New entity was never saved, so dropping EditEntity is
            // enough.
            if (this._state == EditFormState.Edit)
            {
                this.Session.Refresh(this.CurrentEntity, NHibernate.LockMode.Read);
            }
            this.EditEntity = null;
            this.State = EditFormState.Browse;
        }
        #endregion

        /// <summary>
        /// 处理滞纳金区域是否可编辑
        /// </summary>
        /// <param name="sender">触发事件的Object</param>
        /// <param name="e">触发事件的参数</param>
        private void EnableFine_CheckedChanged(object sender, EventArgs e)
        {
            this.SetFineReadonly();
        }

        private void SetFineReadonly()
        {
            // An unchecked EnableFine makes the days, percent and auto-calculation fields
            // read-only. A checked box makes them editable.
            bool enable = !this.EnableFine.Checked;
            this.FineDays.Properties.ReadOnly = enable;
            this.FinePercent.Properties.ReadOnly = enable;
            this.FineAutoCalc.Properties.ReadOnly = enable;
        }

        private void SetDueDateTypeReadonly()
        {
            // Index 0, the first option, locks DueDay. Only the second option lets a day from 1 to
            // 31 be entered.
            bool isFixedDueDate = this.DueDateTypeEdit.SelectedIndex == 0;
            this.DueDay.Properties.ReadOnly = isFixedDueDate;
        }

        private void SetLossTypeReadonly()
        {
            // Index 0 enables only LossFixed, index 1 enables only LossPercent, and index 2 locks
            // both. An index of -1 matches no case and leaves both fields as they were.
            switch (this.LossTypeEdit.SelectedIndex)
            {
                case 0:
                    this.LossFixed.Properties.ReadOnly = false;
                    this.LossPercent.Properties.ReadOnly = true;
                    break;
                case 1:
                    this.LossFixed.Properties.ReadOnly = true;
                    this.LossPercent.Properties.ReadOnly = false;
                    break;
                case 2:
                    this.LossFixed.Properties.ReadOnly = true;
                    this.LossPercent.Properties.ReadOnly = true;
                    break;
            }
        }

        private void DueDateTypeEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetDueDateTypeReadonly();
        }

        private void LossTypeEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetLossTypeReadonly();
        }



        /// <summary>
        /// Passes the form caption and the list form's type name to
        /// frmMain.GetDetailFormPermissions, together with this form's bar manager.
        /// </summary>
        private void panelEdit_DoubleClick(object sender, EventArgs e)
        {
            frmMain.GetDetailFormPermissions(this.Text, typeof(frmFeeCategoryList).Name, this, barManager1);
        }

    }
}
