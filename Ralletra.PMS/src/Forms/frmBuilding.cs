/*
 * Edits one Building through controls bound to its properties and saves it through the shared
 * NHibernate Session. The constructor fills the area lookup and applies permissions. The caller
 * then sets EditEntity, and only after that State, because the State setter binds panelEdit to
 * whatever EditEntity holds at that moment. Confirming validates the input, stamps the audit
 * fields according to the state, saves, flushes and closes with OK. Cancelling closes with Cancel
 * only after the user agrees.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ralletra.PMS.Data;
using Ralletra.PMS.Models;
using NHibernate;
using NHibernate.Linq;
using Rainbow.Framework;
using Rainbow.Windows.Forms;
using Rainbow.Windows.Forms.DataBind;

namespace Ralletra.PMS.Forms
{
    /// <summary>
    /// 楼宇信息详细
    /// </summary>
    public partial class frmBuilding : FormBase
    {
        private Building eg;
        private EditFormState _state;

        /// <summary>
        /// 楼宇信息详细
        /// </summary>
        public frmBuilding()
        {
            InitializeComponent();

            AreaBinding();

            ApplyPermission();
        }

        private void AreaBinding()
        {

            // Loads every Area so the lookup can show each Title while storing the chosen Id in
            // AreaId.
            var entities = Session.Query<Area>().ToList();

            AreaId.Properties.DataSource = entities;//只做显示用
        }

        private void InitializeEditControl()
        {

            InitializeEditControl(EditEntity);
        }

        private void InitializeEditControl(Building dataSource)
        {
            try
            {
                // With no entity, the controls are bound to a new empty Building so they show
                // blank values.
                if (dataSource == null)
                {
                    dataSource = new Building();
                }

                DataBindinger.Binding(panelEdit, dataSource);
            }
            catch (Exception ex)
            {
                AppErrorProvider.ShowError(ex.Message);
            }
        }

        public Building EditEntity
        {
            get => eg;
            set => eg = value;
        }

        /// <summary>
        /// 界面操作状态
        /// </summary>
        public EditFormState State
        {
            get => _state;
            set
            {
                _state = value;

                // Every assignment rebinds the controls, even when the state does not change.
                OnStateChanged();
            }
        }

        /// <summary>
        /// 状态改变
        /// </summary>
        protected void OnStateChanged()
        {

            InitializeEditControl(EditEntity);
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            if (!validateController.Validate())
            {
                return;
            }

            switch (_state)
            {
                // A new record gets both created and updated stamps for the same user; any state
                // other than New or Edit is saved without stamps.
                case EditFormState.New:
                    {
                        EditEntity.CreatedBy = AppInfo.User.UserName;
                        EditEntity.CreatedAt = DateTime.Now;

                        EditEntity.UpdatedBy = AppInfo.User.UserName;
                        EditEntity.UpdatedAt = DateTime.Now;
                        break;
                    }
                case EditFormState.Edit:
                    {
                        EditEntity.UpdatedBy = AppInfo.User.UserName;
                        EditEntity.UpdatedAt = DateTime.Now;
                        break;
                    }

            }

            Session.SaveOrUpdate(EditEntity);

            // Flush writes the change to the database now, before the dialog reports OK.
            Session.Flush();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void butNo_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowQuestion("真的要取消吗？") == DialogResult.Yes)
            {
                if (_state == EditFormState.Edit) Session.Refresh(EditEntity, LockMode.Read);
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }


        private void frmBuilding_DoubleClick(object sender, EventArgs e)
        {
            frmMain.GetDetailFormPermissions("业主信息", typeof(frmClientList).Name, this, barManager1);
        }
    }
}
