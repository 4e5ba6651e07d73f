/*
 * Runs the window that collects a client's overdue periodic fees. Choosing a client by code,
 * search or the select dialog sets CurrentClient, which loads that client's open receivable rows
 * into the grid, ticks them all and calls RefreshSumEdit to fill the total boxes. Fine
 * calculation, discounts, row ticks and the prestore balance option change the rows and then the
 * totals. butOK_Click writes the bill, its bill and payment types, one detail per ticked row, any
 * fine record, optional stored change and reduced prestore balances in one transaction, then
 * prints. ViewDetail shows a saved bill read-only; most handlers use ClientCodeEdit's ReadOnly
 * flag to tell that view mode from editing.
 */
namespace Ralletra.PMS.Forms {
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Ralletra.PMS;
    using Ralletra.PMS.Models;
    using NHibernate.Linq;
    using Rainbow.Windows.Forms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Session, used for every query in this form, is not declared here and comes from the base
    /// type.
    /// </summary>
    public class frmPeriodFeeIncome : FormBase {

        private Client _currentClient;
        /// <summary>
        /// Guard flag. While it is false, PrivilegeMoneyEdit_EditValueChanged does nothing, so code
        /// that writes PrivilegeMoneyEdit itself (RefreshSumEdit does) does not wipe the per-row
        /// discounts. Every method that clears it sets it back to true when done.
        /// </summary>
        private bool _calcPrivilegeMoney = true;
        /// <summary>
        /// Lazy cache filled once by FeeStandards and kept for the life of the form.
        /// </summary>
        private IList<FeeStandard> _feeStandards;
        /// <summary>
        /// Lazy cache filled once by FeeCategories.
        /// </summary>
        private IList<FeeCategory> _feeCagegories;
        /// <summary>
        /// Lazy cache for PrestoreDetails. OnCurrentClientChanged sets it to null so the next read
        /// loads the new client's balances.
        /// </summary>
        private IList<PrestoreDetail> _prestoreDetails;

        #region 菜单事件响应

        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private IContainer components = null;
        private SimpleButton butOK;
        private SimpleButton butFineMoney;
        private GroupControl groupControl1;
        private LabelControl labelControl1;
        private ButtonEdit ClientCodeEdit;
        private LabelControl labelControl2;
        private ButtonEdit ClientNameEdit;
        private GroupControl groupControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private TextEdit FeeMoneyEdit;
        private LabelControl labelControl5;
        private TextEdit BalanceEdit;
        private TextEdit MoneyEdit;
        private LabelControl labelControl6;
        private TextEdit PrivilegeMoneyEdit;
        private CheckEdit EnabledBalanceEdit;
        private CheckEdit EnabledPrestoreEdit;
        private LabelControl labelControl9;
        private CheckedListBoxControl PaymentTypeEdit;
        private CheckedListBoxControl BillTypeEdit;
        private LabelControl labelControl10;
        private Rainbow.Windows.Forms.DataGridControl dataGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn StartNo;
        private DevExpress.XtraGrid.Columns.GridColumn EndNo;
        private DevExpress.XtraGrid.Columns.GridColumn FineMoney;
        private DevExpress.XtraGrid.Columns.GridColumn FeeMoney;
        private DevExpress.XtraGrid.Columns.GridColumn Amount;
        private DevExpress.XtraGrid.Columns.GridColumn Price;
        private DevExpress.XtraGrid.Columns.GridColumn Money;
        private DevExpress.XtraGrid.Columns.GridColumn StartDate;
        private DevExpress.XtraGrid.Columns.GridColumn EndDate;
        private DevExpress.XtraGrid.Columns.GridColumn FeeCategoryTitle;
        private LabelControl labelControl11;
        private DevExpress.XtraGrid.Columns.GridColumn PrivilegeMoney;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private LabelControl labelControl7;
        private TextEdit FeeAllEdit;
        private LabelControl labelControl8;
        private DateEdit DateEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit FineMoneyRowEdit;
        private ButtonEdit FineMoneyEdit;
        private TextEdit BalanceMoneyEdit;
        private LabelControl lblMsg;
        private RadioGroup PrintEdit;

        /// <summary>
        /// InitializeComponent must run first because every later step uses its controls. The two
        /// binding calls query the session to fill the checked lists.
        /// </summary>
        public frmPeriodFeeIncome() {
            this.InitializeComponent();

            DatabaseFactory.Reset();
            this.ApplyPermission();
            this.PaymentTypeBinding();
            this.BillTypeBinding();
            this.dataGrid.Initialize();
            this.dataGrid.GridView.OptionsBehavior.Editable = true;
            this.dataGrid.GridView.OptionsView.ShowFooter = true;
            this.DateEdit.EditValue = DateTime.Now;

            // While ReadOnly is true, EnabledBalanceEdit_CheckedChanged returns at once. Setting
            // the two Checked values below therefore does not run RefreshSumEdit against a grid
            // that has no data source yet.
            this.ClientCodeEdit.Properties.ReadOnly = true;
            this.EnabledBalanceEdit.Checked = AppInfo.SysOptions.EnabledBalance;
            this.EnabledBalanceEdit.Properties.ReadOnly = true;
            this.EnabledPrestoreEdit.Checked = AppInfo.SysOptions.EnabledPrestore;
            this.EnabledPrestoreEdit.Properties.ReadOnly = true;
            // Ends in edit mode. Every handler below that checks this flag now does its work.
            this.ClientCodeEdit.Properties.ReadOnly = false;
        }

        /// <summary>
        /// Write-only entry point for callers that already know the client. Setting CurrentClient
        /// loads the rows. If prestore use is on, toggling the box off and on raises CheckedChanged
        /// twice: the first pass zeroes BalanceMoneyEdit and the second recomputes it through
        /// CalcPrestore.
        /// </summary>
        public Client Client {
            set {
                this.CurrentClient = value;
                this.ClientCodeEdit.EditValue = value.ClientCode;
                if (this.EnabledBalanceEdit.Checked) {
                    this.EnabledBalanceEdit.Checked = false;
                    this.EnabledBalanceEdit.Checked = true;
                }
            }
        }

