/*
 * Loads the first stored Company record, or a new empty one when none exists, and binds it to the
 * editors in panelEdit. On confirm it validates, stamps audit fields, saves through the NHibernate
 * session and publishes the entity as AppInfo.Company; cancel closes without saving.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ralletra.PMS.Models;
using Ralletra.PMS.Properties;
using Rainbow.Windows.Forms;
using Rainbow.Windows.Forms.DataBind;
using NHibernate.Linq;

namespace Ralletra.PMS.Forms
{
    /// <summary>
    /// 公司信息
    /// </summary>
    public partial class frmCompany : FormBase
    {
        private Company _entity;  //编辑实体对象

        public frmCompany()
        {
            InitializeComponent();
            ApplyPermission();
            // FirstOrDefault returns null on an empty table, so the next line substitutes a new
            // unsaved Company.
            _entity = Session.Query<Company>().Select(item => item).FirstOrDefault();
            if (_entity == null) _entity = new Company();
            ShowValue();
        }

        /// <summary>
        /// 初始化编辑控件中的数据
        /// </summary>
        /// <param name="dataSource">数据源</param>
        private void InitializeEditControl(Company dataSource)
        {
            try
            {
                // Guards the binding against a null source by binding a fresh Company instead.
                if (dataSource == null)
                {
                    dataSource = new Company();
                }

                DataBindinger.Binding(panelEdit, dataSource);
            }
            catch (Exception exp)
            {
                AppErrorProvider.ShowError(exp.Message);
            }
        }

        /// <summary>
        /// 将编辑实体对象的值显示在相关的控件上
        /// </summary>
        private void ShowValue()
        {          
            InitializeEditControl(_entity);
        }

        #region 控件事件处理程序

        /// <summary>
        /// 确定按钮的 Click 事件处理程序。
        /// </summary>
        private void butOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A failed validation returns early, leaving the dialog open and nothing saved.
                if (!validateController1.Validate())    //验证数据失败，返回
                    return;

                // Id <= 0 marks an entity not yet persisted, e.g. the new Company created at
                // construction with Id 0; existing records keep their original creation stamps.
                if (_entity.Id <= 0)    //添加操作
                {
                   
                    _entity.CreatedAt = DateTime.Now;
                    _entity.CreatedBy = AppInfo.User.UserName;
                }
                _entity.UpdatedAt = DateTime.Now;
                _entity.UpdatedBy = AppInfo.User.UserName;

                Session.SaveOrUpdate(_entity);    //保存修改的对象
                // Flush sends the pending write now, so a database error reaches the catch below
                // and the dialog stays open.
                Session.Flush();

                // Reached only after a successful flush, so AppInfo.Company never holds an unsaved
                // failure.
                AppInfo.Company = _entity;

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception exp)
            {
                AppErrorProvider.ShowError(exp.Message);
            }
        }       
        
        /// <summary>
        /// 取消按钮单击的事件处理程序
        /// </summary>
        /// <param name="sender">事件源</param>
        private void butNo_Click(object sender, EventArgs e)
        {
            if (_entity.Id > 0) Session.Refresh(_entity);
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        private void frmCompany_DoubleClick(object sender, EventArgs e)
        {
            frmMain.GetCurrentFormPermissions(this);
        }
    }
}
