/*
 * Generates, browses and edits the monthly receivable fees of clients, grouped by area and
 * building. Focusing a building in the tree or pressing the query button pivots each client's fees
 * for the chosen year and month into one money column per periodic fee category. A second grid
 * lists the focused client's fee lines, where meter readings can be edited, recalculated and saved
 * at once. The three generate buttons share CreateClientFeeData and, when automatic income is on,
 * CreatePeriodFeeIncome, all inside one NHibernate transaction, and collect problems in
 * _generateMsg for display afterwards. A per-month MonthStatement flag, toggled by a check button,
 * blocks regeneration of closed months.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Management;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Nodes;
using NHibernate;
using NHibernate.Linq;

using Rainbow.Framework.Data;
using Ralletra.PMS.Data;
using Ralletra.PMS.Models;

using Rainbow.Windows.Forms;
using Rainbow.Windows.Forms.Controls;
using DevExpress.XtraGrid.Views.Base;


namespace Ralletra.PMS.Forms
{
    public partial class frmPeriodReceivableFeeList : FormBase
    {
        /// <summary>
        /// Container for designer-created components; the Dispose override in the designer part
        /// disposes it when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private BindingCollection<BillType> _listSource;
        /// <summary>
        /// Created on first access, so callers never get null.
        /// </summary>
        protected BindingCollection<BillType> ListSource
        {
            get
            {
                if (_listSource == null)
                {
                    _listSource = new BindingCollection<BillType>();
                }
                return _listSource;
            }
        }

        /// <summary>
        /// InitializeComponent must run first because every later step uses the designer's
        /// controls.
        /// </summary>
        public frmPeriodReceivableFeeList()
        {
            //
            // Windows Form 设计器支持所必需的
            //
            InitializeComponent();

            ApplyPermission();
            // The year and month pickers are filled before the tree and grids are bound because
            // CurrentDate reads both; with empty pickers the year converts to 0 and the month
            // index gives 0, and building that DateTime would throw.
            DateBinding();
            treeView.Initialize();
            // Tree nodes are added only after treeView.Initialize, and the main grid's columns are
            // rebuilt afterwards in InitDataGrid.
            TreeViewBinding();

            InitDataGrid();
            dataGridDetail.Initialize();
            dataGridDetail.GridView.OptionsBehavior.Editable = true;
            // The footer shows the designer's sum on the money column of the detail grid; which
            // cells accept edits is switched per row in gridViewDetail_FocusedRowChanged.
            dataGridDetail.GridView.OptionsView.ShowFooter = true;
        }
        /// <summary>
        /// When SoftKey.Validate fails and more than 20 clients exist, the red warning label is
        /// shown and the current-month and multi-month generate buttons are hidden; the
        /// difference-generation and delete buttons stay visible.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (!SoftKey.Validate())
            {
                if (Session.Query<Client>().Count() > 20)
                {
                    lblError.Visible = true;
                    butCreateCurrent.Visible = false;
                    butCreateMonths.Visible = false;
                }
            }
            base.OnLoad(e);
        }
        #region Administrator
        /// <summary>
        /// Replaces the columns of dataGrid.GridView with client code, name, one money column per
        /// periodic fee category and a total column. Each category column is named and bound as "c"
        /// plus the category id, the same names DataGridBinding adds to its table, so both must use
        /// the same FeeCategory filter. Example: periodic categories with ids 3 and 7 give columns
        /// c3 and c7, followed by c0.
        /// </summary>
        private void InitDataGrid()
        {
            dataGrid.Initialize();
            dataGrid.GridView.OptionsView.ShowAutoFilterRow = true;
            dataGrid.GridView.OptionsCustomization.AllowFilter = true;
            dataGrid.GridView.Columns.Clear();
            int vindex = 1;
            int width = 80;
            //业主编码
            dataGrid.GridView.Columns.Add(new GridColumn()
            {
                Caption = "业主编码",
                FieldName = "ClientCode",
                VisibleIndex = vindex,
                Width = width,
            });
            // vindex advances after each fixed column so the visible order follows the order of
            // addition.
            vindex++;
            //姓名
            dataGrid.GridView.Columns.Add(new GridColumn()
            {
                Caption = "姓名",
                FieldName = "FullName",
                VisibleIndex = vindex,
                Width = width + 20,
            });
            // vindex is 2 here, so index 1 is the name column just added; its footer shows a fixed
            // label through a custom summary instead of a computed value.
            dataGrid.GridView.Columns[vindex - 1].SummaryItem.DisplayFormat = "合计";
            dataGrid.GridView.Columns[vindex - 1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            string filedName;
            // Only categories whose FeeType is Period get a column; other fee types never appear
            // in this grid.
            foreach (var item in Session.Query<FeeCategory>().Where(item => item.FeeType == (int)FeeTypes.Period))
            {
                vindex++;
                // The field name is looked up again by string below, so it must equal the Name
                // given to the column.
                filedName = string.Format("c{0}", item.Id);
                dataGrid.GridView.Columns.Add(new GridColumn()
                {
                    Name = filedName,
                    Caption = item.Title,
                    FieldName = filedName,
                    VisibleIndex = vindex,
                    Width = width,
                });
                dataGrid.GridView.Columns[filedName].DisplayFormat.FormatType = FormatType.Numeric;
                dataGrid.GridView.Columns[filedName].DisplayFormat.FormatString = "c2";
                dataGrid.GridView.Columns[filedName].SummaryItem.FieldName = filedName;
                // Each category column sums its money in the footer, formatted as currency with
                // two decimals.
                dataGrid.GridView.Columns[filedName].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dataGrid.GridView.Columns[filedName].SummaryItem.DisplayFormat = "{0:c2}";
            }
            vindex++;
            // Added last so it appears after all category columns; DataGridBinding fills its cells
            // through the same sum as the category columns, using category id 0.
            dataGrid.GridView.Columns.Add(new GridColumn()
            {
                Caption = "合计",
                FieldName = "c0",
                VisibleIndex = vindex,
                Width = width,
            });
            dataGrid.GridView.Columns["c0"].DisplayFormat.FormatType = FormatType.Numeric;
            dataGrid.GridView.Columns["c0"].DisplayFormat.FormatString = "c2";
            dataGrid.GridView.Columns["c0"].SummaryItem.FieldName = "c0";
            dataGrid.GridView.Columns["c0"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dataGrid.GridView.Columns["c0"].SummaryItem.DisplayFormat = "{0:c2}";
            dataGrid.GridView.OptionsView.ShowFooter = true;
        }
        /// <summary>
        /// Builds a two-level tree: one root per Area, with that area's Buildings as children. Each
        /// node's Tag holds its entity, which CurrentBuilding reads back; only child nodes count as
        /// a building selection.
        /// </summary>
        private void TreeViewBinding()
        {
            TreeListNode node;
            TreeListNode childnode;

            foreach (var area in Session.Query<Area>())
            {
                // Passing -1 as parent appends a root node.
                node = treeView.AppendNode(null, -1);
                node.SetValue("Title", area.Title);
                node.Tag = area;
                foreach (var building in area.Buildings)
                {
                    childnode = treeView.AppendNode(null, node);
                    childnode.SetValue("Title", building.Title);
                    childnode.Tag = building;
                }
                // Each area is expanded so its buildings are visible at once.
                node.ExpandAll();
            }
        }
        //当前年及之前两年
        private void DateBinding()
        {
            var year = DateTime.Today.Year;
            // Adds the current year and then the two years before it, newest first.
            while (year >= DateTime.Today.Year - 2)
            {
                YearEdit.Properties.Items.Add(year);
                year--;
            }
            // The edit value is an int, which CurrentYear converts back with Convert.ToInt32.
            YearEdit.EditValue = DateTime.Today.Year;
            // Localized full month names are added in calendar order; CurrentMonth turns
            // SelectedIndex back into a month number, so the list must hold exactly twelve entries
            // starting with January.
            for (int m = 1; m <= 12; m++)
            {
                // The year 1900 only supplies a valid date from which each month's name is
                // formatted.
                MonthEdit.Properties.Items.Add(string.Format("{0:MMMM}", new DateTime(1900, m, 1)));
            }
            // Selects the current month by text, which matches an item because both use the same
            // format.
            MonthEdit.EditValue = string.Format("{0:MMMM}", DateTime.Today);
        }
        #endregion
        #region DataGrid
        /// <summary>
        /// Rebinds the main grid for the focused building and selected month, and syncs the
        /// month-close button. Rows come from VW_Client, one per client of the building; money
        /// comes from VW_ReceivableFeeAll and is summed per client and category into columns c0 and
        /// c{id}, matching the columns InitDataGrid created. With no building focused the grid is
        /// cleared.
        /// </summary>
        private void DataGridBinding()
        {
            // Assigning Checked raises butMonthStatement_CheckedChanged when the value changes,
            // and that handler saves the statement, so switching months can write a MonthStatement
            // row.
            if (CurrentMonthStatement == null)
            {
                butMonthStatement.Checked = false;
            }
            else
            {
                butMonthStatement.Checked = CurrentMonthStatement.Flag;
            }

            if (CurrentBuilding == null)
            {
                dataGrid.DataSource = null;
            }
            else
            {
                var date = CurrentDate;
                // All receivable fee rows of the month for clients in the focused building; it is
                // used only as a source for Compute below.
                var dt = DataContext.GetDataTable("select * from VW_ReceivableFeeAll where date=? and clientId in (select id from Client where BuildingId=?)", date, CurrentBuilding.Id);
                // One row per client of the building, with Id renamed ClientId so the filter below
                // and CurrentClinetId can read it.
                var dataTable = DataContext.GetDataTable("select Id as ClientId,ClientCode,FullName,BuildingId,AreaId from VW_Client where buildingId=?", CurrentBuilding.Id);
                var feeCategories = Session.Query<FeeCategory>().Where(item => item.FeeType == (int)FeeTypes.Period).ToList();
                var feeCategoryIds = new List<long>();
                // Id 0 is listed first so the c0 column is filled in the same loop as the category
                // columns.
                feeCategoryIds.Add(0);
                dataTable.Columns.Add(string.Format("c{0}", 0), typeof(float));
                foreach (var item in feeCategories)
                {
                    // Columns are typed float, so Compute's sums are stored as single-precision
                    // values.
                    dataTable.Columns.Add(string.Format("c{0}", item.Id), typeof(float));
                    feeCategoryIds.Add(item.Id);
                }
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    foreach (var fId in feeCategoryIds)
                    {
                        string col = string.Format("c{0}", fId);
                        // DataTable.Compute sums Money over rows matching the filter, for example
                        // "clientId=12 and FeeCategoryId=3" for client 12 and category 3; when no
                        // row matches it returns DBNull, leaving the cell empty.
                        dataRow[col] = dt.Compute(string.Format("sum(Money)", fId), string.Format("clientId={0} and FeeCategoryId={1}", dataRow["ClientId"], fId));
                    }
                }
                // The source table is no longer needed once every cell has been computed.
                dt.Dispose();
                dt = null;
                dataGrid.DataSource = dataTable;
                dataGrid.RefreshDataSource();
            }
        }
        #endregion
        /// <summary>
        /// Runs a raw SQL query through DataContext and returns the resulting table unchanged.
        /// </summary>
        private DataTable GetDataTable(string sql)
        {
            var dt = DataContext.GetDataTable(sql);
            return dt;
        }

        private int CurrentYear
        {
            get
            {
                // YearEdit items are ints, so the edit value converts directly.
                return Convert.ToInt32(YearEdit.EditValue);
            }
        }
        private int CurrentMonth
        {
            get
            {
                // SelectedIndex is 0 for January, giving 1 to 12; with no selection it is -1,
                // which gives month 0.
                return MonthEdit.SelectedIndex + 1;
            }
        }
        private DateTime CurrentDate
        {
            get
            {
                // The first day of the selected month is the key used for fees, record fees and
                // month statements throughout the form.
                return new DateTime(CurrentYear, CurrentMonth, 1);
            }
        }
        private TreeListNode CurrentBuildingNode
        {
            get
            {
                // Nothing focused or a root area node gives null, so only building nodes produce a
                // selection.
                if (treeView.FocusedNode == null || treeView.FocusedNode.ParentNode == null) return null;
                return treeView.FocusedNode;
            }
        }
        private Building CurrentBuilding
        {
            get
            {
                if (CurrentBuildingNode == null) return null;
                // A tag of another type also gives null through the as cast.
                return CurrentBuildingNode.Tag as Building;
            }
        }
        /// <summary>
        /// Shows the collected generation messages in a modal read-only text window and disposes it
        /// after it is closed.
        /// </summary>
        private void ShowMessage()
        {
            DevExpress.XtraEditors.XtraForm form = new DevExpress.XtraEditors.XtraForm();
            form.ShowIcon = false;
            form.ShowInTaskbar = false;
            form.MaximizeBox = false;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Size = new Size(600, 400);
            form.Text = "提示";
            var memoEdit = new DevExpress.XtraEditors.MemoEdit();
            memoEdit.Dock = DockStyle.Fill;
            memoEdit.Properties.ReadOnly = true;
            memoEdit.Text = _generateMsg.ToString();
            form.Controls.Add(memoEdit);
            form.ShowDialog();
            form.Dispose();
            form = null;
        }
        /// <summary>
        /// Collects warnings from generation and automatic deduction; each generate handler creates
        /// a new builder before CreateFeeData or CreatePeriodFeeIncome append to it, so it must be
        /// set before those run.
        /// </summary>
        private System.Text.StringBuilder _generateMsg;
        /// <summary>
        /// Regenerates the selected month after a confirmation, then rebinds the grid and shows
        /// either a success box or the collected messages.
        /// </summary>
        private void btnCreateCurrent_Click(object sender, EventArgs e)
        {
            _generateMsg = new System.Text.StringBuilder();
            if (MsgBox.ShowQuestion("生成收费数据将删除现在当月收费数据，真的要生成吗？") == DialogResult.No) return;
            var startDate = CurrentDate;
            // The last day of the month: the first of the next month minus one day, so a month of
            // 28 days ends on its 28th.
            var endDate = startDate.AddMonths(1).AddDays(-1);
            // The progress panel is updated inside CreateFeeData through Application.DoEvents
            // while the work runs on the UI thread.
            progressPanel.Visible = true;
            CreateFeeData(startDate, endDate);
            progressPanel.Visible = false;
            DataGridBinding();
            // An empty builder means no month was refused and no client lacked balance.
            if (_generateMsg.Length == 0)
            {
                MsgBox.ShowInformation("成功生成收费数据！");
            }
            else
            {
                ShowMessage();
            }
        }
        /// <summary>
        /// True only when exactly one statement with Flag set exists for that date; no statement,
        /// or an unflagged one, means the month is open.
        /// </summary>
        private bool MonthStatemented(DateTime date)
        {
            IQueryable<MonthStatement> query;
            query = Session.Query<MonthStatement>().Where(item => item.Date == date && item.Flag == true);
            return query.Count() == 1;
        }
        /// <summary>
        /// True when no income detail belonging to a manually entered income (AutoGenerate=0)
        /// points at a receivable fee of that month. Automatic incomes do not block, because
        /// CreateFeeData reverses them before deleting fees.
        /// </summary>
        private bool CanCreate(DateTime date)
        {
            //检查是否还存在未完成收费
            var sql = "select id from PeriodFeeIncomeDetail where PeriodFeeIncomeId in (select id from PeriodFeeIncome where AutoGenerate=0) and PeriodReceivableFeeId in  (select id from PeriodReceivableFee where date=?) limit 1";
            var dataTable = DataContext.GetDataTable(sql, date);
            return dataTable.Rows.Count == 0;
        }
        /// <summary>
        /// Regenerates period fees for every month from startDate to endDate. Every month is
        /// checked first and all refusals are collected before returning, so one blocked month
        /// cancels the whole run. Inside one transaction it reverses earlier automatic deductions,
        /// deletes the fees in the range, creates new fees for each client, and, when AutoFeeIncome
        /// is on, deducts them from prepaid balances.
        /// </summary>
        private void CreateFeeData(DateTime startDate, DateTime endDate)
        {
            bool ok = true;
            // Steps month by month from startDate while still before endDate. Example: first of
            // month 3 to last day of month 5 checks months 3, 4 and 5; the first of month 6 is
            // past endDate and ends the loop.
            for (var date = startDate; date < endDate; date = date.AddMonths(1))
            {
                if (!CanCreate(date))
                {
                    _generateMsg.AppendFormat("{0:yyyy年MM月}已经存在收费数据，不能生成！", date);
                    _generateMsg.AppendLine();
                    ok = false;
                }
                if (MonthStatemented(date))
                {
                    _generateMsg.AppendFormat("{0:yyyy年MM月}已经月结完成，不能生成！", date);
                    _generateMsg.AppendLine();
                    ok = false;
                }
            }
            // Nothing has been written yet at this point, so returning needs no rollback.
            if (!ok) return;
            var trans = Session.BeginTransaction();
            try
            {
                lblMsg.Text = "正在还原数据...";
                // Prestore-to-income relations in the range record every earlier automatic
                // deduction and are undone before the fees they paid are deleted.
                var relations = Session.Query<ReceivablePrestoreIncomeRelation>().Where(item => item.Date >= startDate && item.Date <= endDate).ToList();
                // One extra step is reserved for the bulk fee delete that follows the relation
                // loop.
                progressBar.Properties.Maximum = relations.Count + 1;
                progressBar.Position = 0;
                Application.DoEvents();
                // For each relation: the income detail and its parent income are deleted, the
                // deducted money is added back to the prepayment detail's balance, and the
                // relation itself is deleted.
                relations.ForEach(x =>
                {
                    var periodFeeIncomeDetail = Session.Get<PeriodFeeIncomeDetail>(x.PeriodFeeIncomeDetailId);
                    if (periodFeeIncomeDetail != null)
                    {
                        Session.Delete(periodFeeIncomeDetail);
                        var periodFeeIncome = Session.Get<PeriodFeeIncome>(periodFeeIncomeDetail.PeriodFeeIncomeId);
                        if (periodFeeIncome != null)
                        {
                            Session.Delete(periodFeeIncome);
                        }
                    }
                    var prestoreDetail = Session.Get<PrestoreDetail>(x.PrestoreDetailId);
                    if (prestoreDetail != null)
                    {
                        prestoreDetail.BalanceMoney += x.Money;
                    }
                    Session.Delete(x);
                    progressBar.Position++;
                    Application.DoEvents();
                });
                // HQL bulk delete of all period fees dated within the range, with both bounds
                // passed as DateTime parameters.
                Session.Delete("from PeriodReceivableFee fee where fee.Date>=? and fee.Date<=?", new object[] { startDate, endDate }, new NHibernate.Type.IType[] { NHibernate.NHibernateUtil.DateTime, NHibernate.NHibernateUtil.DateTime });
                progressBar.Position++;
                Application.DoEvents();
                var feeCategories = Session.Query<FeeCategory>().Where(item => item.FeeType == (int)FeeTypes.Period).ToList();
                // Only enabled, non-meter standards are used; meter charges exist as
                // RecordFeeDetail rows, which this form reads and edits but does not create.
                var feeStandards = Session.Query<FeeStandard>().Where(item => item.Enabled == true && item.MeasureType != (int)CalcMeasure.Meter).ToList();
                // Keeps only standards whose category is periodic, so fees are never created for
                // other fee types.
                feeStandards = feeStandards.Where(item => feeCategories.Count(x => x.Id == item.FeeCategoryId) > 0).ToList();
                var clients = Session.Query<Client>().ToList();
                lblMsg.Text = "正在生成收费记录...";
                progressBar.Properties.Maximum = clients.Count;
                progressBar.Position = 0;
                Application.DoEvents();
                foreach (var client in clients)
                {
                    // A null fee list means no client and standard pair is skipped.
                    CreateClientFeeData(client, feeCategories, feeStandards, startDate, endDate, null);
                    progressBar.Position++;
                    Application.DoEvents();
                }
                if (AppInfo.SysOptions.AutoFeeIncome)
                {
                    // Reloaded without the meter filter because deduction also covers
                    // RecordFeeDetail rows, whose standards are meter-measured.
                    feeStandards = Session.Query<FeeStandard>().Where(item => item.Enabled == true).ToList();
                    CreatePeriodFeeIncome(feeCategories, feeStandards, startDate, endDate, null);
                }
                // Pending saves and deletes are flushed before commit so they are written within
                // this transaction.
                Session.Flush();
                trans.Commit();
            }
            catch
            {
                // Any failure undoes the whole run, including restored balances, and rethrows to
                // the caller.
                trans.Rollback();
                throw;
            }
            finally
            {
                trans.Dispose();
                trans = null;
            }
        }
        /// <summary>
        /// Creates the client's fees for each month from startDate to endDate and returns true when
        /// at least one fee was saved. A standard is used only if the client has it assigned and
        /// the assignment started by endDate and has no end or ends no earlier than endDate. When
        /// fees is given, any client and standard pair already present in it is skipped.
        /// </summary>
        private bool CreateClientFeeData(Client client, IList<FeeCategory> feeCategories, IList<FeeStandard> feeStandards, DateTime startDate, DateTime endDate, IList<PeriodReceivableFee> fees)
        {
            var clientFeeStandards = client.FeeStandards.ToList();
            // The first condition reduces to endDate not before the assignment's StartDate, since
            // startDate never follows endDate.
            var exclusives = clientFeeStandards.Where(item =>
            {
                return
                    (startDate >= item.StartDate || endDate >= item.StartDate) &&
                    (item.EndDate == null || endDate <= item.EndDate);
            }).ToList();
            bool exists = false;
            // startDate is a local copy advanced one month per pass, so the caller's value is
            // unaffected.
            while (startDate <= endDate)
            {
                // Intersects the given standards with the client's assignments by FeeStandardId.
                foreach (var feeStandard in feeStandards.Where(x => exclusives.Count(y => y.FeeStandardId == x.Id) > 0))
                {
                    // The skip ignores the month, so an existing fee for the pair blocks it in
                    // every month of the run.
                    if (fees != null && fees.Count(x => x.ClientId == client.Id && x.FeeStandardId == feeStandard.Id) > 0) continue;
                    var feeCategory = feeCategories.FirstOrDefault(x => x.Id == feeStandard.FeeCategoryId);
                    DateTime dueDate, beginDate;
                    // CanCreateData decides whether to create and supplies the billing period's
                    // start and due dates.
                    if (CanCreateData(client, feeCategory, feeStandard, startDate, out beginDate, out dueDate))
                    {
                        // Amount comes from the standard's measure type plus the category's loss,
                        // and the standard's Calc turns amount and price into money; a missing
                        // price counts as 0.
                        var amount = GetAmount(client, feeCategory, feeStandard);
                        var price = feeStandard.Price ?? 0d;
                        var total = feeStandard.Calc(amount, price, client.ClientCode);
                        var fee = new PeriodReceivableFee()
                        {
                            Date = startDate,
                            ClientId = client.Id,
                            FeeStandardId = feeStandard.Id,
                            StartDate = beginDate,
                            EndDate = dueDate,
                            Amount = amount,
                            Price = price,
                            Money = total,
                            IsAuto = true,//自动生成,
                            CreatedBy = AppInfo.User.UserName,
                            CreatedAt = DateTime.Now,
                            UpdatedBy = AppInfo.User.UserName,
                            UpdatedAt = DateTime.Now
                        };
                        // IsAuto marks the fee as machine-generated.
                        Session.Save(fee);
                        exists = true;
                    }
                }
                startDate = startDate.AddMonths(1);
            }
            return exists;
        }
        /// <summary>
        /// Works out the billing period for a standard in the month of date and whether a fee
        /// should be created. Monthly standards are always created; every other type is created
        /// only when the client has no fee for that standard lying within the computed period,
        /// which stops a quarterly or yearly fee from being repeated every month.
        /// </summary>
        private bool CanCreateData(Client client, FeeCategory feeCategory, FeeStandard feeStandard, DateTime date, out DateTime startDate, out DateTime endDate)
        {
            var exist = false;
            startDate = DateTime.Today;
            endDate = DateTime.Today;
            // Types not listed keep today's date for both bounds and go through the duplicate
            // check.
            switch (feeStandard.PeriodType)
            {
                case 1://按月
                    startDate = date;
                    // Monthly: the calendar month of date.
                    endDate = startDate.AddMonths(1).AddDays(-1);
                    exist = true;
                    break;
                case 2://双月
                case 3://季度
                case 4://四个月
                case 5://半年
                case 6://其他
                    // Multi-month types use PeriodType as the period length in months. Example:
                    // type 3 in month 5 gives ceil(5/3)=2, n=6, so the period runs from the first
                    // of month 4 to the last day of month 6.
                    var x = feeStandard.PeriodType ?? 1;
                    int n = Convert.ToInt32(Math.Ceiling((date.Month / Convert.ToSingle(x))));
                    n = n * x;
                    startDate = new DateTime(date.Year, n - x + 1, 1);
                    endDate = startDate.AddMonths(x).AddDays(-1);
                    break;
                case 7://按年
                    // Yearly: the whole calendar year of date.
                    startDate = new DateTime(date.Year, 1, 1);
                    endDate = new DateTime(date.Year, 12, 31);
                    break;
                case 8://一次性
                    // One-off: a range wide enough that any earlier fee of the standard falls
                    // inside it, so only one is ever created.
                    startDate = new DateTime(1900, 1, 1);
                    endDate = DateTime.MaxValue;
                    break;
            }
            // For period types up to 6 whose category uses a due date, the period end moves back
            // to the category's due day, and the start becomes the day after the same point one
            // period earlier. Example: monthly, due day 25 in a 31-day month gives an end on the
            // 25th and a start on the 26th of the previous month.
            if (feeStandard.PeriodType <= 6 && feeStandard.PeriodType != null && feeCategory.DueDateType != (int)DueDateType.No)//周期小于等于6个月
            {
                var dueDate = feeCategory.DueDay;
                if (dueDate < endDate.Day)
                {
                    endDate = new DateTime(endDate.Year, endDate.Month, dueDate);
                }
                startDate = endDate.AddMonths(-1 * (feeStandard.PeriodType ?? 1)).AddDays(1);
            }
            // The range is copied into locals so the LINQ query captures fixed values.
            if (!exist)
            {
                var start = startDate;
                var end = endDate;
                // Creation is allowed only when the count of matching fees inside the period is
                // zero.
                exist = (from item in Session.Query<PeriodReceivableFee>()
                         where
                             item.ClientId == client.Id
                             && item.FeeStandardId == feeStandard.Id
                             && item.StartDate >= start
                             && item.EndDate <= end
                         select item).Count() == 0;
            }
            return exist;
        }
        /// <summary>
        /// Runs automatic deduction for every client that has fees or record fees in the range
        /// matched by PeriodFeeIncomeDetailRow. When allowClients is given, only those clients are
        /// processed; null means all. Per-client work is done by the overload below.
        /// </summary>
        private void CreatePeriodFeeIncome(IList<FeeCategory> feeCategories, IList<FeeStandard> feeStandards, DateTime startDate, DateTime endDate, List<Client> allowClients)
        {
            var clientFeeIncomeDetails = Session.Query<PrestoreDetail>().Where(item => item.BalanceMoney > 0).ToList();//预存款
            // Receivable fees dated in the range that have a PeriodFeeIncomeDetailRow with their
            // id.
            var receivableFees = Session.Query<PeriodReceivableFee>().Where(item => item.Date >= startDate && item.Date <= endDate && Session.Query<PeriodFeeIncomeDetailRow>().Any(x => x.PeriodReceivableFeeId == item.Id)).ToList();//未收的收费数据
            // Record fee details selected by the same rule through RecordFeeDetailId.
            var recordFeeDetails = Session.Query<RecordFeeDetail>().Where(item => item.Date >= startDate && item.Date <= endDate && Session.Query<PeriodFeeIncomeDetailRow>().Any(x => x.RecordFeeDetailId == item.Id)).ToList();//未收的抄表数据

            var clients = new List<long>();
            // Client ids from record fees are added only when not already listed, so each client
            // is processed once.
            clients.AddRange(receivableFees.Select(item => item.ClientId).Distinct());
            clients.AddRange(recordFeeDetails.Where(item => !clients.Contains(item.ClientId)).Select(item => item.ClientId).Distinct());
            lblMsg.Text = "正在自动扣款...";
            progressBar.Properties.Maximum = clients.Count;
            progressBar.Position = 0;
            Application.DoEvents();
            var allClients = Session.Query<Client>().ToList();
            foreach (var clientId in clients)
            {
                // Clients missing from allowClients are skipped without moving the progress bar.
                if (allowClients != null && allowClients.Count(x => x.Id == clientId) == 0) continue;
                CreatePeriodFeeIncome(allClients.FirstOrDefault(x => x.Id == clientId), feeCategories, feeStandards, receivableFees, recordFeeDetails, startDate, endDate);
                progressBar.Position++;
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Pays one client's fees and record fees from the client's prepayment details. A fee is
        /// paid only when its eligible details, those of its own category or of category 0,
        /// together hold at least its money; the money is then drawn detail by detail in Id order.
        /// Paid fees go into one new automatic PeriodFeeIncome, and each draw is saved as a
        /// relation so CreateFeeData can reverse it later.
        /// </summary>
        private void CreatePeriodFeeIncome(Client client, IList<FeeCategory> feeCategories, IList<FeeStandard> feeStandards, IList<PeriodReceivableFee> periodReceivableFees, IList<RecordFeeDetail> recordFeeDetails, DateTime startDate, DateTime endDate)
        {
            // Native SQL with an entity alias loads the client's prepayment details that still
            // have a balance, lowest Id first, which sets the order in which money is drawn.
            var sql = "select {d.*} from PrestoreDetail {d} where {d}.BalanceMoney>0 and {d}.PrestoreId in (select id from Prestore t2 where t2.ClientId=?) order by Id";
            var prestoreDetails = Session.CreateSQLQuery(sql).AddEntity("d", typeof(PrestoreDetail)).SetInt64(0, client.Id).List<PrestoreDetail>();
            // A client with no positive balance gets no income and no messages.
            if (prestoreDetails.Count == 0) return;
            var fees = periodReceivableFees.Where(x => x.ClientId == client.Id);
            var recordFees = recordFeeDetails.Where(x => x.ClientId == client.Id);

            var list = new List<PeriodFeeIncomeDetail>();
            var extraList = new List<PrestoreDetail>();
            var relations = new List<ReceivablePrestoreIncomeRelation>();

            foreach (var receivableFee in fees)
            {
                var feeStandard = feeStandards.FirstOrDefault(x => x.Id == receivableFee.FeeStandardId);
                var feeCategory = feeCategories.FirstOrDefault(x => x.Id == feeStandard.FeeCategoryId);
                // items is a lazy query over prestoreDetails, so each Sum sees balances already
                // reduced by earlier fees in this call.
                var items = prestoreDetails.Where(x => x.FeeCategoryId == feeCategory.Id || x.FeeCategoryId == 0);
                if (items.Sum(x => x.BalanceMoney) >= receivableFee.Money)
                {
                    // The detail is added before drawing so list.Last() in the relations below
                    // refers to it.
                    list.Add(new PeriodFeeIncomeDetail()
                    {
                        PeriodReceivableFeeId = receivableFee.Id,
                        RecordFeeDetailId = null,
                        Money = receivableFee.Money,
                        FineMoney = 0,
                        PrivilegeMoney = 0,
                        CreatedBy = AppInfo.User.UserName,
                        CreatedAt = DateTime.Now,
                        UpdatedBy = AppInfo.User.UserName,
                        UpdatedAt = DateTime.Now
                    });
                    // Draws from each eligible detail in turn. Example: fee 100 with balances 60
                    // and 50 takes all 60 from the first (total 60), then the remaining 40 from
                    // the second, leaving it 10, and total reaches 100.
                    double total = 0;
                    foreach (var item in items)
                    {
                        var prestore = item;
                            var remain = receivableFee.Money - total;
                            if (remain <= prestore.BalanceMoney)
                            {
                                prestore.BalanceMoney -= remain;
                                total += remain;
                                relations.Add(new ReceivablePrestoreIncomeRelation()
                                {
                                    Date = receivableFee.Date,
                                    PeriodReceivableFeeId = receivableFee.Id,
                                    PrestoreDetailId = prestore.Id,
                                    Money = remain,
                                    PeriodFeeIncomeDetail = list.Last()//对应当前账户
                                });
                            }
                            else
                            {
                                var balance = prestore.BalanceMoney;
                                prestore.BalanceMoney = 0;
                                total += balance;
                                relations.Add(new ReceivablePrestoreIncomeRelation()
                                {
                                    Date = receivableFee.Date,
                                    PeriodReceivableFeeId = receivableFee.Id,
                                    PrestoreDetailId = prestore.Id,
                                    Money = balance,
                                    PeriodFeeIncomeDetail = list.Last()//对应当前账户
                                });
                            }
                            // Stops as soon as the fee is fully covered, so later details keep
                            // their balance.
                            if (total >= receivableFee.Money)
                            {
                                break;
                            }
                    }
                }
                else if (items.Sum(x => x.BalanceMoney) > 0)
                {
                    // Reached when some balance exists but not enough; the amount shown is the sum
                    // of the details' Money, not of their remaining balances.
                    _generateMsg.AppendFormat("业主 [{0}]{1} 帐户余额不足，余额：{2:c2}，不能自动扣款！", client.ClientCode, client.FullName, items.Sum(x => x.Money));
                    _generateMsg.AppendLine();
                    // With BalanceType 3 and any category-bound detail among items, their combined
                    // Money becomes a new unrestricted detail (category 0) and the originals are
                    // set to zero balance. The new detail is not added to prestoreDetails, so
                    // later fees in this call cannot draw on it.
                    if (AppInfo.SysOptions.BalanceType == 3 && items.Count(x => x.FeeCategoryId != 0 || x.FeeCategoryId == null) > 0)
                    {
                        extraList.Add(new PrestoreDetail()
                        {
                            FeeCategoryId = 0,
                            StartDate = null,
                            EndDate = null,
                            Price = 0,
                            Money = items.Sum(x => x.Money),
                            PrivilegeMoney = 0,
                            BalanceMoney = items.Sum(x => x.Money),
                            CreatedBy = AppInfo.User.UserName,
                            CreatedAt = DateTime.Now,
                            UpdatedBy = AppInfo.User.UserName,
                            UpdatedAt = DateTime.Now
                        });
                        items.ForEach(x => x.BalanceMoney = 0);
                        _generateMsg.AppendFormat("成功将业主 [{0}]{1} 帐户余额 {2:c2} 转入不指定帐户。", client.ClientCode, client.FullName, items.Sum(x => x.Money));
                        _generateMsg.AppendLine();
                    }
                }
            }
            // Record fees follow the same rules, but income details and relations reference
            // RecordFeeDetailId instead of the receivable fee.
            foreach (var recordFee in recordFees)
            {
                var feeStandard = feeStandards.FirstOrDefault(x => x.Id == recordFee.FeeStandardId);
                var feeCategory = feeCategories.FirstOrDefault(x => x.Id == feeStandard.FeeCategoryId);
                var items = prestoreDetails.Where(x => x.FeeCategoryId == feeCategory.Id || x.FeeCategoryId == 0);
                if (items.Sum(x => x.BalanceMoney) >= recordFee.Money)
                {
                    list.Add(new PeriodFeeIncomeDetail()
                    {
                        PeriodReceivableFeeId = null,
                        RecordFeeDetailId = recordFee.Id,
                        Money = recordFee.Money,
                        FineMoney = 0,
                        PrivilegeMoney = 0,
                        CreatedBy = AppInfo.User.UserName,
                        CreatedAt = DateTime.Now,
                        UpdatedBy = AppInfo.User.UserName,
                        UpdatedAt = DateTime.Now
                    });
                    double total = 0;
                    foreach (var item in items)
                    {
                        var prestore = item;
                            var remain = recordFee.Money - total;
                            if (remain <= prestore.BalanceMoney)
                            {
                                prestore.BalanceMoney -= remain;
                                total += remain;
                                relations.Add(new ReceivablePrestoreIncomeRelation()
                                {
                                    Date = recordFee.Date,
                                    RecordFeeDetailId = recordFee.Id,
                                    PrestoreDetailId = prestore.Id,
                                    Money = remain,
                                    PeriodFeeIncomeDetail = list.Last()//对应当前账户
                                });
                            }
                            else
                            {
                                var balance = prestore.BalanceMoney;
                                prestore.BalanceMoney = 0;
                                total += balance;
                                relations.Add(new ReceivablePrestoreIncomeRelation()
                                {
                                    Date = recordFee.Date,
                                    RecordFeeDetailId = recordFee.Id,
                                    PrestoreDetailId = prestore.Id,
                                    Money = balance,
                                    PeriodFeeIncomeDetail = list.Last()//对应当前账户
                                });
                            }
                            if (total >= recordFee.Money)
                            {
                                break;
                            }
                    }
                }
                else if (items.Sum(x => x.BalanceMoney) > 0)
                {
                    _generateMsg.AppendFormat("业主 [{0}]{1} 帐户余额不足，余额：{2:c2}，不能自动扣款！", client.ClientCode, client.FullName, items.Sum(x => x.Money));
                    _generateMsg.AppendLine();
                    if (AppInfo.SysOptions.BalanceType == 3 && items.Count(x => x.FeeCategoryId != 0 || x.FeeCategoryId == null) > 0)
                    {
                        extraList.Add(new PrestoreDetail()
                        {
                            FeeCategoryId = 0,
                            StartDate = null,
                            EndDate = null,
                            Price = 0,
                            Money = items.Sum(x => x.Money),
                            PrivilegeMoney = 0,
                            BalanceMoney = items.Sum(x => x.Money),
                            CreatedBy = AppInfo.User.UserName,
                            CreatedAt = DateTime.Now,
                            UpdatedBy = AppInfo.User.UserName,
                            UpdatedAt = DateTime.Now
                        });
                        items.ForEach(x => x.BalanceMoney = 0);
                        _generateMsg.AppendFormat("成功将业主 [{0}]{1} 帐户余额 {2:c2} 转入不指定帐户。", client.ClientCode, client.FullName, items.Sum(x => x.Money));
                        _generateMsg.AppendLine();
                    }
                }
            }
            // bill stays null when nothing was paid.
            PeriodFeeIncome bill = null;
            if (list.Count > 0)
            {
                // The income's fee money, money and balance money all equal the total of its
                // details, and AutoGenerate marks it so CanCreate does not treat it as a manual
                // payment.
                bill = new PeriodFeeIncome()
                {
                    ClientId = client.Id,
                    Date = DateTime.Now,
                    FeeMoney = list.Sum(x => x.Money),
                    Money = list.Sum(x => x.Money),
                    EnabledPrivilege = false,
                    PrivilegeMoney = 0,
                    EnabledBalance = true,
                    BalanceMoney = list.Sum(x => x.Money),
                    EnabledPrestore = false,
                    PrestoreMoney = 0,
                    FineMoney = 0,
                    Remark = string.Empty,
                    AutoGenerate = true,
                    CreatedBy = AppInfo.User.UserName,
                    CreatedAt = DateTime.Now,
                    UpdatedBy = AppInfo.User.UserName,
                    UpdatedAt = DateTime.Now
                };
                // The bill is saved before its details so bill.Id can be copied into each of them.
                Session.Save(bill);
                list.ForEach(x =>
                {
                    x.PeriodFeeIncomeId = bill.Id;
                    Session.Save(x);
                });
            }
            // Moved balances go into one new automatic Prestore whose money is the sum of the new
            // details' balances.
            if (extraList.Count > 0)
            {
                var prestoreBill = new Prestore()
                {
                    Date = DateTime.Now,
                    ClientId = client.Id,
                    Money = extraList.Sum(x => x.BalanceMoney),
                    Remark = string.Empty,
                    AutoGenerate = true,
                    CreatedBy = AppInfo.User.UserName,
                    CreatedAt = DateTime.Now,
                    UpdatedBy = AppInfo.User.UserName,
                    UpdatedAt = DateTime.Now
                };
                Session.Save(prestoreBill);
                extraList.ForEach(x =>
                {
                    x.PrestoreId = prestoreBill.Id;
                    Session.Save(x);
                });
            }
            // Relations are only added together with an income detail, so bill is set whenever
            // this list has entries; each relation takes its ids after the details were saved.
            relations.ForEach(x =>
            {
                x.PeriodFeeIncomeId = bill.Id;
                x.PeriodFeeIncomeDetailId = x.PeriodFeeIncomeDetail.Id;
                Session.Save(x);
            });
        }
        /// <summary>
        /// 获取计费数量
        /// </summary>
        /// <param name="client"></param>
        /// <param name="feeCategory"></param>
        /// <param name="feeStandard"></param>
        /// <returns></returns>
        private double GetAmount(Client client, FeeCategory feeCategory, FeeStandard feeStandard)
        {
            // Returns the billed quantity: fixed 1, population, fee area or one of two custom
            // client values by measure type, then adjusted by the category's loss. Missing client
            // values count as 0. Example: fee area 80 with percentage loss 0.05 gives 84.
            var amount = 0d;
            switch (feeStandard.MeasureType)
            {
                case 1://固定
                    amount = 1;
                    break;
                case 2://人口
                    amount = client.Population ?? 0;
                    break;
                case 3://计费面积
                    amount = client.FeeArea ?? 0;
                    break;
                case 4://自定义1
                    amount = client.CustomA ?? 0;
                    break;
                case 5://自定义2
                    amount = client.CustomB ?? 0;
                    break;
                // Meter-read standards have no client quantity here and stay at 0 before loss.
                case 6://读表
                    break;
            }
            // Loss type 1 adds a fixed amount, type 2 scales by one plus the percentage, and type
            // 3 adds nothing.
            switch (feeCategory.LossType)
            {
                case 1:
                    amount += feeCategory.LossFixed;
                    break;
                case 2:
                    amount *= (1 + feeCategory.LossPercent);
                    break;
                case 3:
                    break;
            }
            return amount;
        }
        #region Event Handler
        private void treeView_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Rebinding loads the newly focused building's fees, or clears the grid for an area
            // node.
            DataGridBinding();
        }
        private void butRefresh_Click(object sender, EventArgs e)
        {
            // Re-runs the query with the currently selected year and month.
            DataGridBinding();
        }
        /// <summary>
        /// Regenerates a range of months chosen in frmSelectMonths through the same CreateFeeData
        /// path as the current-month button; cancelling the dialog does nothing.
        /// </summary>
        private void butCreateMonths_Click(object sender, EventArgs e)
        {
            _generateMsg = new System.Text.StringBuilder();
            var frm = new frmSelectMonths();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                var startDate = frm.StartDate;
                var endDate = frm.EndDate;
                progressPanel.Visible = true;
                CreateFeeData(startDate, endDate);
                progressPanel.Visible = false;
                // The grid is redrawn from its existing DataSource; DataGridBinding is not called,
                // so the grid is not re-queried.
                dataGrid.RefreshDataSource();
                if (_generateMsg.Length == 0)
                {
                    MsgBox.ShowInformation("成功生成收费数据！");
                }
                else
                {
                    ShowMessage();
                }
            }
        }
        private void butDetail_CheckedChanged(object sender, EventArgs e)
        {
            // The detail grid's visibility follows the toggle, and it is loaded only while shown.
            dataGridDetail.Visible = butDetail.Checked;
            if (dataGridDetail.Visible)
            {
                DataGridDetailBinding();
            }
        }
        /// <summary>
        /// Reads ClientId from the focused row of the pivot table; no focused data row gives null.
        /// </summary>
        private long? CurrentClinetId
        {
            get
            {
                if (dataGrid.GridView.FocusedRowHandle < 0) return null;
                // The cast expects the boxed value to be a long, as the client view's Id column
                // supplies.
                return (long?)dataGrid.GridView.GetFocusedDataRow()["ClientId"];
            }
        }
        /// <summary>
        /// Loads the focused client's fee lines for the selected month from VW_ReceivableFeeDetail,
        /// or clears the grid when no client is focused.
        /// </summary>
        private void DataGridDetailBinding()
        {
            if (!CurrentClinetId.HasValue)
            {
                dataGridDetail.DataSource = null;
            }
            else
            {
                // strftime formats the stored date as year and month digits, compared with
                // CurrentDate formatted the same way, for example 202405-style six-digit text.
                var sql = "select * from VW_ReceivableFeeDetail where ClientId=? and strftime('%Y%m',date)=?";
                dataGridDetail.DataSource = DatabaseFactory.Current.GetDataTable(sql, CurrentClinetId, String.Format("{0:yyyyMM}", CurrentDate));
            }
        }
        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps the detail grid in step with the focused client, but only while it is visible.
            if (dataGridDetail.Visible)
            {
                DataGridDetailBinding();
            }
        }

        private void gridViewDetail_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Cells whose value formats as "0" are left blank, so zero amounts and readings do not
            // clutter the grid.
            if (String.Format("{0}", e.CellValue) == "0")
            {
                e.Handled = true;
                e.DisplayText = string.Empty;
            }
        }

        /// <summary>
        /// All fee categories, loaded once on first use and kept for the life of the form, so later
        /// changes to categories are not seen.
        /// </summary>
        private IList<FeeCategory> FeeCategories
        {
            get
            {
                if (_feeCategories == null)
                {
                    _feeCategories = Session.Query<FeeCategory>().ToList();
                }
                return _feeCategories;
            }
        }
        /// <summary>
        /// All fee standards, enabled or not, cached on first use like FeeCategories.
        /// </summary>
        private IList<FeeStandard> FeeStandards
        {
            get
            {
                if (_feeStandards == null)
                {
                    _feeStandards = Session.Query<FeeStandard>().ToList();
                }
                return _feeStandards;
            }
        }
        private IList<FeeCategory> _feeCategories;
        private IList<FeeStandard> _feeStandards;
        /// <summary>
        /// Routes an edited detail row by measure type: meter rows are recalculated and saved,
        /// other rows have only their dates saved.
        /// </summary>
        private void gridViewDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var dataRow = dataGridDetail.GridView.GetFocusedDataRow();
            var feeCategoryId = (long?)dataRow["FeeCategoryId"];
            var feeCategory = FeeCategories.FirstOrDefault(x => x.Id == feeCategoryId);
            var feeStandardId = (long?)dataRow["FeeStandardId"];
            var feeStandard = FeeStandards.FirstOrDefault(x => x.Id == feeStandardId);
            if (feeStandard.MeasureType == (int)CalcMeasure.Meter)
            {
                CalcRecordFeeDetail(dataRow, feeCategory, feeStandard);
            }
            else
            {
                CalcPeriodFeeDetail(dataRow, feeCategory, feeStandard);
            }
        }
        /// <summary>
        /// Recalculates a meter row after an edit, writes the results back to the row, saves them
        /// to the month's RecordFeeDetail for the client and standard, then refreshes the client's
        /// totals in the main grid. Example: readings 100 to 150, multiple 2, percentage loss 0.1
        /// give number 50, amount 100, loss 5 and a final amount of 105.
        /// </summary>
        private void CalcRecordFeeDetail(DataRow dataRow, FeeCategory feeCategory, FeeStandard feeStandard)
        {
            var amount = 0.0;
            var clientId = (long)dataRow["ClientId"];
            var clientCode = (string)dataRow["ClientCode"];
            var startNo = (double)dataRow["StartNo"];
            var endNo = (double)dataRow["EndNo"];
            var multiple = (double)dataRow["Multiple"];
            var loss = (double)dataRow["Loss"];
            // A reading that goes backwards is treated as no consumption.
            var number = endNo - startNo;

            if (number < 0) number = 0;

            // A multiple of zero or less leaves the metered part at 0 rather than negating it.
            if (multiple > 0)
            {
                amount += number * multiple;
            }
            // Types 1 and 3 add the loss typed in the row; type 2 replaces it with number times
            // the category percentage, before the multiple is applied.
            switch (feeCategory.LossType)
            {
                case 1:
                    amount += loss;
                    break;
                case 2:
                    loss = number * feeCategory.LossPercent;
                    amount += number * feeCategory.LossPercent;
                    break;
                case 3:
                    amount += loss;
                    break;
            }
            // The standard's Calc turns amount and price into money; a missing price counts as 0.
            var money = feeStandard.Calc(amount, feeStandard.Price ?? 0, clientCode);

            dataRow["Price"] = feeStandard.Price;
            dataRow["Loss"] = loss;
            dataRow["Amount"] = amount;
            dataRow["Money"] = money;
            //update
            var recordFee = Session.Query<RecordFeeDetail>().Where(item => item.Date == CurrentDate && item.ClientId == clientId && item.FeeStandardId == feeStandard.Id).FirstOrDefault();
            // Only an existing record is updated; when none matches, the recalculated values stay
            // in the grid row only.
            if (recordFee != null)
            {
                recordFee.StartDate = (DateTime)dataRow["StartDate"];
                recordFee.EndDate = (DateTime)dataRow["EndDate"];
                recordFee.StartNo = startNo;
                recordFee.EndNo = endNo;
                recordFee.Loss = loss;
                recordFee.Multiple = multiple;
                recordFee.Amount = amount;
                recordFee.Price = feeStandard.Price ?? 0;
                recordFee.Money = money;
                recordFee.UpdatedAt = DateTime.Now;
                recordFee.UpdatedBy = AppInfo.User.UserName;
                Session.Update(recordFee);
                Session.Flush();
            }
            //update sum
            var c0 = 0.0;
            // c0 totals every detail line's money and c totals only lines of the edited category.
            var c = 0.0;
            // The loop runs one past the last row; GetDataRow returns null there, which the null
            // check skips.
            for (var i = 0; i <= dataGridDetail.GridView.RowCount; i++)
            {
                var r = dataGridDetail.GridView.GetDataRow(i);
                if (r != null)
                {
                    c0 += (double)r["Money"];
                    if ((long)r["FeeCategoryId"] == feeCategory.Id)
                    {
                        c += (double)r["Money"];
                    }
                }
            }
            // Writes the totals into the focused row of the main grid, into c0 and the edited
            // category's c{id} column.
            dataGrid.GridView.SetRowCellValue(dataGrid.GridView.FocusedRowHandle, "c0", c0);
            dataGrid.GridView.SetRowCellValue(dataGrid.GridView.FocusedRowHandle, "c" + feeCategory.Id, c);
        }
        /// <summary>
        /// For non-meter rows only the edited start and end dates are saved to the matching period
        /// fee of the month; amounts are not recalculated.
        /// </summary>
        private void CalcPeriodFeeDetail(DataRow dataRow, FeeCategory feeCategory, FeeStandard feeStandard)
        {
            var fee = (from item in Session.Query<PeriodReceivableFee>()
                       where
                           item.Date == CurrentDate
                           &&
                           item.ClientId == (long)dataRow["ClientId"] && item.FeeStandardId == feeStandard.Id
                       select item).FirstOrDefault();
            if (fee != null)
            {
                fee.StartDate = (DateTime)dataRow["StartDate"];
                fee.EndDate = (DateTime)dataRow["EndDate"];
                fee.UpdatedAt = DateTime.Now;
                fee.UpdatedBy = AppInfo.User.UserName;
                Session.Update(fee);
                Session.Flush();
            }
        }
        /// <summary>
        /// Reading and loss columns are editable only on meter rows; for other rows only the date
        /// columns stay editable.
        /// </summary>
        private void gridViewDetail_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var dataRow = dataGridDetail.GridView.GetDataRow(e.FocusedRowHandle);
            if (dataRow == null) return;

            var feeCategoryId = (long?)dataRow["FeeCategoryId"];
            var feeCategory = FeeCategories.FirstOrDefault(x => x.Id == feeCategoryId);
            var feeStandardId = (long?)dataRow["FeeStandardId"];
            var feeStandard = FeeStandards.FirstOrDefault(x => x.Id == feeStandardId);
            bool allowEdit = true;
            if (feeStandard.MeasureType == (int)CalcMeasure.Meter)
            {
                allowEdit = true;
            }
            else
            {
                allowEdit = false;
            }
            // Columns are looked up by field name, which differs from the designer's column names.
            dataGridDetail.GridView.Columns["StartNo"].OptionsColumn.AllowEdit = allowEdit;
            dataGridDetail.GridView.Columns["EndNo"].OptionsColumn.AllowEdit = allowEdit;
            dataGridDetail.GridView.Columns["Multiple"].OptionsColumn.AllowEdit = allowEdit;
            dataGridDetail.GridView.Columns["Loss"].OptionsColumn.AllowEdit = allowEdit;
        }
        #endregion
        #region 月结
        private MonthStatement _currentMonthStatement;
        /// <summary>
        /// Cached statement for the selected month, reloaded when the month changes. When none is
        /// stored, an unsaved new one for CurrentDate is returned, so the getter never returns
        /// null.
        /// </summary>
        private MonthStatement CurrentMonthStatement
        {
            get
            {
                if (_currentMonthStatement == null || _currentMonthStatement.Date != CurrentDate)
                {
                    _currentMonthStatement = Session.Query<MonthStatement>().Where(item => item.Date == CurrentDate).FirstOrDefault();
                    if (_currentMonthStatement == null)
                    {
                        _currentMonthStatement = new MonthStatement();
                        _currentMonthStatement.Date = CurrentDate;
                        _currentMonthStatement.CreatedBy = AppInfo.User.UserName;
                        _currentMonthStatement.CreatedAt = DateTime.Now;
                    }
                }
                return _currentMonthStatement;
            }
        }

        /// <summary>
        /// Updates the button text and saves the month's statement with Flag set to the button's
        /// state; SaveOrUpdate inserts a new statement and updates a stored one.
        /// </summary>
        private void butMonthStatement_CheckedChanged(object sender, EventArgs e)
        {
            if (butMonthStatement.Checked)
            {
                butMonthStatement.Text = "已月结";
            }
            else
            {
                butMonthStatement.Text = "未月结";
            }
            var item = CurrentMonthStatement;
            if (item == null)
            {
                item = new MonthStatement();
                item.Date = CurrentDate;
                item.CreatedBy = AppInfo.User.UserName;
                item.CreatedAt = DateTime.Now;

            }
            item.Flag = butMonthStatement.Checked;
            item.UpdatedBy = AppInfo.User.UserName;
            item.UpdatedAt = DateTime.Now;
            Session.SaveOrUpdate(item);
            Session.Flush();
        }
        #endregion
        #region 删除
        /// <summary>
        /// Deletes the focused client's period fees for the selected month after a confirmation.
        /// Deletion is refused when any income detail references one of the client's fees or record
        /// fees for that month. Only PeriodReceivableFee rows are deleted; record fees take part in
        /// the check alone.
        /// </summary>
        private void butDelete_Click(object sender, EventArgs e)
        {
            if (!CurrentClinetId.HasValue) return;

            var fees = Session.Query<PeriodReceivableFee>().Where(item => item.ClientId == CurrentClinetId && item.Date == CurrentDate).ToList();
            var recordFees = Session.Query<RecordFeeDetail>().Where(item => item.ClientId == CurrentClinetId && item.Date == CurrentDate).ToList();
            if (fees.Count == 0 && recordFees.Count == 0) return;
            bool deleted = true;
            foreach (var fee in fees)
            {
                var incomeFees = Session.Query<PeriodFeeIncomeDetail>().Where(item => item.PeriodReceivableFeeId == fee.Id);
                if (incomeFees.Count() > 0)
                {
                    deleted = false;
                    break;
                }
            }
            if (deleted)
            {
                // Record fees are checked only when no period fee has been paid.
                foreach (var fee in recordFees)
                {
                    var incomeFees = Session.Query<PeriodFeeIncomeDetail>().Where(item => item.RecordFeeDetailId == fee.Id);
                    if (incomeFees.Count() > 0)
                    {
                        deleted = false;
                        break;
                    }
                }
            }
            if (!deleted)
            {
                MsgBox.ShowInformation("已经完成收费，不能删除!");
                return;
            }
            if (MsgBox.ShowQuestion("删除后不能恢复！\r\n确认删除吗?") == DialogResult.No) return;
            var trans = Session.BeginTransaction();
            try
            {
                // All deletes are flushed and committed together, then the grid is rebound from
                // the database.
                fees.ForEach(x =>
                {
                    Session.Delete(x);
                });
                Session.Flush();
                trans.Commit();
                DataGridBinding();
            }
            catch
            {
                trans.Rollback();
                throw;
            }
            finally
            {
                trans.Dispose();
                trans = null;
            }
        }
        #endregion

        /// <summary>
        /// Difference generation: creates the selected month's fees only for client and standard
        /// pairs with no fee yet, in one transaction. Unlike CreateFeeData, nothing is checked
        /// against month close or manual payments, and no existing fees or deductions are removed
        /// first. Automatic deduction, when enabled, covers only clients who got at least one new
        /// fee.
        /// </summary>
        private void butCreateOther_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowQuestion("差异生成指将本月未生成收费数据的业主生成收费数据，确定生成吗？") == DialogResult.No)
            {
                return;
            }
            progressPanel.Visible = true;
            _generateMsg = new StringBuilder();
            var startDate = CurrentDate;
            var endDate = startDate.AddMonths(1).AddDays(-1);
            progressPanel.Visible = true;
            var trans = Session.BeginTransaction();
            try
            {
                var feeCategories = Session.Query<FeeCategory>().Where(item => item.FeeType == (int)FeeTypes.Period).ToList();
                var feeStandards = Session.Query<FeeStandard>().Where(item => item.Enabled == true && item.MeasureType != (int)CalcMeasure.Meter).ToList();
                feeStandards = feeStandards.Where(item => feeCategories.Count(x => x.Id == item.FeeCategoryId) > 0).ToList();
                var clients = Session.Query<Client>().ToList();
                lblMsg.Text = "正在生成收费记录...";
                progressBar.Properties.Maximum = clients.Count;
                progressBar.Position = 0;
                Application.DoEvents();
                // Existing fees of the month are passed to CreateClientFeeData so pairs already
                // generated are skipped.
                var receivableFees = Session.Query<PeriodReceivableFee>().Where(item => item.Date >= startDate && item.Date <= endDate).ToList();
                var createdClients = new List<Client>();
                foreach (var client in clients)
                {
                    // A true result means at least one fee was saved for the client, making it
                    // eligible for deduction below.
                    if (CreateClientFeeData(client, feeCategories, feeStandards, startDate, endDate, receivableFees))
                    {
                        createdClients.Add(client);
                    }
                    progressBar.Position++;
                    Application.DoEvents();
                }
                //扣款
                if (AppInfo.SysOptions.AutoFeeIncome)
                {
                    // Reloaded without the meter filter because deduction also covers record fees.
                    feeStandards = Session.Query<FeeStandard>().Where(item => item.Enabled == true).ToList();
                    // Passing createdClients limits deduction to those clients; other clients'
                    // outstanding fees in the month are not touched.
                    CreatePeriodFeeIncome(feeCategories, feeStandards, startDate, endDate, createdClients);
                }
                Session.Flush();
                trans.Commit();
            }
            catch
            {
                trans.Rollback();
                throw;
            }
            finally
            {
                trans.Dispose();
                trans = null;
            }
            progressPanel.Visible = false;
            DataGridBinding();
            if (_generateMsg.Length == 0)
            {
                MsgBox.ShowInformation("成功生成收费数据！");
            }
            else
            {
                ShowMessage();
            }
        }
    }
}