        /// <summary>
        /// In edit mode, resets the fine and discount boxes before the form shows. With no client
        /// loaded, DataGridSource is null, so the discount handler skips its work. When
        /// SoftKey.Validate fails and more than 20 clients exist, the print choice and the collect
        /// button are hidden and the red notice is shown, so no bill can be saved.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            if (!this.ClientCodeEdit.Properties.ReadOnly) {
                this.FineMoneyEdit.EditValue = 0;
                this.PrivilegeMoneyEdit.EditValue = 0;
            }
            if (!SoftKey.Validate()) {
                if (this.Session.Query<Client>().Count() > 20) {
                    this.lblMsg.Visible = true;
                    this.PrintEdit.Visible = false;
                    this.butOK.Visible = false;
                }
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Adds each PaymentType with its Id as the item value and ticks only the first one. If the
        /// table is empty the list stays empty, and butOK_Click then saves no payment-type links.
        /// </summary>
        private void PaymentTypeBinding() {
            int i = 0;
            foreach (var item in this.Session.Query<PaymentType>()) {
                this.PaymentTypeEdit.Items.Add(item.Id, item.Title, i == 0 ? CheckState.Checked : CheckState.Unchecked, true);
                i++;
            }
        }

        /// <summary>
        /// Same pattern as PaymentTypeBinding for BillType: Id as value, only the first item
        /// ticked.
        /// </summary>
        private void BillTypeBinding() {
            int i = 0;
            foreach (var item in this.Session.Query<BillType>()) {
                this.BillTypeEdit.Items.Add(item.Id, item.Title, i == 0 ? CheckState.Checked : CheckState.Unchecked, true);
                i++;
            }
        }

        /// <summary>
        /// Returns without a message when no client is loaded, or when nothing was paid and no
        /// prestore balance is used. A zero or empty arrears total produces a message instead. The
        /// user must confirm before anything is written.
        /// </summary>
        private void butOK_Click(object sender, EventArgs e) {
            if (CurrentClient == null
                || (Convert.ToDouble(this.MoneyEdit.EditValue) == 0 && !this.EnabledBalanceEdit.Checked)) {
                return;
            }

            if (this.FeeAllEdit.EditValue == null || Convert.ToDouble(this.FeeAllEdit.EditValue) == 0) {
                MsgBox.ShowInformation("当前业主无欠费，不能收取！");
                return;
            }

            if (MsgBox.ShowQuestion("您确定收费吗？") == DialogResult.No) {
                return;
            }

            // Every Save below joins this transaction. The catch block rolls back only while it is
            // still active.
            var tran = Session.BeginTransaction();
            try {
                // PrestoreMoney takes the change shown in BalanceEdit. BalanceMoney takes the
                // prestore amount applied, from BalanceMoneyEdit.
                var bill = new PeriodFeeIncome {
                    ClientId = CurrentClient.Id,
                    Date = this.DateEdit.DateTime,
                    FeeMoney = Convert.ToDouble(this.FeeMoneyEdit.EditValue),
                    Money = Convert.ToDouble(this.MoneyEdit.EditValue),
                    PrivilegeMoney = Convert.ToDouble(this.PrivilegeMoneyEdit.EditValue),
                    EnabledBalance = this.EnabledBalanceEdit.Checked,
                    BalanceMoney = Convert.ToDouble(this.BalanceMoneyEdit.EditValue),
                    EnabledPrestore = this.EnabledPrestoreEdit.Checked,
                    PrestoreMoney = Convert.ToDouble(this.BalanceEdit.EditValue),
                    FineMoney = Convert.ToDouble(this.FineMoneyEdit.EditValue),
                    Remark = string.Empty,
                    CreatedBy = AppInfo.User.UserName,
                    CreatedAt = DateTime.Now,
                    UpdatedBy = AppInfo.User.UserName,
                    UpdatedAt = DateTime.Now
                };
                // The bill is saved first so it has the Id that every child record below refers
                // to.
                Session.Save(bill);

                // Each ticked bill type becomes a link row. Its Value is the Id stored by
                // BillTypeBinding.
                foreach (ListBoxItem item in this.BillTypeEdit.CheckedItems) {
                    var i = new PeriodFeeIncomeBillType {
                        PeriodFeeIncomeId = bill.Id,
                        BillTypeId = (long)item.Value
                    };
                    Session.Save(i);
                }
                foreach (ListBoxItem item in this.PaymentTypeEdit.CheckedItems) {
                    var i = new PeriodFeeIncomePaymentType {
                        PeriodFeeIncomeId = bill.Id,
                        PaymentTypeId = (long)item.Value
                    };
                    Session.Save(i);
                }

                // Only ticked grid rows become details. RealMoney is 0 on rows that CalcPrestore
                // found fully covered by prestore.
                foreach (var x in DataGridSource.Where(x => x.Selected)) {
                    var detail = new PeriodFeeIncomeDetail {
                        PeriodFeeIncomeId = bill.Id,
                        PeriodReceivableFeeId = x.PeriodReceivableFeeId,
                        RecordFeeDetailId = x.RecordFeeDetailId,
                        FineMoney = x.FineMoney,
                        PrivilegeMoney = x.PrivilegeMoney,
                        RealMoney = x.RealMoney,
                        CreatedBy = AppInfo.User.UserName,
                        CreatedAt = DateTime.Now,
                        UpdatedBy = AppInfo.User.UserName,
                        UpdatedAt = DateTime.Now
                    };
                    Session.Save(detail);
                    // A FineDetail exists only when CalcFine found a positive fine for the row and
                    // it was not cleared later. Paid compares the fine computed then with the fine
                    // stored on this detail.
                    if (x.FineDetail != null) {
                        x.FineDetail.PeriodFeeIncomeDetailId = detail.Id;
                        x.FineDetail.Paid = x.FineDetail.FineMoney == detail.FineMoney;
                        x.FineDetail.CreatedBy = AppInfo.User.UserName;
                        x.FineDetail.CreatedAt = DateTime.Now;
                        x.FineDetail.UpdatedBy = AppInfo.User.UserName;
                        x.FineDetail.UpdatedAt = DateTime.Now;
                        Session.Save(x.FineDetail);
                    }
                }

                var balance = Convert.ToDouble(this.BalanceEdit.EditValue);
                if (this.EnabledPrestoreEdit.Checked && balance > 0) {
                    var prestore = new Prestore {
                        Date = DateTime.Now,
                        ClientId = CurrentClient.Id,
                        Money = balance,
                        Remark = string.Empty,
                        AutoGenerate = true,
                        CreatedBy = AppInfo.User.UserName,
                        CreatedAt = DateTime.Now,
                        UpdatedBy = AppInfo.User.UserName,
                        UpdatedAt = DateTime.Now
                    };
                    Session.Save(prestore);
                    var detail = new PrestoreDetail {
                        PrestoreId = prestore.Id,
                        FeeCategoryId = 0,
                        StartDate = null,
                        EndDate = null,
                        Price = 0,
                        Money = balance,
                        PrivilegeMoney = 0,
                        BalanceMoney = balance,
                        CreatedBy = AppInfo.User.UserName,
                        CreatedAt = DateTime.Now,
                        UpdatedBy = AppInfo.User.UserName,
                        UpdatedAt = DateTime.Now
                    };
                    Session.Save(detail);
                }

                // Draws the used prestore down row by row. For each ticked row, only details of
                // the same category or of category 0 count, and only when their combined balance
                // covers the row's full Money. They are then drained in Id order. Example:
                // balances 30 and 50, row Money 60: the first goes to 0 (taken 30), the second to
                // 20 (taken 60), then the loop stops. With 30 and 10 nothing is taken. Balances
                // already reduced for earlier rows count for later ones.
                if (this.EnabledBalanceEdit.Checked) {
                    var prestoreDetails = this.PrestoreDetails;
                    if (prestoreDetails.Count > 0) {
                        var receivableFees = (from x in this.DataGridSource where x.Selected select x).ToList();
                        foreach (var receivableFee in receivableFees) {
                            var feeStandard = (from x in this.FeeStandards where x.Id == receivableFee.FeeStandardId select x).FirstOrDefault();
                            var feeCategory = (from x in this.FeeCategories where x.Id == receivableFee.FeeCategoryId select x).FirstOrDefault();
                            var prestoreDetailForFee = from x in prestoreDetails where ((x.FeeCategoryId == feeCategory.Id) || (x.FeeCategoryId == 0)) select x;
                            if (prestoreDetailForFee.Sum(x => x.BalanceMoney) >= receivableFee.Money) {
                                double calcAmount = 0;
                                foreach (var prestoreDetail in prestoreDetailForFee) {
                                    var remainMoney = receivableFee.Money - calcAmount;
                                    if (remainMoney <= prestoreDetail.BalanceMoney) {
                                        prestoreDetail.BalanceMoney = prestoreDetail.BalanceMoney - remainMoney;
                                        calcAmount = calcAmount + remainMoney;
                                    }
                                    else {
                                        calcAmount = calcAmount + prestoreDetail.BalanceMoney;
                                        prestoreDetail.BalanceMoney = 0;
                                    }
                                    if (calcAmount >= receivableFee.Money) {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // The PrestoreDetail objects were loaded through this session. Flush therefore
                // writes their changed balances along with the new records before Commit.
                Session.Flush();
                tran.Commit();

                // PrintEdit items are 1 print now, 2 preview and 3 no print. Printing runs after
                // Commit, so a print failure reaches the catch with the transaction no longer
                // active and the bill stays saved.
                int printType = Convert.ToInt32(this.PrintEdit.EditValue);
                if (printType == 1 || printType == 2) {
                    var dt = DataContext.GetDataTable("select * from VW_PeriodFeeIncomePrint where id=?", bill.Id);
                    // Adds the amount in Chinese capital-number form for each row, converted from
                    // the 金额 column by RMBConverter.
                    dt.Columns.Add("大写金额", typeof(string));
                    foreach (DataRow dr in dt.Rows) {
                        double d = Convert.ToDouble(dr["金额"]);
                        dr["大写金额"] = RMBConverter.ToRMB(d);
                    }
                    switch (printType) {
                        case 1: ReportManager.PrintByBill("欠费收取打印模板", dt); break;
                        case 2: ReportManager.ShowPreviewByBill("欠费收取打印模板", dt); break;
                    }
                }

                this.DialogResult = DialogResult.OK;
                this.Close();
            } catch {
                if (tran.IsActive) tran.Rollback();
                throw;
            } finally {
                tran.Dispose();
            }
        }

        /// <summary>
        /// Recomputes fines for every grid row, ticked or not, as of the date in DateEdit, then
        /// redraws the grid and recomputes the totals.
        /// </summary>
        private void butFineMoney_Click(object sender, EventArgs e) {
            if (CurrentClient == null) {
                return;
            }
            CalcFine(this.DataGridSource, this.DateEdit.DateTime);
            this.dataGrid.RefreshDataSource();
            this.RefreshSumEdit();
            MsgBox.ShowInformation("滞纳金计算完成！");
        }

        /// <summary>
        /// Button captions "search" and "select" come from the designer. A search that finds
        /// nothing, or a cancelled dialog, leaves the current client unchanged.
        /// </summary>
        private void ClintCodeEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (this.ClientCodeEdit.Properties.ReadOnly) {
                return;
            }
            Client client = null;
            switch (e.Button.Caption) {
                case "search": client = this.FindClientByCode(); break;
                case "select":
                    var frm = new frmSelectClient();
                    if (frm.ShowDialog(this) == DialogResult.OK) {
                        client = frm.SelectedClient;
                    }
                    break;
            }
            if (client != null) {
                this.CurrentClient = client;
            }
        }

        /// <summary>
        /// The setter always reloads through OnCurrentClientChanged, even when the same client is
        /// set again.
        /// </summary>
        private Client CurrentClient {
            get { return this._currentClient; }
            set {
                this._currentClient = value;
                OnCurrentClientChanged(this._currentClient);
            }
        }

        /// <summary>
        /// Null until a client has been loaded. Otherwise it is the row list assigned as the grid's
        /// data source.
        /// </summary>
        private IList<PeriodFeeIncomeDetailRow> DataGridSource {
            get {
                if (this.dataGrid.DataSource == null) return null;
                else return this.dataGrid.DataSource as IList<PeriodFeeIncomeDetailRow>;
            }
        }

        /// <summary>
        /// In view mode this returns at once, so ViewDetail can set CurrentClient without the grid
        /// being reloaded. Rows are the client's receivables with nonzero Amount or Money, ordered
        /// by date and then fee item title. The arrears, due and paid boxes all start at the sum of
        /// Money. Setting MoneyEdit also recomputes the change through MoneyEdit_EditValueChanged.
        /// </summary>
        private void OnCurrentClientChanged(Client client) {
            if (this.ClientCodeEdit.Properties.ReadOnly) {
                return;
            }
            var lvt = this.Session.Query<PeriodFeeIncomeDetailRow>()
                    .OrderBy(item => item.Date)
                    .ThenBy(item => item.FeeCategoryTitle)
                    .Where(item => item.ClientId == client.Id && (item.Amount != 0 || item.Money != 0))
                    .ToList();
            var receivableFeeTotalMoney = lvt.Sum(x => x.Money);
            this.ClientCodeEdit.EditValue = client.ClientCode;
            this.ClientNameEdit.EditValue = client.FullName;
            this.FeeAllEdit.EditValue = receivableFeeTotalMoney;
            this.FeeMoneyEdit.EditValue = receivableFeeTotalMoney;
            this.MoneyEdit.EditValue = receivableFeeTotalMoney;
            // Every row starts ticked, with no fine or discount, and with due and real money equal
            // to its Money.
            lvt.ForEach(x => {
                x.Selected = true;
                x.FeeMoney = x.Money;
                x.FineMoney = 0;
                x.FineDetail = null;
                x.PrivilegeMoney = 0;
                x.RealMoney = x.Money;
            });
            this.dataGrid.DataSource = lvt;
            // Drops the previous client's prestore cache before RefreshSumEdit may read it.
            this._prestoreDetails = null;
            this.RefreshSumEdit();
        }

        /// <summary>
        /// Enter looks the client up by the typed code, just like the search button.
        /// </summary>
        private void ClientCodeEdit_KeyDown(object sender, KeyEventArgs e) {
            if (this.ClientCodeEdit.Properties.ReadOnly) {
                return;
            }
            if (e.KeyCode == Keys.Return) {
                var client = this.FindClientByCode();
                if (client != null) {
                    this.CurrentClient = client;
                }
            }
        }

        /// <summary>
        /// Exact match on the typed code. On a miss it shows a message, selects the text and
        /// refocuses the box so the user can retype, then returns null.
        /// </summary>
        private Client FindClientByCode() {
            var client = this.Session.Query<Client>().Where(item => item.ClientCode == this.ClientCodeEdit.Text).FirstOrDefault();
            if (client == null) {
                MsgBox.ShowInformation("未找到相应的业主，请检查业主编号。");
                this.ClientCodeEdit.SelectAll();
                this.ClientCodeEdit.Focus();
            }
            return client;
        }

        /// <summary>
        /// Recomputes the focused row's due amount after an edit. Example: Money 100, fine 5,
        /// discount 10 gives 95. The guard stops the PrivilegeMoneyEdit write inside RefreshSumEdit
        /// from resetting the discounts just entered.
        /// </summary>
        private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            if (this.ClientCodeEdit.Properties.ReadOnly) {
                return;
            }
            this._calcPrivilegeMoney = false;
            var item = this.dataGrid.GridView.GetFocusedRow() as PeriodFeeIncomeDetailRow;
            item.FeeMoney = item.Money + item.FineMoney - item.PrivilegeMoney;
            this.RefreshSumEdit();
            this._calcPrivilegeMoney = true;
        }

        /// <summary>
        /// Any cell whose value formats as "0" is drawn blank, so zero amounts show as empty cells.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
            if (string.Format("{0}", e.CellValue) == "0") {
                e.DisplayText = null;
                e.Handled = true;
            }
        }

        /// <summary>
        /// A total discount typed into the box replaces all per-row discounts. Rows are reset to 0
        /// and their due amounts recomputed. The total then comes off the ticked rows' sum together
        /// with the prestore used. Example: ticked due 300, prestore 50, discount 20 gives 230 in
        /// both the due and paid boxes. The discount is kept only in these boxes, not on the rows.
        /// </summary>
        private void PrivilegeMoneyEdit_EditValueChanged(object sender, EventArgs e) {
            if (this.ClientCodeEdit.Properties.ReadOnly) {
                return;
            }
            if (this._calcPrivilegeMoney && this.DataGridSource != null) {
                this._calcPrivilegeMoney = false;
                this.DataGridSource.ForEach(x => {
                    x.PrivilegeMoney = 0;
                    x.FeeMoney = x.Money + x.FineMoney - x.PrivilegeMoney;
                });
                var privilegeMoney = Convert.ToDouble(this.PrivilegeMoneyEdit.EditValue);
                var feeMoney = this.DataGridSource.Where(x => x.Selected).Sum(x => x.FeeMoney) - CurrentBalanceMoney - privilegeMoney;
                this.FeeMoneyEdit.EditValue = feeMoney;
                this.MoneyEdit.EditValue = feeMoney;
                this.dataGrid.RefreshDataSource();
                this._calcPrivilegeMoney = true;
            }
        }

        /// <summary>
        /// Change is paid minus due, floored at 0. Example: 500 paid on 460 gives 40, while 400
        /// paid on 460 gives 0.
        /// </summary>
        private void MoneyEdit_EditValueChanged(object sender, EventArgs e) {
            if (this.ClientCodeEdit.Properties.ReadOnly) {
                return;
            }
            var feeMoney = Convert.ToDouble(this.FeeMoneyEdit.EditValue);
            var money = Convert.ToDouble(this.MoneyEdit.EditValue);
            var balance = money - feeMoney;
            if (balance < 0) balance = 0;
            this.BalanceEdit.EditValue = balance;
        }

        /// <summary>
        /// Writes a Selected tick straight into the row while the cell is still being edited, so
        /// the row's flag and the totals follow the tick at once.
        /// </summary>
        private void gridView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            if (this.ClientCodeEdit.Properties.ReadOnly) {
                return;
            }
            if (e.Column.FieldName == "Selected") {
                this.gridView.SetRowCellValue(e.RowHandle, e.Column, e.Value);
            }
        }

        /// <summary>
        /// Only categories with EnableFine are touched; rows of other categories keep their current
        /// fine. The due date starts at the row's Date. Type 1 moves it one month on, less a day.
        /// Type 2 uses DueDay in that month, or the date one month on less a day when that date's
        /// day is lower than DueDay. Any other type keeps Date. The fine starts FineDays after the
        /// due date and counts whole days up to lastDate. Example: Money 200, 5 days, FinePercent
        /// 0.001 gives 1.0.
        /// </summary>
        private void CalcFine(IList<PeriodFeeIncomeDetailRow> feeDetails, DateTime lastDate) {
            var feeCategories = this.Session.Query<FeeCategory>().ToList();
            foreach (var feeDetail in feeDetails) {
                var feeCategory = (from x in feeCategories where x.Id == feeDetail.FeeCategoryId select x).FirstOrDefault();
                if (feeCategory.EnableFine) {
                    var dueDate = feeDetail.Date;
                    switch (feeCategory.DueDateType) {
                        case 1: //月底
                            dueDate = dueDate.AddMonths(1).AddDays(-1);break;
                        case 2: //固定某天
                            var monthEndDate = dueDate.AddMonths(1).AddDays(-1);
                            if (monthEndDate.Day < feeCategory.DueDay) dueDate = monthEndDate;
                            else dueDate = new DateTime(dueDate.Year, dueDate.Month, feeCategory.DueDay);
                            break;
                    }
                    var fineStartDate = dueDate.AddDays(feeCategory.FineDays);
                    var fineDays = (lastDate - fineStartDate).Days;
                    // Zero or negative day counts clear any earlier fine on the row.
                    if (fineDays > 0) {
                        var fineMoney = feeDetail.Money * fineDays * feeCategory.FinePercent;
                        feeDetail.FineMoney = fineMoney;
                        feeDetail.FineDetail = new FineDetail {
                            FineStartDate = fineStartDate,
                            FineDays = fineDays,
                            FinePercent = feeCategory.FinePercent,
                            FineMoney = fineMoney,
                            Paid = false
                        };
                    } else {
                        feeDetail.FineMoney = 0;
                        feeDetail.FineDetail = null;
                    }
                    feeDetail.FeeMoney = feeDetail.Money + feeDetail.FineMoney - feeDetail.PrivilegeMoney;
                }
            }
        }

        /// <summary>
        /// The delete button on the fine box clears the fines and fine records of all rows. The
        /// guard stops the totals refresh from resetting discounts.
        /// </summary>
        private void FineMoneyEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (this.ClientCodeEdit.Properties.ReadOnly) {
                return;
            }
            this._calcPrivilegeMoney = false;
            foreach (var item in this.DataGridSource) {
                item.FineMoney = 0;
                item.FineDetail = null;
                item.FeeMoney = item.Money + item.FineMoney - item.PrivilegeMoney;
            }
            this.RefreshSumEdit();
            this.dataGrid.RefreshDataSource();
            this._calcPrivilegeMoney = true;
        }

        /// <summary>
        /// The prestore amount applied to this charge, as last written to BalanceMoneyEdit.
        /// </summary>
        private double CurrentBalanceMoney {
            get {
                return Convert.ToDouble(this.BalanceMoneyEdit.EditValue);
            }
        }

        /// <summary>
        /// When prestore is enabled, CalcPrestore must run first so BalanceMoneyEdit is current
        /// before it is read. All sums use ticked rows only. Example: ticked due 300 with 120
        /// covered by prestore gives 180 in the due and paid boxes. Writing PrivilegeMoneyEdit
        /// raises its handler, which redistributes unless the caller cleared the guard.
        /// </summary>
        private void RefreshSumEdit() {
            double balanceMoney = 0;
            if (this.EnabledBalanceEdit.Checked) {
                CalcPrestore();
                balanceMoney = CurrentBalanceMoney;
            }

            var totalPrivilegeMoney = this.DataGridSource.Where(x=>x.Selected).Sum(x => x.PrivilegeMoney);
            this.PrivilegeMoneyEdit.EditValue = totalPrivilegeMoney;
            var totalFeeMoney = this.DataGridSource.Where(x => x.Selected).Sum(x => x.FeeMoney) - balanceMoney;
            this.FeeMoneyEdit.EditValue = totalFeeMoney;
            this.MoneyEdit.EditValue = totalFeeMoney;
            var totalFineMoney = this.DataGridSource.Where(x => x.Selected).Sum(x => x.FineMoney);
            this.FineMoneyEdit.EditValue = totalFineMoney;
        }

        /// <summary>
        /// Clears the fine of the focused row only and pushes the new 0 into the focused cell so
        /// the editor shows it.
        /// </summary>
        private void FineMoneyRowEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (this.dataGrid.GridView.FocusedRowHandle >= 0) {
                var item = this.dataGrid.GridView.GetRow(this.dataGrid.GridView.FocusedRowHandle) as PeriodFeeIncomeDetailRow;
                if (item != null) {
                    this._calcPrivilegeMoney = false;
                    item.FineMoney = 0;
                    item.FineDetail = null;
                    item.FeeMoney = item.Money + item.FineMoney - item.PrivilegeMoney;
                    this.RefreshSumEdit();
                    this.dataGrid.GridView.SetFocusedRowCellValue(this.dataGrid.GridView.FocusedColumn, item.FineMoney);
                    this._calcPrivilegeMoney = true;
                }
            }
        }

        /// <summary>
        /// Opens the client form read-only for the current client, wrapped as a one-item binding
        /// collection.
        /// </summary>
        private void ClientNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (CurrentClient == null)
                return;
            List<Client> clients = new List<Client>();
            clients.Add(CurrentClient);

            var frm = new frmClient(new BindingCollection<Client>() { DataSource = clients }, null, EditFormState.Browse);
            frm.OnlyBrowse = true;
            frm.ShowDialog();
            frm.Dispose();
            frm = null;
        }

