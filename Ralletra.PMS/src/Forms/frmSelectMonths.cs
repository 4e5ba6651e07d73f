/*
 * Modal dialog that collects a month range and returns it as whole-month dates after the user
 * confirms a deletion warning. Both editors start at today; on OK the picked values are widened to
 * the first day of the start month and the last day of the end month. The caller should read
 * StartDate and EndDate only when the dialog result is OK, because otherwise they keep the default
 * DateTime value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Rainbow.Windows.Forms;
using Ralletra.PMS.Localization.Dev.Chinese;

namespace Ralletra.PMS.Forms
{
    /// <summary>
    /// 选择生成收费日期对话框
    /// </summary>
    public class frmSelectMonths : FormBase
    {
        private DevExpress.XtraEditors.SimpleButton butOK;
        private DevExpress.XtraEditors.SimpleButton butNo;
        private System.Windows.Forms.Label label1;
        private ValidateController validateController1;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel panelEdit;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.DateEdit StartDateEdit;
        private DevExpress.XtraEditors.DateEdit EndDateEdit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
    

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmSelectMonths()
        {
            InitializeComponent();
            ApplyPermission();
            // The editors show only year and month, so the day part of today is discarded later in
            // butOK_Click.
            this.StartDateEdit.EditValue = DateTime.Today;
            this.EndDateEdit.EditValue = DateTime.Today;
        }

        /// <summary>
        /// 获取（StartDate）开始日期
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                return dtStart;
            }
            // Only butOK_Click assigns this, so callers cannot change the range.
            private set
            {
                dtStart = value;
            }
        }

        /// <summary>
        /// 获取（EndDate）结束日期
        /// </summary>
        public DateTime EndDate
        {
            get
            {
                return dtEnd;
            }
            private set
            {
                dtEnd = value;
            }
        }

        #region 变量

        private DateTime dtStart;
        private DateTime dtEnd;

        #endregion

        private void butOK_Click(object sender, EventArgs e)
        {
            // Answering No leaves the dialog open with no result set, so the user can adjust the
            // months.
            if (MsgBox.ShowQuestion("生成收费数据将删除现有选择日期范围内的收费数据，真的要生成吗？") == DialogResult.No)
                return;

            DateTime dtS = Convert.ToDateTime(StartDateEdit.EditValue);
            DateTime dtE = Convert.ToDateTime(EndDateEdit.EditValue);
            // A reversed range collapses to the start month alone: start March, end January gives
            // March only.
            if (dtE < dtS)
                dtE = dtS;

            // Building from year and month alone also drops any time of day.
            this.StartDate = new DateTime(dtS.Year, dtS.Month, 1);
            DateTime dtTemp = new DateTime(dtE.Year, dtE.Month, 1);
            // Stepping to the next month's first day and back one day gives the true month length,
            // leap years included: February 2024 goes to March 1, then back to February 29.
            dtTemp = dtTemp.AddMonths(1);
            this.EndDate = dtTemp.AddDays(-1);

            // Setting DialogResult before Close makes ShowDialog return OK to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void butNo_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectMonths));
            this.panelEdit = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.StartDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.EndDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.butOK = new DevExpress.XtraEditors.SimpleButton();
            this.butNo = new DevExpress.XtraEditors.SimpleButton();
            this.validateController1 = new Rainbow.Windows.Forms.ValidateController(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panelEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEdit
            // 
            this.validateController1.SetAllowEmpty(this.panelEdit, true);
            this.panelEdit.ColumnCount = 2;
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelEdit.Controls.Add(this.label3, 0, 1);
            this.panelEdit.Controls.Add(this.label1, 0, 0);
            this.panelEdit.Controls.Add(this.StartDateEdit, 1, 0);
            this.panelEdit.Controls.Add(this.EndDateEdit, 1, 1);
            this.validateController1.SetEmptyMessage(this.panelEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetLengthMessage(this.panelEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.panelEdit.Location = new System.Drawing.Point(12, 13);
            this.validateController1.SetMaxLength(this.panelEdit, 0);
            this.validateController1.SetMaxValue(this.panelEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this.panelEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinLength(this.panelEdit, 0);
            this.validateController1.SetMinValue(this.panelEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this.panelEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.RowCount = 5;
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelEdit.Size = new System.Drawing.Size(274, 66);
            this.panelEdit.TabIndex = 0;
            this.validateController1.SetTargetProperty(this.panelEdit, "Text");
            this.validateController1.SetTypeMessage(this.panelEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this.panelEdit, Rainbow.Windows.Forms.ValidateValueType.Any);
            // 
            // label3
            // 
            this.validateController1.SetAllowEmpty(this.label3, true);
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController1.SetEmptyMessage(this.label3, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetLengthMessage(this.label3, ResourceReport.FindForm_Msg_TotalFound);
            this.label3.Location = new System.Drawing.Point(3, 34);
            this.validateController1.SetMaxLength(this.label3, 0);
            this.validateController1.SetMaxValue(this.label3, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this.label3, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinLength(this.label3, 0);
            this.validateController1.SetMinValue(this.label3, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this.label3, ResourceReport.FindForm_Msg_TotalFound);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 34);
            this.label3.TabIndex = 7;
            this.validateController1.SetTargetProperty(this.label3, "Text");
            this.label3.Text = "结束日期：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.validateController1.SetTypeMessage(this.label3, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this.label3, Rainbow.Windows.Forms.ValidateValueType.Any);
            // 
            // label1
            // 
            this.validateController1.SetAllowEmpty(this.label1, true);
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController1.SetEmptyMessage(this.label1, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetLengthMessage(this.label1, ResourceReport.FindForm_Msg_TotalFound);
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.validateController1.SetMaxLength(this.label1, 0);
            this.validateController1.SetMaxValue(this.label1, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this.label1, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinLength(this.label1, 0);
            this.validateController1.SetMinValue(this.label1, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this.label1, ResourceReport.FindForm_Msg_TotalFound);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 34);
            this.label1.TabIndex = 0;
            this.validateController1.SetTargetProperty(this.label1, "Text");
            this.label1.Text = "开始日期：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.validateController1.SetTypeMessage(this.label1, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this.label1, Rainbow.Windows.Forms.ValidateValueType.Any);
            // 
            // StartDateEdit
            // 
            this.validateController1.SetAllowEmpty(this.StartDateEdit, true);
            this.StartDateEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StartDateEdit.EditValue = null;
            this.validateController1.SetEmptyMessage(this.StartDateEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetLengthMessage(this.StartDateEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.StartDateEdit.Location = new System.Drawing.Point(83, 3);
            this.validateController1.SetMaxLength(this.StartDateEdit, 0);
            this.validateController1.SetMaxValue(this.StartDateEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this.StartDateEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinLength(this.StartDateEdit, 0);
            this.validateController1.SetMinValue(this.StartDateEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this.StartDateEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.StartDateEdit.Name = "StartDateEdit";
            this.StartDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StartDateEdit.Properties.DisplayFormat.FormatString = "{0:yyyy年M月}";
            this.StartDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.StartDateEdit.Properties.Mask.EditMask = ResourceReport.FindForm_Msg_TotalFound;
            this.StartDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.StartDateEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.StartDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.StartDateEdit.Size = new System.Drawing.Size(188, 20);
            this.StartDateEdit.TabIndex = 2;
            this.StartDateEdit.TabStop = false;
            this.validateController1.SetTargetProperty(this.StartDateEdit, "Text");
            this.validateController1.SetTypeMessage(this.StartDateEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this.StartDateEdit, Rainbow.Windows.Forms.ValidateValueType.Any);
            // 
            // EndDateEdit
            // 
            this.validateController1.SetAllowEmpty(this.EndDateEdit, true);
            this.EndDateEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EndDateEdit.EditValue = null;
            this.validateController1.SetEmptyMessage(this.EndDateEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetLengthMessage(this.EndDateEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.EndDateEdit.Location = new System.Drawing.Point(83, 37);
            this.validateController1.SetMaxLength(this.EndDateEdit, 0);
            this.validateController1.SetMaxValue(this.EndDateEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this.EndDateEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinLength(this.EndDateEdit, 0);
            this.validateController1.SetMinValue(this.EndDateEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this.EndDateEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.EndDateEdit.Name = "EndDateEdit";
            this.EndDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDateEdit.Properties.DisplayFormat.FormatString = "{0:yyyy年M月}";
            this.EndDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.EndDateEdit.Properties.Mask.EditMask = ResourceReport.FindForm_Msg_TotalFound;
            this.EndDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.EndDateEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.EndDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.EndDateEdit.Size = new System.Drawing.Size(188, 20);
            this.EndDateEdit.TabIndex = 4;
            this.EndDateEdit.TabStop = false;
            this.validateController1.SetTargetProperty(this.EndDateEdit, "Text");
            this.validateController1.SetTypeMessage(this.EndDateEdit, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this.EndDateEdit, Rainbow.Windows.Forms.ValidateValueType.Any);
            // 
            // butOK
            // 
            this.validateController1.SetAllowEmpty(this.butOK, true);
            this.validateController1.SetEmptyMessage(this.butOK, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetLengthMessage(this.butOK, ResourceReport.FindForm_Msg_TotalFound);
            this.butOK.Location = new System.Drawing.Point(103, 91);
            this.validateController1.SetMaxLength(this.butOK, 0);
            this.validateController1.SetMaxValue(this.butOK, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this.butOK, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinLength(this.butOK, 0);
            this.validateController1.SetMinValue(this.butOK, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this.butOK, ResourceReport.FindForm_Msg_TotalFound);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(75, 25);
            this.butOK.TabIndex = 1;
            this.validateController1.SetTargetProperty(this.butOK, "Text");
            this.butOK.Text = "确定";
            this.validateController1.SetTypeMessage(this.butOK, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this.butOK, Rainbow.Windows.Forms.ValidateValueType.Any);
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butNo
            // 
            this.validateController1.SetAllowEmpty(this.butNo, true);
            this.validateController1.SetEmptyMessage(this.butNo, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetLengthMessage(this.butNo, ResourceReport.FindForm_Msg_TotalFound);
            this.butNo.Location = new System.Drawing.Point(195, 91);
            this.validateController1.SetMaxLength(this.butNo, 0);
            this.validateController1.SetMaxValue(this.butNo, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this.butNo, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinLength(this.butNo, 0);
            this.validateController1.SetMinValue(this.butNo, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this.butNo, ResourceReport.FindForm_Msg_TotalFound);
            this.butNo.Name = "butNo";
            this.butNo.Size = new System.Drawing.Size(75, 25);
            this.butNo.TabIndex = 2;
            this.validateController1.SetTargetProperty(this.butNo, "Text");
            this.butNo.Text = "取消";
            this.validateController1.SetTypeMessage(this.butNo, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this.butNo, Rainbow.Windows.Forms.ValidateValueType.Any);
            this.butNo.Click += new System.EventHandler(this.butNo_Click);
            // 
            // validateController1
            // 
            this.validateController1.EnableValidate = false;
            // 
            // label2
            // 
            this.validateController1.SetAllowEmpty(this.label2, true);
            this.validateController1.SetEmptyMessage(this.label2, ResourceReport.FindForm_Msg_TotalFound);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.validateController1.SetLengthMessage(this.label2, ResourceReport.FindForm_Msg_TotalFound);
            this.label2.Location = new System.Drawing.Point(81, 142);
            this.validateController1.SetMaxLength(this.label2, 0);
            this.validateController1.SetMaxValue(this.label2, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this.label2, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinLength(this.label2, 0);
            this.validateController1.SetMinValue(this.label2, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this.label2, ResourceReport.FindForm_Msg_TotalFound);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(213, 27);
            this.label2.TabIndex = 3;
            this.validateController1.SetTargetProperty(this.label2, "Text");
            this.label2.Text = "生成收费数据将删除此日期范围内的收费数据。";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.validateController1.SetTypeMessage(this.label2, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this.label2, Rainbow.Windows.Forms.ValidateValueType.Any);
            // 
            // label4
            // 
            this.validateController1.SetAllowEmpty(this.label4, true);
            this.validateController1.SetEmptyMessage(this.label4, ResourceReport.FindForm_Msg_TotalFound);
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.validateController1.SetLengthMessage(this.label4, ResourceReport.FindForm_Msg_TotalFound);
            this.label4.Location = new System.Drawing.Point(19, 136);
            this.validateController1.SetMaxLength(this.label4, 0);
            this.validateController1.SetMaxValue(this.label4, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this.label4, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinLength(this.label4, 0);
            this.validateController1.SetMinValue(this.label4, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this.label4, ResourceReport.FindForm_Msg_TotalFound);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 27);
            this.label4.TabIndex = 4;
            this.validateController1.SetTargetProperty(this.label4, "Text");
            this.label4.Text = "重要提示：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.validateController1.SetTypeMessage(this.label4, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this.label4, Rainbow.Windows.Forms.ValidateValueType.Any);
            // 
            // frmSelectMonths
            // 
            this.validateController1.SetAllowEmpty(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(317, 179);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.butNo);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.panelEdit);
            this.validateController1.SetEmptyMessage(this, ResourceReport.FindForm_Msg_TotalFound);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.validateController1.SetLengthMessage(this, ResourceReport.FindForm_Msg_TotalFound);
            this.MaximizeBox = false;
            this.validateController1.SetMaxLength(this, 0);
            this.validateController1.SetMaxValue(this, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this, ResourceReport.FindForm_Msg_TotalFound);
            this.MinimizeBox = false;
            this.validateController1.SetMinLength(this, 0);
            this.validateController1.SetMinValue(this, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this, ResourceReport.FindForm_Msg_TotalFound);
            this.Name = "frmSelectMonths";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.validateController1.SetTargetProperty(this, "Text");
            this.Text = "生成多月收费数据";
            this.validateController1.SetTypeMessage(this, ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this, Rainbow.Windows.Forms.ValidateValueType.Any);
            this.panelEdit.ResumeLayout(false);
            this.panelEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
