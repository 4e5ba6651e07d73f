/*
 * Records a refund against a client's prepaid balances and can also show a saved refund read-only.
 * Picking a client through the code box loads that client's refundable balances into the grid as
 * `BackPrestoreDetail` lines. Editing the grid updates the totals. On confirm, one `BackPrestore`
 * header and its detail lines are saved in one transaction, and the prepaid detail rows are drawn
 * down. `ViewDetail` sets `ClientCodeEdit` to read-only. Every handler checks that flag and does
 * nothing when it is set, so the read-only view cannot load balances or save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NHibernate.Linq;
using Rainbow.Framework.Functions;
using Rainbow.Framework.Data;
using Ralletra.PMS.Models;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Rainbow.Windows.Forms;

namespace Ralletra.PMS.Forms
{
    public partial class frmBackPrestore : FormBase
    {
        /// <summary>
        /// Backing field for `CurrentClient`. It is written through the property so that, in entry
        /// mode, the grid reloads each time the client changes.
        /// </summary>
        private Client _currentClient;

        public frmBackPrestore()
        {
            InitializeComponent();

            // Turns on grid editing and the footer so users can change refund amounts and see the
            // column totals from the designer's Sum summaries. The date defaults to the current
            // time.
            this.ApplyPermission();
            this.dataGrid.Initialize();
            this.dataGrid.GridView.OptionsBehavior.Editable = true;
            this.dataGrid.GridView.OptionsView.ShowFooter = true;
            this.DateEdit.EditValue = DateTime.Now;
        }

        #region "事件处理"

        protected override void OnLoad(EventArgs e)
        {

            // In entry mode the balance box starts at 0 until a client is chosen. `ViewDetail`
            // hides that box, so it is left alone there.
            if (this.ClientCodeEdit.Properties.ReadOnly == false)
            {
                this.BalanceMoneyEdit.EditValue = 0;
            }

            base.OnLoad(e);
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            // Both a read-only view and a refund total of zero or less stop here without saving.
            // The total comes from `RefreshSumEdit` as a double, which the cast relies on.
            if (ClientCodeEdit.Properties.ReadOnly) return;

            if ((this.CurrentClient == null) || (double)(this.MoneyEdit.EditValue) <= 0)
            {
                return;
            }

            if (MsgBox.ShowQuestion("您确定退款吗？") == System.Windows.Forms.DialogResult.No) return;

            // The header, the detail lines and the prepaid drawdowns commit or roll back together.
            // If an exception is thrown before commit, it is rolled back and rethrown.
            using (var t = this.Session.BeginTransaction())
            {
                try
                {
                    //获取没有被冲完的预存款，以实际金额+优惠限额为准
                    var prestoreDetails = this.Session.CreateSQLQuery(@"select {d.*} from PrestoreDetail {d} where {d}.BalanceMoney-{d}.PrivilegeMoney>0 and {d}.PrestoreId in (select id from Prestore t2 where t2.ClientId=?) order by Id")
                        .AddEntity("d", typeof(PrestoreDetail))                        
                        .SetInt64(0, this.CurrentClient.Id).List<PrestoreDetail>();


                    // The header is saved before the loop so that `bp.Id` can be copied into each
                    // detail's `BackPrestoreId`.
                    BackPrestore bp = new BackPrestore
                    { 
                        Date = this.DateEdit.DateTime, 
                        ClientId = this.CurrentClient.Id, 
                        Money = (double)(this.MoneyEdit.EditValue), 
                        Remark = string.Empty, 
                        CreatedBy = AppInfo.User.UserName,
                        CreatedAt = DateTime.Now, 
                        UpdatedBy = AppInfo.User.UserName, 
                        UpdatedAt = DateTime.Now
                    };

                    this.Session.Save(bp);
                    var trans_money = 0D;

                    double money;
                    // Only lines with a positive refund are saved. Each line draws down the
                    // fetched prepaid rows of its fee category, oldest Id first, until its amount
                    // is covered. Example: a line of 150 against rows with 100 and 80 available.
                    // The first row gives all 100 and `money` becomes 100. The second row gives
                    // the remaining 50, leaving 30 available, and the loop breaks.
                    foreach (var detail in this.DataGridSource.Where(x => x.Money > 0))
                    {
                        money = 0;

                        foreach (var item in prestoreDetails.Where(x => x.FeeCategoryId == detail.FeeCategoryId))
                        {
                            // Available means `BalanceMoney` minus `PrivilegeMoney`. Only that
                            // part can be refunded, which matches the query's filter.
                            var available_money = item.BalanceMoney - item.PrivilegeMoney;
                            if ((detail.Money - money) >= available_money)
                            {
                                // When the whole available part is taken and it equals the row's
                                // `Money`, the balance is set straight to 0. Otherwise only the
                                // available part is subtracted, so `PrivilegeMoney` stays in
                                // `BalanceMoney`.
                                if (item.Money == available_money)
                                {
                                    item.BalanceMoney = 0;
                                }
                                else
                                {
                                    item.BalanceMoney = item.BalanceMoney - available_money;
                                }
                                money += available_money;
                            }
                            else
                            {
                                // A partial draw takes just the amount still owed for this line,
                                // which makes `money` equal `detail.Money` and ends the loop.
                                item.BalanceMoney = item.BalanceMoney - (detail.Money - money);
                                money += detail.Money - money;
                            }

                            if (detail.Money <= money) break;
                        }

                        detail.BackPrestoreId = bp.Id;
                        detail.CreatedBy = AppInfo.User.UserName;
                        detail.CreatedAt = DateTime.Now;
                        detail.UpdatedBy = AppInfo.User.UserName;
                        detail.UpdatedAt = DateTime.Now;

                        this.Session.Save(detail);
                    }


                    // Flushing before commit sends all the queued saves and the changed prepaid
                    // rows to the database inside the transaction.
                    this.Session.Flush();

                    t.Commit();

                    // 1 prints at once and 2 shows a preview. Any other value, including 3 from
                    // the radio group, prints nothing. Printing runs after commit, so a printing
                    // error cannot roll the refund back.
                    switch (Convert.ToInt32(this.PrintEdit.EditValue))
                    {
                        case 1:
                            var dataTable1 = this.DataContext.GetDataTable(@"select * from VW_BackPrestorePrint where id=?", bp.Id);
                            // Adds a text column filled by `RMBConverter.ToRMB` from each row's
                            // amount, for the print template.
                            dataTable1.Columns.Add("大写金额", typeof(string));
                            foreach (System.Data.DataRow row in dataTable1.Rows)
                            {
                                var rmb = Convert.ToDouble(row["金额"]);
                                row["大写金额"] = RMBConverter.ToRMB(rmb);
                            }

                            ReportManager.PrintByBill("业主退款打印模板", dataTable1);

                            break;

                        case 2:
                            var dataTable2 = this.DataContext.GetDataTable(@"select * from VW_BackPrestorePrint where id=?", bp.Id);
                            dataTable2.Columns.Add("大写金额", typeof(string));
                            foreach (System.Data.DataRow row in dataTable2.Rows)
                            {
                                var rmb = Convert.ToDouble(row["金额"]);
                                row["大写金额"] = RMBConverter.ToRMB(rmb);
                            }

                            ReportManager.ShowPreviewByBill("业主退款打印模板", dataTable2);

                            break;
                    }

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch
                {
                    if (t.IsActive) t.Rollback();
                    throw;
                }               
            }
        }

        /// <summary>
        /// The "search" and "select" captions are set on the buttons in the designer. A null
        /// result, from a failed lookup or a cancelled dialog, keeps the current client.
        /// </summary>
        private void ClintCodeEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (ClientCodeEdit.Properties.ReadOnly) return;

            Client result = null;

            switch (e.Button.Caption)
            {
                case "search":
                    result = this.FindClientByCode();
                    break;
                case "select":
                    var frm = new frmSelectClient

                    { };

                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        result = frm.SelectedClient;
                    }

                    break;
            }

            if (result != null)
            {
                this.CurrentClient = result;
            }
        }

        private Client CurrentClient
        {
            get { return _currentClient; }
            set
            {
                _currentClient = value;

                // In view mode only the field is set. `ViewDetail` fills the grid itself, so the
                // balance reload is skipped.
                if (ClientCodeEdit.Properties.ReadOnly) return;

                this.OnCurrentClientChanged(_currentClient);
            }
        }

        private IList<BackPrestoreDetail> DataGridSource
        {
            get
            {
                // The grid source is expected to be the `List<BackPrestoreDetail>` set by
                // `OnCurrentClientChanged` or `ViewDetail`.
                if (this.dataGrid.DataSource == null) return null;

                return this.dataGrid.DataSource as IList<BackPrestoreDetail>;
            }
        }

        private void OnCurrentClientChanged(Client client)
        {
            this.ClientCodeEdit.EditValue = client.ClientCode;
            this.ClientNameEdit.EditValue = client.FullName;


            // Clearing the session drops cached entities so that the query reads current balances
            // rather than stale ones.
            this.Session.Clear();
            // Only fee categories with a positive refundable amount are listed, in descending
            // `FeeCategoryId` order.
            var clientBalances = this.Session.Query<ClientBalance>().OrderByDescending(item => item.FeeCategoryId).Where(item => item.ClientId == this.CurrentClient.Id && item.BackMoney > 0).ToList();

            var list = new List<BackPrestoreDetail>();


            foreach (var item in clientBalances)
            {
                // Each line starts out refunding the full refundable amount. The user can then
                // lower `Money` in the grid, while `BackBalanceMoney` stays as the upper limit
                // checked in `gridView_ValidatingEditor`.
                var line = new BackPrestoreDetail
                {
                    FeeCategoryId = item.FeeCategoryId,
                    FeeCategoryTitle = item.FeeCategoryTitle,
                    Money = item.BackMoney,
                    BackBalanceMoney = item.BackMoney
                };

                list.Add(line);
            }

            this.dataGrid.DataSource = list;
            this.RefreshSumEdit();
        }

        private void ClientCodeEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (ClientCodeEdit.Properties.ReadOnly) return;

            if (e.KeyCode == Keys.Enter)
            {
                var client = FindClientByCode();

                if (client != null)
                {
                    this.CurrentClient = client;
                }
            }
        }

        /// <summary>
        /// Looks for an exact match on the typed code. On a miss it shows a message, selects the
        /// text and refocuses so the user can retype, then returns null.
        /// </summary>
        private Client FindClientByCode()
        {
            var client = this.Session.Query<Client>()
                .Where(item => item.ClientCode == this.ClientCodeEdit.Text)
                .FirstOrDefault();

            if (client == null)
            {
                MsgBox.ShowInformation("未找到相应的业主，请检查业主编号。");
                this.ClientCodeEdit.SelectAll();
                this.ClientCodeEdit.Focus();
            }

            return client;
        }


        #endregion

        /// <summary>
        /// Keeps the two total boxes in step with each grid edit in entry mode.
        /// </summary>
        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (ClientCodeEdit.Properties.ReadOnly) return;

            RefreshSumEdit();
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Values that format as "0" are drawn blank, for example 0D but not 0.5. In columns
            // whose field name contains "Date", years up to 1900 are also drawn blank.
            if ($"{e.CellValue}" == "0")
            {
                e.DisplayText = null;
                e.Handled = true;
            }
            else if (e.Column.FieldName.Contains("Date"))
            {
                if (e.CellValue != null)
                {
                    var date = (DateTime)e.CellValue;
                    if (date.Year <= 1900)
                    {
                        e.DisplayText = null;
                        e.Handled = true;
                    }
                }
            }
        }


        #region "私有方法"

        /// <summary>
        /// Sums over the grid's current list. The refund total it writes is the value `butOK_Click`
        /// checks and stores as the header's `Money`.
        /// </summary>
        private void RefreshSumEdit()
        {
            this.BalanceMoneyEdit.EditValue = this.DataGridSource.Sum(x => x.BackBalanceMoney);
            this.MoneyEdit.EditValue = this.DataGridSource.Sum(x => x.Money);
        }

        #endregion

        private void ClientNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (CurrentClient == null) return;

            var list = new List<Client>();
            list.Add(CurrentClient);

            // Opens the client form browse-only on a one-item list holding the current client,
            // then disposes it when the dialog closes.
            var frm = new frmClient(new BindingCollection<Client>
            {
                DataSource = list
            }, null, EditFormState.Edit)
            {
                OnlyBrowse = true,
            };

            frm.ShowDialog();
            frm.Dispose();
            frm = null;
        }

        private void gridView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (ClientCodeEdit.Properties.ReadOnly) return;

            var row = this.gridView.GetFocusedRow() as BackPrestoreDetail;

            // Rejects an edited refund above the row's refundable balance. The value is cast
            // straight to double, which relies on the numeric mask of the shared text editor.
            if ((double)e.Value > row.BackBalanceMoney)
            {
                e.Valid = false;
                e.ErrorText = "退款金额不能大于帐户余额";
            }
        }

        public void ViewDetail(long id)
        {
            // Read-only must be set before `CurrentClient` is assigned below. Otherwise the setter
            // would reload balances and replace the saved details in the grid.
            this.ClientCodeEdit.Properties.ReadOnly = true;
            foreach (DevExpress.XtraEditors.Controls.EditorButton button in this.ClientCodeEdit.Properties.Buttons)
            {
                button.Visible = false;
            }
            this.DateEdit.Properties.ReadOnly = true;
            this.PrintEdit.Visible = false;

            this.butOK.Visible = false;

            var bill = this.Session.Get<BackPrestore>(id);
            var client = this.Session.Get<Client>(bill.ClientId);

            this.CurrentClient = client;
            this.ClientCodeEdit.EditValue = client.ClientCode;
            this.ClientNameEdit.EditValue = client.FullName;
            this.DateEdit.EditValue = bill.Date;
            this.BalanceMoneyLabel.Visible = false;
            this.BalanceMoneyEdit.Visible = false;
            this.MoneyEdit.EditValue = bill.Money;

            var details = this.Session.Query<BackPrestoreDetail>().Where(item => item.BackPrestoreId == bill.Id).ToList();

            var feeCategories = this.Session.Query<FeeCategory>().ToList();
            var feeStandards = this.Session.Query<FeeStandard>().ToList();

            details.ForEach(x =>
            {
                // A `FeeCategoryId` of zero or less gets a fixed title. Any other id is looked up
                // among all fee categories.
                if (x.FeeCategoryId > 0)
                {
                    x.FeeCategoryTitle = feeCategories.FirstOrDefault(y => y.Id == x.FeeCategoryId).Title;
                }
                else
                {
                    x.FeeCategoryTitle = "不指定";
                }
            });

            this.dataGrid.DataSource = details;
            this.dataGrid.GridView.OptionsBehavior.Editable = false;

            // Column 1, the balance column, is hidden because saved details are shown without a
            // refundable-balance figure.
            this.dataGrid.GridView.Columns[1].Visible = false;
        }
    }
}