        /// <summary>
        /// Loaded on first use and never refreshed while the form is open.
        /// </summary>
        public IList<FeeStandard> FeeStandards {
            get {
                if (this._feeStandards == null) {
                    this._feeStandards = this.Session.Query<FeeStandard>().ToList();
                }
                return this._feeStandards;
            }
        }

        /// <summary>
        /// Loaded on first use. Unlike the list CalcFine queries, this one is reused across calls.
        /// </summary>
        public IList<FeeCategory> FeeCategories {
            get {
                if (this._feeCagegories == null) {
                    this._feeCagegories = this.Session.Query<FeeCategory>().ToList();
                }
                return this._feeCagegories;
            }
        }

        /// <summary>
        /// Needs a current client. The Id order set here decides which balances butOK_Click draws
        /// from first. The entities are tracked by the session, so balance changes made in
        /// butOK_Click are written on Flush.
        /// </summary>
        public IList<PrestoreDetail> PrestoreDetails {
            get {
                if (this._prestoreDetails == null) {
                    //如果按照BalanceMoney>0来加条件的话，就可以处理正负抵扣为0怎么处理了。
                    this._prestoreDetails = this.Session.CreateSQLQuery("select {d.*} from PrestoreDetail {d} where {d}.BalanceMoney>0 and {d}.PrestoreId in (select id from Prestore t2 where t2.ClientId=?) order by Id")
                        .AddEntity("d", typeof(PrestoreDetail))
                        .SetInt64(0, this.CurrentClient.Id)
                        .List<PrestoreDetail>();
                }
                return this._prestoreDetails;
            }
        }

