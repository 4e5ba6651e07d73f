/*
 * Modal dialog that works out a prepayment for one fee category of a client: the monthly money of
 * the client's enabled fee standards in that category (all of them for 0, 不指定), each computed by
 * its formula and spread over the months of its period, times the number of months picked. The
 * caller reads Money only when the dialog result is OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NHibernate.Linq;
using Ralletra.PMS.Models;

namespace Ralletra.PMS.Forms
{
    /// <summary>
    /// 计算预交款对话框
    /// </summary>
    public class frmCalcPrestore : FormBase
    {
        private DevExpress.XtraEditors.SimpleButton butOK;
        private DevExpress.XtraEditors.SimpleButton butNo;
        private System.Windows.Forms.TableLayoutPanel panelEdit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Read-only monthly total filled by the constructor.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit MonthMoneyEdit;
        /// <summary>
        /// Month count, limited to 1 through 120.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit MonthsEdit;
        private DevExpress.XtraEditors.TextEdit MoneyEdit;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmCalcPrestore(Client client, long feeCategoryId)
        {
            InitializeComponent();
            // Runs after InitializeComponent because it finds the fields and controls that method
            // creates.
            ApplyPermission();

            var monthMoney = 0d;
            var standardIds = client.FeeStandards.Select(x => x.FeeStandardId).ToList();
            // All fee standards are loaded and filtered in memory; a null Enabled counts as
            // enabled, and category 0 keeps every category.
            var feeStandards = Session.Query<FeeStandard>().ToList()
                .Where(x => standardIds.Contains(x.Id) && x.Enabled != false
                         && (feeCategoryId == 0 || x.FeeCategoryId == feeCategoryId));
            foreach (var feeStandard in feeStandards)
            {
                int months;
                // A null PeriodType counts as 1. Yearly spreads over 12 months, Once skips the
                // standard entirely, and any other value n is used as n months.
                switch ((PeriodType)(feeStandard.PeriodType ?? 1))
                {
                    case PeriodType.Yearly:
                        months = 12;
                        break;
                    case PeriodType.Once:
                        continue;
                    default:
                        months = feeStandard.PeriodType ?? 1;
                        break;
                }
                // Quantity comes from GetAmount and a null price counts as 0. E.g. area 100, price
                // 2.5 and the default formula give 250; over 3 months that adds 83.333…, rounded
                // only after the loop.
                monthMoney += feeStandard.Calc(GetAmount(client, feeStandard), feeStandard.Price ?? 0d, client.ClientCode) / months;
            }

            this.MonthMoneyEdit.EditValue = Math.Round(monthMoney, 2);
            // The change handler is already wired by InitializeComponent, so this also fills
            // MoneyEdit for one month.
            this.MonthsEdit.EditValue = 1m;
        }

        /// <summary>
        /// 获取预交金额
        /// </summary>
        public double Money { get; private set; }

        /// <summary>
        /// MeasureType picks the quantity passed to the formula; missing client values count as 0,
        /// and meter-read standards (the default case) get quantity 0, which the default formula
        /// turns into 0 money.
        /// </summary>
        private static double GetAmount(Client client, FeeStandard feeStandard)
        {
            switch (feeStandard.MeasureType)
            {
                case 1://固定
                    return 1;
                case 2://人口
                    return client.Population ?? 0;
                case 3://计费面积
                    return client.FeeArea ?? 0;
                case 4://自定义1
                    return client.CustomA ?? 0;
                case 5://自定义2
                    return client.CustomB ?? 0;
                default://抄表
                    return 0;
            }
        }

        private void MonthsEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Uses the already rounded monthly money, e.g. 83.33 × 3 = 249.99 rather than 250; a
            // null month count gives 0.
            this.MoneyEdit.EditValue = Math.Round(Convert.ToDouble(this.MonthMoneyEdit.EditValue)
                                                  * Convert.ToDouble(this.MonthsEdit.EditValue ?? 0m), 2);
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            // Money is the rounded figure shown in MoneyEdit.
            this.Money = Convert.ToDouble(this.MoneyEdit.EditValue);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void butNo_Click(object sender, EventArgs e)
        {
            // Money stays 0 on cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelEdit = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.MonthMoneyEdit = new DevExpress.XtraEditors.TextEdit();
            this.MonthsEdit = new DevExpress.XtraEditors.SpinEdit();
            this.MoneyEdit = new DevExpress.XtraEditors.TextEdit();
            this.butOK = new DevExpress.XtraEditors.SimpleButton();
            this.butNo = new DevExpress.XtraEditors.SimpleButton();
            this.panelEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEdit
            // 
            this.panelEdit.ColumnCount = 2;
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelEdit.Controls.Add(this.label1, 0, 0);
            this.panelEdit.Controls.Add(this.MonthMoneyEdit, 1, 0);
            this.panelEdit.Controls.Add(this.label2, 0, 1);
            this.panelEdit.Controls.Add(this.MonthsEdit, 1, 1);
            this.panelEdit.Controls.Add(this.label3, 0, 2);
            this.panelEdit.Controls.Add(this.MoneyEdit, 1, 2);
            this.panelEdit.Location = new System.Drawing.Point(12, 13);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.RowCount = 3;
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.panelEdit.Size = new System.Drawing.Size(274, 102);
            this.panelEdit.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Name = "label1";
            this.label1.Text = "每月金额：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Name = "label2";
            this.label2.Text = "预交月数：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Name = "label3";
            this.label3.Text = "预交金额：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MonthMoneyEdit
            // 
            this.MonthMoneyEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MonthMoneyEdit.Name = "MonthMoneyEdit";
            this.MonthMoneyEdit.Properties.ReadOnly = true;
            this.MonthMoneyEdit.TabStop = false;
            // 
            // MonthsEdit
            // 
            this.MonthsEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MonthsEdit.Name = "MonthsEdit";
            this.MonthsEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.MonthsEdit.Properties.MinValue = new decimal(1);
            this.MonthsEdit.Properties.MaxValue = new decimal(120);
            this.MonthsEdit.TabIndex = 1;
            this.MonthsEdit.EditValueChanged += new System.EventHandler(this.MonthsEdit_EditValueChanged);
            // 
            // MoneyEdit
            // 
            this.MoneyEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MoneyEdit.Name = "MoneyEdit";
            this.MoneyEdit.Properties.ReadOnly = true;
            this.MoneyEdit.TabStop = false;
            // 
            // butOK
            // 
            this.butOK.Location = new System.Drawing.Point(103, 127);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(75, 25);
            this.butOK.TabIndex = 2;
            this.butOK.Text = "确定";
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butNo
            // 
            this.butNo.Location = new System.Drawing.Point(195, 127);
            this.butNo.Name = "butNo";
            this.butNo.Size = new System.Drawing.Size(75, 25);
            this.butNo.TabIndex = 3;
            this.butNo.Text = "取消";
            this.butNo.Click += new System.EventHandler(this.butNo_Click);
            // 
            // frmCalcPrestore
            // 
            this.AcceptButton = this.butOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 164);
            this.Controls.Add(this.butNo);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.panelEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalcPrestore";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "计算预交款";
            this.panelEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
