/*
 * A DevExpress XtraForm base class that creates a component container, uses font-based
 * auto-scaling and disposes that container with the form. Subclasses call ApplyPower to pass the
 * current user's ID and the form itself to PowerApply.
 */
using System.Windows.Forms;
using Rainbow.Framework.Power;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraNavBar;
using Rainbow.Framework.MessageFlow;
using Rainbow.Framework.Common;
using DevExpress.XtraGrid;

namespace Rainbow.Windows.Forms
{
    public class BaseForm : DevExpress.XtraEditors.XtraForm
    {
        public BaseForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "BaseForm";
        }

        #region 权限控制
        /// <summary>
        /// 将权限应用到窗体的所有控件上
        /// </summary>
        protected void ApplyPower()
        {
            // The user ID is read from AppInfo.CurrentUser each time this runs, so it reflects
            // whoever is current at the moment of the call.
            PowerApply.Apply(AppInfo.CurrentUser.UserID, this);
        }
        #endregion

        /// <summary>
        /// Created in InitializeComponent; Dispose releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