        /// <summary>
        /// Fills BalanceMoneyEdit with the prestore that would cover the ticked rows. A row counts
        /// only when the matching details (same category or category 0) together reach its full
        /// Money; its RealMoney then becomes 0, otherwise it stays at FeeMoney. Balances are not
        /// reduced here. Example: one balance of 100, rows of 80 and 150: the first is covered and
        /// the second is not, giving 80.
        /// </summary>
        private void CalcPrestore() {
            var prestoreDetails = this.PrestoreDetails;
            if (prestoreDetails.Count == 0) return;
            var receivableFees = from x in this.DataGridSource where x.Selected select x;
            double calcAmount = 0;
            foreach (var receivableFee in receivableFees) {
                var feeStandard = (from x in this.FeeStandards where x.Id == receivableFee.FeeStandardId select x).FirstOrDefault();
                var feeCategory = (from x in this.FeeCategories where x.Id == receivableFee.FeeCategoryId select x).FirstOrDefault();
                var prestoreDetailForFee = from x in prestoreDetails where ((x.FeeCategoryId == feeCategory.Id) || (x.FeeCategoryId == 0)) select x;
                if (prestoreDetailForFee.Sum(x => x.BalanceMoney) >= receivableFee.Money) {
                    receivableFee.RealMoney = 0;
                    calcAmount = calcAmount + receivableFee.Money;
                }
                else {
                    receivableFee.RealMoney = receivableFee.FeeMoney;
                }
            }
            this.BalanceMoneyEdit.EditValue = calcAmount;
        }

