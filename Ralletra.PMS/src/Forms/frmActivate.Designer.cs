using System;

namespace Ralletra.PMS.Forms {
    partial class frmActivate {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActivate));
            this.txtSN = new DevExpress.XtraEditors.TextEdit();
            this.butNo = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtSN.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSN
            // 
            this.txtSN.Location = new System.Drawing.Point(31, 70);
            this.txtSN.Name = "txtSN";
            this.txtSN.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtSN.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtSN.Properties.ReadOnly = true;
            this.txtSN.Size = new System.Drawing.Size(289, 20);
            this.txtSN.TabIndex = 2;
            // 
            // butNo
            // 
            this.butNo.Location = new System.Drawing.Point(222, 129);
            this.butNo.Name = "butNo";
            this.butNo.Size = new System.Drawing.Size(75, 25);
            this.butNo.TabIndex = 2;
            this.butNo.Text = "关闭";
            this.butNo.Click += new System.EventHandler(this.butNo_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(28, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(307, 18);
            this.label2.TabIndex = 4;
            this.label2.Text = "请将此注册码提供给软件开发商，购买加密锁激活软件";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmActivate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 186);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.butNo);
            this.Controls.Add(this.txtSN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmActivate";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件激活";
            ((System.ComponentModel.ISupportInitialize)(this.txtSN.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton butNo;
        private DevExpress.XtraEditors.TextEdit txtSN;
        private System.Windows.Forms.Label label2;
    }
}
