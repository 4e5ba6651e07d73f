/*
 * The sign-in dialog shown before the main window. The user name and password are checked against
 * the UserInfo table; a wrong pair is refused with a message and the dialog stays open. On success
 * Successed and UserInfo are set and the dialog closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NHibernate.Linq;
using Rainbow.Windows.Forms;
using Ralletra.PMS.Forms;
using Ralletra.PMS.Models;

namespace Ralletra.PMS
{
    /// <summary>
    /// 用户登录
    /// </summary>
    public class frmLogin : FormBase
    {
        #region 构造函数
        public frmLogin()
        {
            InitializeComponent();
        }
        #endregion

        #region 属性
        /// <summary>登录成功</summary>
        public bool Successed { get; private set; }

        /// <summary>登录的用户</summary>
        public UserInfo UserInfo { get; private set; }
        #endregion

        #region 事件处理程序
        /// <summary>
        /// 登录
        /// </summary>
        private void butOK_Click(object sender, EventArgs e)
        {
            string userName = string.Format("{0}", UserName.EditValue).Trim();
            string password = string.Format("{0}", Password.EditValue);
            if (userName.Length == 0)
            {
                MsgBox.ShowInformation(this, "请输入用户名！");
                UserName.Focus();
                return;
            }

            UserInfo user = Session.Query<UserInfo>().Where(item => item.UserName == userName).FirstOrDefault();
            if (user == null || (user.Password ?? string.Empty) != password)
            {
                MsgBox.ShowInformation(this, "用户名或密码错误！");
                Password.EditValue = null;
                Password.Focus();
                return;
            }

            this.UserInfo = user;
            this.Successed = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void butNo_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 释放资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.UserName = new DevExpress.XtraEditors.TextEdit();
            this.Password = new DevExpress.XtraEditors.TextEdit();
            this.butOK = new DevExpress.XtraEditors.SimpleButton();
            this.butNo = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(30, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabIndex = 4;
            this.label1.Text = "用户名：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(30, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.TabIndex = 5;
            this.label2.Text = "密码：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UserName
            // 
            this.UserName.Location = new System.Drawing.Point(106, 30);
            this.UserName.Name = "UserName";
            this.UserName.Size = new System.Drawing.Size(160, 20);
            this.UserName.TabIndex = 0;
            // 
            // Password
            // 
            this.Password.Location = new System.Drawing.Point(106, 64);
            this.Password.Name = "Password";
            this.Password.Properties.PasswordChar = '*';
            this.Password.Size = new System.Drawing.Size(160, 20);
            this.Password.TabIndex = 1;
            // 
            // butOK
            // 
            this.butOK.Location = new System.Drawing.Point(92, 110);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(75, 25);
            this.butOK.TabIndex = 2;
            this.butOK.Text = "登录";
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butNo
            // 
            this.butNo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butNo.Location = new System.Drawing.Point(184, 110);
            this.butNo.Name = "butNo";
            this.butNo.Size = new System.Drawing.Size(75, 25);
            this.butNo.TabIndex = 3;
            this.butNo.Text = "取消";
            this.butNo.Click += new System.EventHandler(this.butNo_Click);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.butOK;
            this.CancelButton = this.butNo;
            this.ClientSize = new System.Drawing.Size(320, 160);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.UserName);
            this.Controls.Add(this.Password);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.butNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit UserName;
        private DevExpress.XtraEditors.TextEdit Password;
        private DevExpress.XtraEditors.SimpleButton butOK;
        private DevExpress.XtraEditors.SimpleButton butNo;
    }
}