        /// <summary>
        /// Turning prestore off zeroes the applied amount first, because RefreshSumEdit only
        /// recomputes it while the box is checked.
        /// </summary>
        private void EnabledBalanceEdit_CheckedChanged(object sender, EventArgs e) {
            if (this.ClientCodeEdit.Properties.ReadOnly) {
                return;
            }
            if (!this.EnabledBalanceEdit.Checked) {
                this.BalanceMoneyEdit.EditValue = 0;
            }
            this.RefreshSumEdit();
        }

        /// <summary>
        /// Setting ReadOnly first makes CurrentClient, CheckedChanged and the other handlers return
        /// early, so the saved values written below stay on screen. Arrears are shown as the saved
        /// due amount plus discount.
        /// </summary>
        public void ViewDetail(long id) {
            this.ClientCodeEdit.Properties.ReadOnly = true;
            foreach (EditorButton button in this.ClientCodeEdit.Properties.Buttons) {
                button.Visible = false;
            }
            this.DateEdit.Properties.ReadOnly = true;
            this.PrivilegeMoneyEdit.Properties.ReadOnly = true;
            this.MoneyEdit.Properties.ReadOnly = true;
            this.EnabledBalanceEdit.Properties.ReadOnly = true;
            this.EnabledPrestoreEdit.Properties.ReadOnly = true;
            foreach (EditorButton button in this.FineMoneyEdit.Properties.Buttons) {
                button.Visible = false;
            }
            this.butFineMoney.Visible = false;
            this.PrintEdit.Visible = false;
            this.butOK.Visible = false;

            var bill = this.Session.Get<PeriodFeeIncome>(id);
            var client = this.Session.Get<Client>(bill.ClientId);
            this.CurrentClient = client;
            this.ClientCodeEdit.EditValue = client.ClientCode;
            this.ClientNameEdit.EditValue = client.FullName;
            this.DateEdit.EditValue = bill.Date;
            this.FeeAllEdit.EditValue = bill.FeeMoney + bill.PrivilegeMoney;
            this.FeeMoneyEdit.EditValue = bill.FeeMoney;
            this.MoneyEdit.EditValue = bill.Money;
            this.PrivilegeMoneyEdit.EditValue = bill.PrivilegeMoney;
            this.FineMoneyEdit.EditValue = bill.FineMoney;
            this.EnabledBalanceEdit.Checked = bill.EnabledBalance;
            this.BalanceMoneyEdit.EditValue = bill.BalanceMoney;
            this.EnabledPrestoreEdit.Checked = bill.EnabledPrestore;
            this.BalanceEdit.EditValue = bill.PrestoreMoney;

            // Ticks exactly the bill and payment types linked to this bill.
            var billTypes = (from item in this.Session.Query<PeriodFeeIncomeBillType>() where item.PeriodFeeIncomeId == bill.Id select item.BillTypeId).ToList();
            foreach (CheckedListBoxItem item in BillTypeEdit.Items) {
                if (billTypes.Contains(Convert.ToInt64(item.Value))) {
                    item.CheckState = CheckState.Checked;
                } else {
                    item.CheckState = CheckState.Unchecked;
                }
            }
            var paymentTypes = (from item in this.Session.Query<PeriodFeeIncomePaymentType>() where item.PeriodFeeIncomeId == bill.Id select item.PaymentTypeId).ToList();
            foreach (CheckedListBoxItem item in PaymentTypeEdit.Items) {
                if (paymentTypes.Contains(Convert.ToInt64(item.Value))) {
                    item.CheckState = CheckState.Checked;
                } else {
                    item.CheckState = CheckState.Unchecked;
                }
            }

            var feeCategories = this.Session.Query<FeeCategory>().ToList();
            var feeStandards = this.Session.Query<FeeStandard>().ToList();
            var details = (from item in this.Session.Query<PeriodFeeIncomeDetail>() where item.PeriodFeeIncomeId == bill.Id select item);
            var dataGridSource = new List<PeriodFeeIncomeDetailRow>();
            // Each detail points to a receivable fee or to a meter record, each only when its Id
            // is above 0. Price, amount, money and dates come from the receivable fee when it is
            // present, otherwise from the record. Start and end readings come only from a record.
            details.ForEach(x => {
                var feeStandardId = 0L;
                PeriodReceivableFee pr = null;
                if (x.PeriodReceivableFeeId != null && x.PeriodReceivableFeeId.Value > 0) {
                    pr = this.Session.Get<PeriodReceivableFee>(x.PeriodReceivableFeeId);
                }
                RecordFeeDetail rd = null;
                if (x.RecordFeeDetailId != null && x.RecordFeeDetailId.Value > 0) {
                    rd = this.Session.Get<RecordFeeDetail>(x.RecordFeeDetailId);
                }
                feeStandardId = pr==null ? rd.FeeStandardId : pr.FeeStandardId;
                var feeStandard = feeStandards.FirstOrDefault(y => y.Id == feeStandardId);
                var feeCategory = feeCategories.FirstOrDefault(y => y.Id == feeStandard.FeeCategoryId);
                dataGridSource.Add(new PeriodFeeIncomeDetailRow {
                    Selected = true,
                    FeeCategoryTitle = feeCategory.Title,
                    Price = pr == null ? rd.Price : pr.Price,
                    StartNo = (rd != null ? rd.StartNo : 0),
                    EndNo = (rd != null ? rd.EndNo : 0),
                    Amount = pr == null ? rd.Amount : pr.Amount,
                    Money = pr == null ? rd.Money : pr.Money,
                    FineMoney = x.FineMoney,
                    PrivilegeMoney = x.PrivilegeMoney,
                    FeeMoney = (pr == null ? rd.Money : pr.Money) + x.FineMoney - x.PrivilegeMoney,
                    StartDate = pr == null ? rd.StartDate : pr.StartDate,
                    EndDate = pr == null ? rd.EndDate : pr.EndDate
                });
            });
            // The grid is locked, and column 0, the Selected tick, is hidden because every saved
            // row is shown.
            this.dataGrid.DataSource = dataGridSource;
            this.dataGrid.GridView.OptionsBehavior.Editable = false;
            this.dataGrid.GridView.Columns[0].Visible = false;
        }
        #endregion

