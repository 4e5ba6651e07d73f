/*
 * Records a client's advance payment and also shows a saved one read-only. In entry mode, choosing
 * a client fills the grid with one row per distinct fee category from the client's fee standards,
 * plus a catch-all row. Grid edits refresh the two total boxes, and the OK button saves a Prestore
 * header and its paid detail rows in one transaction, then prints or previews if asked. ViewDetail
 * switches the form to viewing mode by setting ClientCodeEdit read-only. Most handlers check that
 * flag and do nothing when it is set, so it works as the mode switch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Ralletra.PMS.Models;
using Rainbow.Framework.Web;
using Rainbow.Framework.Data.NHibernate;
using System.Data;
using Rainbow.Windows.Forms;
using NHibernate.Linq;
using DevExpress.XtraEditors.Controls;

namespace Ralletra.PMS.Forms
{
    public partial class frmPrestore : FormBase
    {
        public frmPrestore()
        {
            InitializeComponent();
            ApplyPermission();
            // The grid is made editable so amounts can be typed into it. The footer shows the Sum
            // summaries that the designer sets on the Money and PrivilegeMoney columns.
            this.dataGrid.Initialize();
            this.dataGrid.GridView.OptionsBehavior.Editable = true;
            this.dataGrid.GridView.OptionsView.ShowFooter = true;
            // Replaces the date the designer put in the box with the current time, so new payments
            // default to now.
            this.DateEdit.EditValue = DateTime.Now;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Once ViewDetail has made the code box read-only, the totals it filled in are left
            // alone. Only in entry mode are both boxes reset to zero.
            if (!this.ClientCodeEdit.Properties.ReadOnly)
            {
                this.MoneyEdit.EditValue = 0;
                this.PrivilegeMoneyEdit.EditValue = 0;
            }
            base.OnLoad(e);
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            // Nothing is saved until a client is chosen and the summed grid Money is nonzero.
            if (this.CurrentClient == null
                 || (double)this.MoneyEdit.EditValue == 0d)
            {
                return;
            }

            if (MsgBox.ShowQuestion("您确定收款吗？") == DialogResult.No)
            {
                return;
            }

            //保存预交款
            using (var transaction = this.Session.BeginTransaction())
            {
                try
                {
                    // The header Money is the grid's Money total from MoneyEdit. Discounts are not
                    // included in it.
                    var prestore = new Prestore
                    {
                        Date = this.DateEdit.DateTime,
                        ClientId = this.CurrentClient.Id,
                        Money = (double)this.MoneyEdit.EditValue,
                        Remark = string.Empty,
                        CreatedBy = AppInfo.User.UserName,
                        CreatedAt = DateTime.Now,
                        UpdatedBy = AppInfo.User.UserName,
                        UpdatedAt = DateTime.Now

                    };
                    // The header is saved before the details so that prestore.Id can be stamped on
                    // each detail row.
                    Session.Save(prestore);

                    //保存预交款明细
                    foreach (var item in this.DataGridSource.Where(x => x.Money > 0))
                    {
                        // Only rows with a positive Money are stored, so a row that has only a
                        // discount is dropped.
                        item.PrestoreId = prestore.Id;
                        // The catch-all row carries a null category and is stored as 0. ViewDetail
                        // shows 0 as "不指定" again.
                        item.FeeCategoryId = item.FeeCategoryId ?? 0;
                        // BalanceMoney is the amount paid plus the discount. For example, 100 paid
                        // with 20 discount gives 120.
                        item.BalanceMoney = item.Money + item.PrivilegeMoney;
                        item.CreatedBy = AppInfo.User.UserName;
                        item.CreatedAt = DateTime.Now;
                        item.UpdatedBy = AppInfo.User.UserName;
                        item.UpdatedAt = DateTime.Now;

                        Session.Save(item);
                    }

                    // Printing runs after the commit, so a report failure leaves the payment
                    // stored. In that case the catch finds the transaction inactive and only
                    // rethrows.
                    Session.Flush();
                    transaction.Commit();

                    //打印预交款
                    int print = Convert.ToInt32(PrintEdit.EditValue);
                    // PrintEdit items are 1 for print now, 2 for preview and 3 for no printing.
                    if (print == 1 || print == 2)
                    {
                        // The committed record is read back through the print view by its new id.
                        // The added column is filled for each row from the 金额 column through
                        // RMBConverter.ToRMB.
                        var dt = DataContext.GetDataTable("select * from VW_PrestorePrint where id=?", prestore.Id);
                        dt.Columns.Add("大写金额", typeof(string));
                        foreach (DataRow row in dt.Rows)
                        {
                            var money = Convert.ToDouble(row["金额"]);
                            row["大写金额"] = RMBConverter.ToRMB(money);
                        }

                        switch (print)
                        {
                            case 1:
                                ReportManager.PrintByBill("业主预交款打印模板", dt);
                                break;
                            case 2:
                                ReportManager.ShowPreviewByBill("业主预交款打印模板", dt);
                                break;
                        }
                    }

                    // Closing with OK tells the caller that the save went through.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch
                {
                    // Any failure before the commit undoes the header and all details together.
                    if (transaction.IsActive)
                    {
                        transaction.Rollback();
                    }
                    throw;
                }
            }

        }

        /// <summary>
        /// The two buttons are told apart by the captions set in the designer. "search" looks up
        /// the typed code, and "select" opens the picker dialog. A null result, from no match or a
        /// cancelled dialog, keeps the current client.
        /// </summary>
        private void ClintCodeEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (this.ClientCodeEdit.Properties.ReadOnly)
            {
                return;
            }

            Client client = null;
            switch (e.Button.Caption)
            {
                case "search":
                    client = FindClientByCode();
                    break;
                case "select":
                    using (var frm = new frmSelectClient())
                    {
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            client = frm.SelectedClient;
                        }
                    }
                    break;
            }

            if (client != null)
            {
                this.CurrentClient = client;
            }
        }

        private Client _currentClient;

        /// <summary>
        /// The value is always stored, but the grid is only rebuilt in entry mode. ViewDetail sets
        /// read-only before assigning, so the saved rows it loads are not replaced.
        /// </summary>
        private Client CurrentClient
        {
            get { return _currentClient; }
            set
            {
                _currentClient = value;
                if (this.ClientCodeEdit.Properties.ReadOnly)
                {
                    return;
                }

                OnCurrentClientChanged(_currentClient);
            }
        }


        /// <summary>
        /// Returns null until a client has been chosen and the grid has been bound to a list of
        /// PrestoreDetail.
        /// </summary>
        private IList<PrestoreDetail> DataGridSource
        {
            get
            {
                if (this.dataGrid.DataSource == null)
                {
                    return null;
                }

                return this.dataGrid.DataSource as IList<PrestoreDetail>;
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch, so any amounts already typed are discarded when the
        /// client changes.
        /// </summary>
        private void OnCurrentClientChanged(Client client)
        {
            this.ClientCodeEdit.EditValue = client.ClientCode;
            this.ClientNameEdit.EditValue = client.FullName;

            var list = new List<PrestoreDetail>();
            var uniqueList = new List<long>();
            
            // All fee standards and categories are loaded once and matched in memory, instead of
            // running one query per client fee standard.
            var feeStandards = Session.Query<FeeStandard>().ToList();
            var feeCategories = Session.Query<FeeCategory>().ToList();

            foreach (var clientFeeStandard in client.FeeStandards)
            {
                var feeStandard = feeStandards
                    .FirstOrDefault(x => x.Id == clientFeeStandard.FeeStandardId);

                var feeCategory = feeCategories
                    .FirstOrDefault(x => x.Id == feeStandard.FeeCategoryId);

                // Several standards can share one category. uniqueList keeps a single row per
                // category, so two standards in category 5 give one row.
                if (!uniqueList.Contains(feeCategory.Id))
                {
                    //预交款
                    var prestoreDetail = new PrestoreDetail
                    {
                        FeeCategoryId = feeCategory.Id,
                        FeeCategoryTitle = feeCategory.Title,
                        StartDate = null,
                        EndDate = null,
                        Price = 0,
                        Money = 0,
                        PrivilegeMoney = 0
                    };

                    list.Add(prestoreDetail);
                    uniqueList.Add(feeCategory.Id);
                }
            }

            //其他类型
            list.Add(new PrestoreDetail
            {
                FeeCategoryId = null,
                FeeCategoryTitle = "不指定",
                StartDate = null,
                EndDate = null,
                Price = 0,
                Money = 0,
                PrivilegeMoney = 0
            });

            // The list always ends with the catch-all row, so a client with no fee standards still
            // gets one row. The totals are reset to that list's zero sums.
            this.dataGrid.DataSource = list;
            RefreshSumEdit();
        }

        private void ClientCodeEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.ClientCodeEdit.Properties.ReadOnly)
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter runs the same exact-code lookup as the search button.
                var client = FindClientByCode();
                if (client != null)
                {
                    this.CurrentClient = client;
                }
            }
        }

        private Client FindClientByCode()
        {
            // Matches the typed text exactly and takes the first client found.
            var client = Session.Query<Client>().Where(item => item.ClientCode == this.ClientCodeEdit.Text).FirstOrDefault();
            if (client == null)
            {
                // On a miss the user is told, the code text is selected for retyping, and null is
                // returned.
                MsgBox.ShowInformation("未找到相应的业主，请检查业主编号。");
                this.ClientCodeEdit.SelectAll();
                this.ClientCodeEdit.Focus();
            }
            return client;
        }

        private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (this.ClientCodeEdit.Properties.ReadOnly)
            {
                return;
            }

            // Every cell edit, including dates and prices, recomputes both totals from the bound
            // list.
            RefreshSumEdit();
        }

        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Zero values are drawn blank. For example, a Money of 0d formats as "0" and shows
            // nothing.
            if (string.Format("{0}", e.CellValue) == "0")
            {
                e.DisplayText = null;
                e.Handled = true;
            }
            else if (e.Column.FieldName.Contains("Date")
                  && e.CellValue != null)
            {
                // Date columns with a year of 1900 or earlier are also drawn blank.
                if (((DateTime)e.CellValue).Year <= 1900)
                {
                    e.DisplayText = null;
                    e.Handled = true;
                }
            }
        }

        private void RefreshSumEdit()
        {
            // The Money and discount boxes show the sums over every row, which match the grid
            // footer.
            this.MoneyEdit.EditValue = this.DataGridSource.Sum(x => x.Money);
            this.PrivilegeMoneyEdit.EditValue = this.DataGridSource.Sum(x => x.PrivilegeMoney);
        }

        private void ClientNameEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (CurrentClient == null)
            {
                return;
            }

            var clients = new List<Client>();
            clients.Add(CurrentClient);

            // Opens the client form in browse-only mode on a one-item list that holds the current
            // client.
            using (var frm = new frmClient(new BindingCollection<Client> { DataSource = clients },
                                           null,
                                           EditFormState.Browse))
            {
                frm.OnlyBrowse = true;
                frm.ShowDialog();
            }
        }

        private void MoneyColumnEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (this.ClientCodeEdit.Properties.ReadOnly)
            {
                return;
            }

            // A negative handle means no data row is focused, so there is no detail row to
            // calculate for.
            if (gridView.FocusedRowHandle < 0)
            {
                return;
            }

            var currentDetail = gridView.GetFocusedRow() as PrestoreDetail;
            var client = this.CurrentClient;
            // Opens the calculator for this client and the row's category, with 0 for the
            // catch-all row. On OK its result is written into the focused cell.
            using (var frm = new frmCalcPrestore(client, currentDetail.FeeCategoryId ?? 0))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    gridView.SetFocusedValue(frm.Money);
                }
            }
        }

        public void ViewDetail(long id)
        {
            // Read-only is set before CurrentClient is assigned below, so the setter skips
            // rebuilding the grid. The other handlers also stop acting from this point.
            this.ClientCodeEdit.Properties.ReadOnly = true;
            foreach (EditorButton btn in this.ClientCodeEdit.Properties.Buttons)
            {
                btn.Visible = false;
            }

            this.DateEdit.Properties.ReadOnly = true;
            this.PrintEdit.Visible = false;
            this.butOK.Visible = false;

            //预交款
            var bill = Session.Get<Prestore>(id);
            var client = Session.Get<Client>(bill.ClientId);

            this.CurrentClient = client;
            this.ClientCodeEdit.EditValue = client.ClientCode;
            this.ClientNameEdit.EditValue = client.FullName;
            this.DateEdit.EditValue = bill.Date;
            // The header Money is shown as it was saved, while the discount total is summed from
            // the detail rows.
            this.MoneyEdit.EditValue = bill.Money;

            var dataSource = Session.Query<PrestoreDetail>()
                .Where(item => item.PrestoreId == bill.Id)
                .ToList();

            this.PrivilegeMoneyEdit.EditValue = dataSource.Sum(x => x.PrivilegeMoney);

            //费用类型
            var feeCategories = Session.Query<FeeCategory>().ToList();

            //费用标准
            var feeStandards = Session.Query<FeeStandard>().ToList();

            //费用标准集合补充
            dataSource.ForEach(x =>
            {
                // A null or 0 category shows "不指定", which matches how butOK_Click stores the
                // catch-all row.
                if (x.FeeCategoryId != null && x.FeeCategoryId > 0)
                {
                    x.FeeCategoryTitle = feeCategories.FirstOrDefault(y => y.Id == x.FeeCategoryId).Title;
                }
                else
                {
                    x.FeeCategoryTitle = "不指定";
                }
            });

            this.dataGrid.DataSource = dataSource;
            // Editing is turned off after the saved rows are bound, so the view cannot be changed.
            this.dataGrid.GridView.OptionsBehavior.Editable = false;
        }
    }
}