        #region Windows窗体设计器生成的代码

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also wires every event handler used above; the client-code button
        /// captions "search" and "select" and the print values 1, 2 and 3 are defined here.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPeriodFeeIncome));
            this.butOK = new DevExpress.XtraEditors.SimpleButton();
            this.butFineMoney = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ClientCodeEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ClientNameEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.DateEdit = new DevExpress.XtraEditors.DateEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.PrintEdit = new DevExpress.XtraEditors.RadioGroup();
            this.BalanceMoneyEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.FeeAllEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.BillTypeEdit = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.PaymentTypeEdit = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.EnabledPrestoreEdit = new DevExpress.XtraEditors.CheckEdit();
            this.EnabledBalanceEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.PrivilegeMoneyEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BalanceEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.FeeMoneyEdit = new DevExpress.XtraEditors.TextEdit();
            this.MoneyEdit = new DevExpress.XtraEditors.TextEdit();
            this.FineMoneyEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.lblMsg = new DevExpress.XtraEditors.LabelControl();
            this.dataGrid = new Rainbow.Windows.Forms.DataGridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.FeeCategoryTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StartNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EndNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FineMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FineMoneyRowEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.PrivilegeMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.FeeMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClientCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrintEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceMoneyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeeAllEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillTypeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentTypeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnabledPrestoreEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnabledBalanceEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrivilegeMoneyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeeMoneyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FineMoneyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FineMoneyRowEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // butOK
            // 
            this.butOK.Image = global::Ralletra.PMS.Properties.Resources.OK;
            this.butOK.Location = new System.Drawing.Point(673, 178);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(81, 25);
            this.butOK.TabIndex = 9;
            this.butOK.Text = "收费";
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butFineMoney
            // 
            this.butFineMoney.Location = new System.Drawing.Point(673, 69);
            this.butFineMoney.Name = "butFineMoney";
            this.butFineMoney.Size = new System.Drawing.Size(81, 25);
            this.butFineMoney.TabIndex = 5;
            this.butFineMoney.Text = "计算滞纳金";
            this.butFineMoney.Click += new System.EventHandler(this.butFineMoney_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.ClientCodeEdit);
            this.groupControl1.Controls.Add(this.ClientNameEdit);
            this.groupControl1.Controls.Add(this.DateEdit);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(770, 71);
            this.groupControl1.TabIndex = 22;
            this.groupControl1.Text = "业主信息";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(521, 40);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 13);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Text = "收费日期：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(298, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "姓名：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "业主编号：";
            // 
            // ClientCodeEdit
            // 
            this.ClientCodeEdit.Location = new System.Drawing.Point(85, 32);
            this.ClientCodeEdit.Name = "ClientCodeEdit";
            this.ClientCodeEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ClientCodeEdit.Properties.Appearance.Options.UseFont = true;
            this.ClientCodeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "search", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.Msg_CantFitBarcodeToControlBounds, null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "select", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.Msg_CantFitBarcodeToControlBounds, null, null, true)});
            this.ClientCodeEdit.Properties.Mask.EditMask = "d";
            this.ClientCodeEdit.Size = new System.Drawing.Size(167, 26);
            this.ClientCodeEdit.TabIndex = 0;
            this.ClientCodeEdit.TabStop = false;
            this.ClientCodeEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClintCodeEdit_ButtonClick);
            this.ClientCodeEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ClientCodeEdit_KeyDown);
            // 
            // ClientNameEdit
            // 
            this.ClientNameEdit.EditValue = Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.Msg_CantFitBarcodeToControlBounds;
            this.ClientNameEdit.Location = new System.Drawing.Point(340, 32);
            this.ClientNameEdit.Name = "ClientNameEdit";
            this.ClientNameEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ClientNameEdit.Properties.Appearance.Options.UseFont = true;
            this.ClientNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ClientNameEdit.Properties.DisplayFormat.FormatString = "{0:yyyy年M月}";
            this.ClientNameEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ClientNameEdit.Properties.EditFormat.FormatString = "d";
            this.ClientNameEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ClientNameEdit.Properties.ReadOnly = true;
            this.ClientNameEdit.Size = new System.Drawing.Size(167, 26);
            this.ClientNameEdit.TabIndex = 1;
            this.ClientNameEdit.TabStop = false;
            this.ClientNameEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClientNameEdit_ButtonClick);
            // 
            // DateEdit
            // 
            this.DateEdit.EditValue = new System.DateTime(2011, 9, 8, 8, 11, 41, 650);
            this.DateEdit.Location = new System.Drawing.Point(587, 32);
            this.DateEdit.Name = "DateEdit";
            this.DateEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.DateEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.DateEdit.Properties.Appearance.Options.UseFont = true;
            this.DateEdit.Properties.Appearance.Options.UseForeColor = true;
            this.DateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateEdit.Size = new System.Drawing.Size(167, 26);
            this.DateEdit.TabIndex = 9;
            this.DateEdit.TabStop = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.PrintEdit);
            this.groupControl2.Controls.Add(this.BalanceMoneyEdit);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.FeeAllEdit);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.BillTypeEdit);
            this.groupControl2.Controls.Add(this.butOK);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.butFineMoney);
            this.groupControl2.Controls.Add(this.PaymentTypeEdit);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.EnabledPrestoreEdit);
            this.groupControl2.Controls.Add(this.EnabledBalanceEdit);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.PrivilegeMoneyEdit);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.BalanceEdit);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.FeeMoneyEdit);
            this.groupControl2.Controls.Add(this.MoneyEdit);
            this.groupControl2.Controls.Add(this.FineMoneyEdit);
            this.groupControl2.Controls.Add(this.lblMsg);
            this.groupControl2.Location = new System.Drawing.Point(12, 89);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(770, 221);
            this.groupControl2.TabIndex = 23;
            this.groupControl2.Text = "收费信息";
            // 
            // PrintEdit
            // 
            this.PrintEdit.EditValue = ((object)(1D));
            this.PrintEdit.Location = new System.Drawing.Point(504, 147);
            this.PrintEdit.Name = "PrintEdit";
            this.PrintEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PrintEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(1D)), "立即打印"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(2D)), "打印预览"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(3D)), "不打印")});
            this.PrintEdit.Size = new System.Drawing.Size(250, 25);
            this.PrintEdit.TabIndex = 30;
            // 
            // BalanceMoneyEdit
            // 
            this.BalanceMoneyEdit.EditValue = ((object)(0D));
            this.BalanceMoneyEdit.Location = new System.Drawing.Point(418, 82);
            this.BalanceMoneyEdit.Name = "BalanceMoneyEdit";
            this.BalanceMoneyEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.BalanceMoneyEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.BalanceMoneyEdit.Properties.Appearance.Options.UseFont = true;
            this.BalanceMoneyEdit.Properties.Appearance.Options.UseForeColor = true;
            this.BalanceMoneyEdit.Properties.DisplayFormat.FormatString = "c2";
            this.BalanceMoneyEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BalanceMoneyEdit.Properties.EditFormat.FormatString = "c2";
            this.BalanceMoneyEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BalanceMoneyEdit.Properties.Mask.EditMask = "c2";
            this.BalanceMoneyEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BalanceMoneyEdit.Properties.ReadOnly = true;
            this.BalanceMoneyEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BalanceMoneyEdit.Size = new System.Drawing.Size(89, 26);
            this.BalanceMoneyEdit.TabIndex = 28;
            this.BalanceMoneyEdit.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(19, 41);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 13);
            this.labelControl7.TabIndex = 27;
            this.labelControl7.Text = "欠费总额：";
            // 
            // FeeAllEdit
            // 
            this.FeeAllEdit.EditValue = ((object)(0D));
            this.FeeAllEdit.Location = new System.Drawing.Point(85, 33);
            this.FeeAllEdit.Name = "FeeAllEdit";
            this.FeeAllEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.FeeAllEdit.Properties.Appearance.Options.UseFont = true;
            this.FeeAllEdit.Properties.DisplayFormat.FormatString = "c2";
            this.FeeAllEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FeeAllEdit.Properties.EditFormat.FormatString = "c2";
            this.FeeAllEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FeeAllEdit.Properties.Mask.EditMask = "c2";
            this.FeeAllEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.FeeAllEdit.Properties.ReadOnly = true;
            this.FeeAllEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FeeAllEdit.Size = new System.Drawing.Size(167, 26);
            this.FeeAllEdit.TabIndex = 26;
            this.FeeAllEdit.TabStop = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(533, 43);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 13);
            this.labelControl11.TabIndex = 25;
            this.labelControl11.Text = "滞纳金：";
            // 
            // BillTypeEdit
            // 
            this.BillTypeEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BillTypeEdit.Location = new System.Drawing.Point(340, 171);
            this.BillTypeEdit.Name = "BillTypeEdit";
            this.BillTypeEdit.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.BillTypeEdit.Size = new System.Drawing.Size(89, 42);
            this.BillTypeEdit.TabIndex = 7;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(272, 171);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 13);
            this.labelControl10.TabIndex = 16;
            this.labelControl10.Text = "开票方式：";
            // 
            // PaymentTypeEdit
            // 
            this.PaymentTypeEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PaymentTypeEdit.Location = new System.Drawing.Point(85, 171);
            this.PaymentTypeEdit.Name = "PaymentTypeEdit";
            this.PaymentTypeEdit.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.PaymentTypeEdit.Size = new System.Drawing.Size(104, 42);
            this.PaymentTypeEdit.TabIndex = 6;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(17, 171);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 13);
            this.labelControl9.TabIndex = 13;
            this.labelControl9.Text = "收费方式：";
            // 
            // EnabledPrestoreEdit
            // 
            this.EnabledPrestoreEdit.Location = new System.Drawing.Point(275, 114);
            this.EnabledPrestoreEdit.Name = "EnabledPrestoreEdit";
            this.EnabledPrestoreEdit.Properties.Caption = "将找零结存";
            this.EnabledPrestoreEdit.Size = new System.Drawing.Size(132, 18);
            this.EnabledPrestoreEdit.TabIndex = 11;
            // 
            // EnabledBalanceEdit
            // 
            this.EnabledBalanceEdit.Location = new System.Drawing.Point(275, 85);
            this.EnabledBalanceEdit.Name = "EnabledBalanceEdit";
            this.EnabledBalanceEdit.Properties.Caption = "启用上期结存，金额：";
            this.EnabledBalanceEdit.Size = new System.Drawing.Size(137, 18);
            this.EnabledBalanceEdit.TabIndex = 9;
            this.EnabledBalanceEdit.CheckedChanged += new System.EventHandler(this.EnabledBalanceEdit_CheckedChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(274, 43);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "优惠金额：";
            // 
            // PrivilegeMoneyEdit
            // 
            this.PrivilegeMoneyEdit.EditValue = ((object)(0D));
            this.PrivilegeMoneyEdit.Location = new System.Drawing.Point(340, 35);
            this.PrivilegeMoneyEdit.Name = "PrivilegeMoneyEdit";
            this.PrivilegeMoneyEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.PrivilegeMoneyEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.PrivilegeMoneyEdit.Properties.Appearance.Options.UseFont = true;
            this.PrivilegeMoneyEdit.Properties.Appearance.Options.UseForeColor = true;
            this.PrivilegeMoneyEdit.Properties.DisplayFormat.FormatString = "c2";
            this.PrivilegeMoneyEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PrivilegeMoneyEdit.Properties.EditFormat.FormatString = "c2";
            this.PrivilegeMoneyEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PrivilegeMoneyEdit.Properties.Mask.EditMask = "c2";
            this.PrivilegeMoneyEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.PrivilegeMoneyEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PrivilegeMoneyEdit.Size = new System.Drawing.Size(167, 26);
            this.PrivilegeMoneyEdit.TabIndex = 3;
            this.PrivilegeMoneyEdit.TabStop = false;
            this.PrivilegeMoneyEdit.EditValueChanged += new System.EventHandler(this.PrivilegeMoneyEdit_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(41, 135);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 13);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "找零：";
            // 
            // BalanceEdit
            // 
            this.BalanceEdit.EditValue = ((object)(0D));
            this.BalanceEdit.Location = new System.Drawing.Point(85, 127);
            this.BalanceEdit.Name = "BalanceEdit";
            this.BalanceEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.BalanceEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.BalanceEdit.Properties.Appearance.Options.UseFont = true;
            this.BalanceEdit.Properties.Appearance.Options.UseForeColor = true;
            this.BalanceEdit.Properties.DisplayFormat.FormatString = "c2";
            this.BalanceEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BalanceEdit.Properties.EditFormat.FormatString = "c2";
            this.BalanceEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BalanceEdit.Properties.Mask.EditMask = "c2";
            this.BalanceEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BalanceEdit.Properties.ReadOnly = true;
            this.BalanceEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BalanceEdit.Size = new System.Drawing.Size(167, 26);
            this.BalanceEdit.TabIndex = 2;
            this.BalanceEdit.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(19, 104);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "交款金额：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(19, 73);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "应收总额：";
            // 
            // FeeMoneyEdit
            // 
            this.FeeMoneyEdit.EditValue = ((object)(0D));
            this.FeeMoneyEdit.Location = new System.Drawing.Point(85, 65);
            this.FeeMoneyEdit.Name = "FeeMoneyEdit";
            this.FeeMoneyEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.FeeMoneyEdit.Properties.Appearance.Options.UseFont = true;
            this.FeeMoneyEdit.Properties.DisplayFormat.FormatString = "c2";
            this.FeeMoneyEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FeeMoneyEdit.Properties.EditFormat.FormatString = "c2";
            this.FeeMoneyEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FeeMoneyEdit.Properties.Mask.EditMask = "c2";
            this.FeeMoneyEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.FeeMoneyEdit.Properties.ReadOnly = true;
            this.FeeMoneyEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FeeMoneyEdit.Size = new System.Drawing.Size(167, 26);
            this.FeeMoneyEdit.TabIndex = 0;
            this.FeeMoneyEdit.TabStop = false;
            // 
            // MoneyEdit
            // 
            this.MoneyEdit.EditValue = ((object)(0D));
            this.MoneyEdit.Location = new System.Drawing.Point(85, 96);
            this.MoneyEdit.Name = "MoneyEdit";
            this.MoneyEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.MoneyEdit.Properties.Appearance.Options.UseFont = true;
            this.MoneyEdit.Properties.DisplayFormat.FormatString = "c2";
            this.MoneyEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MoneyEdit.Properties.EditFormat.FormatString = "c2";
            this.MoneyEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MoneyEdit.Properties.Mask.EditMask = "c2";
            this.MoneyEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MoneyEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MoneyEdit.Size = new System.Drawing.Size(167, 26);
            this.MoneyEdit.TabIndex = 1;
            this.MoneyEdit.TabStop = false;
            this.MoneyEdit.EditValueChanged += new System.EventHandler(this.MoneyEdit_EditValueChanged);
            // 
            // FineMoneyEdit
            // 
            this.FineMoneyEdit.EditValue = ((object)(0D));
            this.FineMoneyEdit.Location = new System.Drawing.Point(587, 35);
            this.FineMoneyEdit.Name = "FineMoneyEdit";
            this.FineMoneyEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.FineMoneyEdit.Properties.Appearance.Options.UseFont = true;
            this.FineMoneyEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.FineMoneyEdit.Properties.DisplayFormat.FormatString = "c2";
            this.FineMoneyEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FineMoneyEdit.Properties.EditFormat.FormatString = "c2";
            this.FineMoneyEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FineMoneyEdit.Properties.Mask.EditMask = "c2";
            this.FineMoneyEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.FineMoneyEdit.Properties.ReadOnly = true;
            this.FineMoneyEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FineMoneyEdit.Size = new System.Drawing.Size(167, 26);
            this.FineMoneyEdit.TabIndex = 4;
            this.FineMoneyEdit.TabStop = false;
            this.FineMoneyEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.FineMoneyEdit_ButtonClick);
            // 
            // lblMsg
            // 
            this.lblMsg.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Appearance.Options.UseForeColor = true;
            this.lblMsg.Location = new System.Drawing.Point(538, 186);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(216, 13);
            this.lblMsg.TabIndex = 29;
            this.lblMsg.Text = "为不影响您正常使用，请购买正版软件！";
            this.lblMsg.Visible = false;
            // 
            // dataGrid
            // 
            this.dataGrid.Location = new System.Drawing.Point(12, 316);
            this.dataGrid.MainView = this.gridView;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemCheckEdit1,
            this.FineMoneyRowEdit});
            this.dataGrid.Size = new System.Drawing.Size(770, 244);
            this.dataGrid.TabIndex = 2;
            this.dataGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.FeeCategoryTitle,
            this.Price,
            this.StartNo,
            this.EndNo,
            this.Amount,
            this.Money,
            this.FineMoney,
            this.PrivilegeMoney,
            this.FeeMoney,
            this.StartDate,
            this.EndDate});
            this.gridView.GridControl = this.dataGrid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.gridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanging);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "选择";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "Selected";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 36;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // FeeCategoryTitle
            // 
            this.FeeCategoryTitle.Caption = "收费项目";
            this.FeeCategoryTitle.FieldName = "FeeCategoryTitle";
            this.FeeCategoryTitle.Name = "FeeCategoryTitle";
            this.FeeCategoryTitle.OptionsColumn.AllowEdit = false;
            this.FeeCategoryTitle.Visible = true;
            this.FeeCategoryTitle.VisibleIndex = 1;
            this.FeeCategoryTitle.Width = 90;
            // 
            // Price
            // 
            this.Price.Caption = "单价";
            this.Price.DisplayFormat.FormatString = "c2";
            this.Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Price.FieldName = "Price";
            this.Price.Name = "Price";
            this.Price.OptionsColumn.AllowEdit = false;
            this.Price.Visible = true;
            this.Price.VisibleIndex = 2;
            this.Price.Width = 60;
            // 
            // StartNo
            // 
            this.StartNo.Caption = "起码";
            this.StartNo.FieldName = "StartNo";
            this.StartNo.Name = "StartNo";
            this.StartNo.OptionsColumn.AllowEdit = false;
            this.StartNo.Visible = true;
            this.StartNo.VisibleIndex = 3;
            this.StartNo.Width = 60;
            // 
            // EndNo
            // 
            this.EndNo.Caption = "止码";
            this.EndNo.FieldName = "EndNo";
            this.EndNo.Name = "EndNo";
            this.EndNo.OptionsColumn.AllowEdit = false;
            this.EndNo.Visible = true;
            this.EndNo.VisibleIndex = 4;
            this.EndNo.Width = 60;
            // 
            // Amount
            // 
            this.Amount.Caption = "数量";
            this.Amount.FieldName = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.OptionsColumn.AllowEdit = false;
            this.Amount.Visible = true;
            this.Amount.VisibleIndex = 5;
            this.Amount.Width = 40;
            // 
            // Money
            // 
            this.Money.Caption = "金额";
            this.Money.DisplayFormat.FormatString = "c2";
            this.Money.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Money.FieldName = "Money";
            this.Money.Name = "Money";
            this.Money.OptionsColumn.AllowEdit = false;
            this.Money.SummaryItem.DisplayFormat = "{0:c2}";
            this.Money.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.Money.Visible = true;
            this.Money.VisibleIndex = 6;
            this.Money.Width = 60;
            // 
            // FineMoney
            // 
            this.FineMoney.Caption = "滞纳金";
            this.FineMoney.ColumnEdit = this.FineMoneyRowEdit;
            this.FineMoney.FieldName = "FineMoney";
            this.FineMoney.Name = "FineMoney";
            this.FineMoney.SummaryItem.DisplayFormat = "{0:c2}";
            this.FineMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.FineMoney.Visible = true;
            this.FineMoney.VisibleIndex = 7;
            this.FineMoney.Width = 60;
            // 
            // FineMoneyRowEdit
            // 
            this.FineMoneyRowEdit.AutoHeight = false;
            this.FineMoneyRowEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.FineMoneyRowEdit.DisplayFormat.FormatString = "c2";
            this.FineMoneyRowEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FineMoneyRowEdit.EditFormat.FormatString = "c2";
            this.FineMoneyRowEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FineMoneyRowEdit.Name = "FineMoneyRowEdit";
            this.FineMoneyRowEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.FineMoneyRowEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.FineMoneyRowEdit_ButtonClick);
            // 
            // PrivilegeMoney
            // 
            this.PrivilegeMoney.Caption = "优惠金额";
            this.PrivilegeMoney.ColumnEdit = this.repositoryItemTextEdit1;
            this.PrivilegeMoney.DisplayFormat.FormatString = "c2";
            this.PrivilegeMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PrivilegeMoney.FieldName = "PrivilegeMoney";
            this.PrivilegeMoney.Name = "PrivilegeMoney";
            this.PrivilegeMoney.SummaryItem.DisplayFormat = "{0:c2}";
            this.PrivilegeMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.PrivilegeMoney.Visible = true;
            this.PrivilegeMoney.VisibleIndex = 8;
            this.PrivilegeMoney.Width = 60;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "c2";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Mask.EditMask = "c2";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // FeeMoney
            // 
            this.FeeMoney.Caption = "应收金额";
            this.FeeMoney.DisplayFormat.FormatString = "c2";
            this.FeeMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FeeMoney.FieldName = "FeeMoney";
            this.FeeMoney.Name = "FeeMoney";
            this.FeeMoney.OptionsColumn.AllowEdit = false;
            this.FeeMoney.SummaryItem.DisplayFormat = "{0:c2}";
            this.FeeMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.FeeMoney.Visible = true;
            this.FeeMoney.VisibleIndex = 9;
            this.FeeMoney.Width = 60;
            // 
            // StartDate
            // 
            this.StartDate.Caption = "开始时间";
            this.StartDate.FieldName = "StartDate";
            this.StartDate.Name = "StartDate";
            this.StartDate.OptionsColumn.AllowEdit = false;
            this.StartDate.Visible = true;
            this.StartDate.VisibleIndex = 10;
            this.StartDate.Width = 65;
            // 
            // EndDate
            // 
            this.EndDate.Caption = "结束时间";
            this.EndDate.FieldName = "EndDate";
            this.EndDate.Name = "EndDate";
            this.EndDate.OptionsColumn.AllowEdit = false;
            this.EndDate.Visible = true;
            this.EndDate.VisibleIndex = 11;
            this.EndDate.Width = 65;
            // 
            // frmPeriodFeeIncome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 572);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPeriodFeeIncome";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "欠费收取";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClientCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrintEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceMoneyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeeAllEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillTypeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentTypeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnabledPrestoreEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnabledBalanceEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrivilegeMoneyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeeMoneyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FineMoneyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FineMoneyRowEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
