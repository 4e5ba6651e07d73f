/*
 * Lets staff enter monthly meter readings for one building at a time: a tree of areas and their
 * buildings sits beside a grid of RecordFeeDetail rows for the chosen year, month and meter fee
 * standard. Picking a building or pressing search calls DataGridBinding, which first inserts any
 * missing rows for every listed fee standard for that month and then loads the month's rows for
 * the building. Grid edits recompute Amount and Money in CellValueChanged and are persisted
 * through the shared Session in RowUpdated. Clearing, import, export and filling start numbers
 * from earlier end numbers work on the same month key, CurrentDate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;
using Ralletra.PMS.Models;
using Rainbow.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using NHibernate;
using NHibernate.Linq;

namespace Ralletra.PMS.Forms
{
    public partial class frmRecordFeeDetailList : FormBase
    {
        /// <summary>
        /// The order matters: DateBinding and FeeStandardBinding fill the year, month and fee
        /// standard selectors that CurrentDate and FeeStandards read, and treeView.Initialize runs
        /// before the tree is filled.
        /// </summary>
        public frmRecordFeeDetailList()
        {
            InitializeComponent();

            ApplyPermission();

            DateBinding();
            
            FeeStandardBinding();
            treeView.Initialize();
            TreeViewBinding();
            dataGrid.Initialize();
            dataGrid.GridView.OptionsBehavior.Editable = true; dataGrid.GridView.OptionsView.ShowAutoFilterRow = true;
            dataGrid.GridView.OptionsCustomization.AllowFilter = true;
            dataGrid.GridView.OptionsView.ShowFooter = true; dataGrid.GridView.OptionsView.EnableAppearanceEvenRow = true;
            dataGrid.GridView.OptionsView.AllowCellMerge = true;

            this.RecorderBinding();

        }

        private void RecorderBinding()
        {
            // Every staff member's full name is added to the Recorder column's combo box; the
            // Recorder column's editor offers only this list.
            var names = this.Session.Query<Staff>().Select(item => item.FullName).ToArray();
            this.RecorderEdit.Items.AddRange(names);
        }


        #region Data Binding
        /// <summary>
        /// Builds a two-level tree with areas as roots and their buildings as children. Each node's
        /// Tag holds the entity, which CurrentBuilding later reads back.
        /// </summary>
        private void TreeViewBinding() //树状图数据绑定
        {
            TreeListNode node, childnode;

            var areas = this.Session.Query<Area>();

            foreach (var area in areas)
            {
                node = this.treeView.AppendNode(null, -1);
                node.SetValue("Title", area.Title);
                node.Tag = area;

                foreach (var building in area.Buildings)
                {
                    childnode = this.treeView.AppendNode(null, node);
                    childnode.SetValue("Title", building.Title);
                    childnode.Tag = building;
                }
                node.ExpandAll();
            }
        }


        private void FeeStandardBinding() //收费项目数据绑定
        {
            // Only enabled, meter-measured standards that have a record type are offered.
            List<FeeStandard> feeStandards = Session.Query<FeeStandard>()
                .Where(item => item.Enabled == true && item.MeasureType == (int)CalcMeasure.Meter && item.RecordTypeId != null).ToList();

            // A placeholder with Id 0 is put first as the "all" choice. CurrentFeeStandardId reads
            // 0 as "all", and FeeStandards filters the placeholder out again.
            feeStandards.Insert(0, new FeeStandard() { Id = 0, FeeCategoryId = 0, FeeCategory = new FeeCategory() { Title = "[全部]" } });
            this.FeeStandardEdit.Properties.DataSource = feeStandards;
            // The same list also feeds the grid's lookup column, so each row's FeeStandardId shows
            // as its category title.
            this.ColFeeStandardEdit.DataSource = feeStandards;
        }

        private void DateBinding() //下拉框日期
        {
            int year = DateTime.Today.Year;
            // For current year Y the list holds Y, Y-1 and Y-2, newest first.
            for (; year >= DateTime.Today.Year - 2; year--)
            {
                this.YearEdit.Properties.Items.Add(year);
            }
            this.YearEdit.EditValue = DateTime.Today.Year;

            for (var i = 1; i <= 12; i++)
            {
                // Month names come from the current culture. CurrentMonth uses SelectedIndex + 1,
                // so these items must stay in January-to-December order.
                this.MonthEdit.Properties.Items.Add(string.Format("{0:MMMM}", new DateTime(1900, i, 1)));
            }

            this.MonthEdit.EditValue = string.Format("{0:MMMM}", DateTime.Today);
        }
        private TreeListNode CurrentBuildingNode
        {
            get
            {
                // Root nodes are areas, so only a focused child node counts as a building.
                if (this.treeView.FocusedNode == null || this.treeView.FocusedNode.ParentNode == null)
                    return null;

                return this.treeView.FocusedNode;
            }
        }

        private Building CurrentBuilding
        {
            get
            {
                if (this.CurrentBuildingNode == null)
                    return null;

                return this.CurrentBuildingNode.Tag as Building;
            }
        }

        private long CurrentFeeStandardId
        {
            get
            {
                // A null selection is treated like the placeholder, meaning all fee standards.
                if (this.FeeStandardEdit.EditValue == null)
                    return 0;

                return Convert.ToInt64(this.FeeStandardEdit.EditValue);
            }
        }

        private int CurrentYear
        {
            get { return Convert.ToInt32(this.YearEdit.EditValue); }
        }

        private int CurrentMonth
        {
            get { return this.MonthEdit.SelectedIndex + 1; }
        }

        private DateTime CurrentDate
        {
            // Rows are keyed by the first day of the selected month; every query, insert and
            // delete in this form matches RecordFeeDetail.Date against this value.
            get { return new DateTime(this.CurrentYear, this.CurrentMonth, 1); }
        }

        public IEnumerable<FeeStandard> FeeStandards
        {
            get
            {
                var list = this.FeeStandardEdit.Properties.DataSource as List<FeeStandard>;
                // Drops the Id 0 placeholder so that callers only see real fee standards.
                return list.Where(x => x.Id != 0);
            }
        }

        private void DataGridBinding()
        {

            // With no building or no fee standard selection the grid is emptied instead.
            if (this.CurrentBuilding != null && this.FeeStandardEdit.EditValue != null)
            {
                IList<RecordFeeDetail> list;
                // Missing rows are created for every fee standard, not only the selected one,
                // before anything is read.
                this.FeeStandards.ForEach(x =>
                {
                    this.CreateClientRecords(x.Id, this.CurrentDate);
                });
                list = null;
                if (CurrentFeeStandardId > 0)
                {
                    list = Session.Query<RecordFeeDetail>()
                     .Where(item => item.FeeStandardId == CurrentFeeStandardId && item.Date == CurrentDate).ToList();
                }
                else if (CurrentFeeStandardId == 0)
                {
                    list = Session.Query<RecordFeeDetail>()
                     .Where(item => item.Date == CurrentDate).ToList();
                }
                // The building filter runs in memory after the whole month is loaded. Sorting by
                // ClientCode and then FeeStandardId keeps each client's rows together for cell
                // merging, which the constructor turns on.
                this.dataGrid.DataSource = list.OrderBy(item => item.ClientCode).ThenBy(item => item.FeeStandardId)
                .Where(item => item.BuildingId == CurrentBuilding.Id).ToList();

            }
            else
            {
                this.dataGrid.DataSource = null;
            }
        }

        /// <summary>
        /// Inserts one blank reading row for each client assigned to the standard who has no row
        /// yet for the given month. Blank rows start with zero readings, multiplier 1, the
        /// standard's price and the current user as recorder.
        /// </summary>
        private void CreateClientRecords(long feeStandardId, DateTime date) //手工填入数据时创建
        {
            var endDate2 = date.AddMonths(1);
            using (var transaction = this.Session.BeginTransaction())
            {
                try
                {
                    // Lists the clients assigned to the standard who have no row for this standard
                    // and date. If there are none, nothing is written and the transaction is never
                    // committed.
                    var sql = @"select ClientId from ClientFeeStandard where FeeStandardId=? and not ClientId 
in (select ClientId from RecordFeeDetail where FeeStandardId=? and Date=?)";
                    var dt = this.DataContext.GetDataTable(sql, feeStandardId, feeStandardId, date);

                    if (dt.Rows.Count > 0)
                    {
                        // Keeps assignments that start before the next month begins and end on or
                        // after the month's first day, or have no end. For example, an assignment
                        // starting mid-month still qualifies because endDate2 is later than its
                        // start.
                        var enableList = this.Session.Query<ClientFeeStandard>().Where(item =>
                            item.FeeStandardId == feeStandardId
                            && (date >= item.StartDate || endDate2 > item.StartDate)
                            && (item.EndDate == null || date <= item.EndDate));

                        var fee = this.FeeStandards.FirstOrDefault(x => x.Id == feeStandardId);
                        var feeCategory = fee.FeeCategory;

                        // Only categories with a fixed loss get a preset loss; other types start
                        // at 0.
                        var loss = 0.0;
                        if (feeCategory.LossType == (int)LossType.Fixed)
                            loss = feeCategory.LossFixed;
                        foreach (var client in enableList)
                        {
                            // Skips assignments whose client already has a row, so rerunning the
                            // binding never creates duplicates.
                            if (dt.Select(string.Format("ClientId={0}", client.ClientId)).Length == 0)
                                continue;

                            DateTime startDate, endDate;

                            // The period is computed from CurrentDate, which is the same value
                            // DataGridBinding passes in as date.
                            if (this.CanCreateData(client.ClientId ?? 0, feeCategory, fee, this.CurrentDate, out startDate, out endDate))
                            {
                                var item = new RecordFeeDetail()
                                {
                                    Date = date,
                                    ClientId = client.ClientId ?? 0,
                                    FeeStandardId = feeStandardId,
                                    StartNo = 0,
                                    EndNo = 0,
                                    Multiple = 1,
                                    Loss = loss,
                                    Amount = 0,
                                    Price = fee.Price ?? 0,
                                    Money = 0,
                                    StartDate = startDate,
                                    EndDate = endDate,
                                    Recorder = AppInfo.User.FullName,
                                    RecordDate = DateTime.Now,
                                    CreatedBy = AppInfo.User.UserName,
                                    CreatedAt = DateTime.Now,
                                    UpdatedBy = AppInfo.User.UserName,
                                    UpdatedAt = DateTime.Now
                                };

                                this.Session.Save(item);
                            }
                        }
                        this.Session.Flush();
                        transaction.Commit();
                    }
                }
                catch
                {
                    // Any failure undoes all inserts for this standard and the exception is
                    // rethrown to the caller.
                    transaction.Rollback();
                    throw;
                }
            }
        }

        #endregion 数据绑定

        #region 按钮事件
        void treeView_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            this.DataGridBinding();
        }

        private void butRefresh_Click(object sender, EventArgs e)
        {
            this.DataGridBinding();
        }

        #endregion

        #region 其它控件事件

        private void gridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Stamps the editing user and time on the edited row, then writes it straight away.
            var item = e.Row as RecordFeeDetail;
            if (item != null)
            {
                item.UpdatedBy = AppInfo.User.UserName;
                item.UpdatedAt = DateTime.Now;
                this.Session.SaveOrUpdate(item);
                this.Session.Flush();
            }
        }

        private FeeCategory CurrentFeeCategory { get; set; }
        private FeeStandard CurrentFeeStandard { get; set; }
        /// <summary>
        /// Recomputes the edited row's quantity and money. Usage is EndNo minus StartNo, clamped at
        /// 0, and is multiplied by Multiple; a Multiple of 0 or less makes usage count as 0.
        /// </summary>
        private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var r = gridView.GetRow(e.RowHandle) as RecordFeeDetail;
            if (r == null) return;
            double amount = 0;
            double actualAmount = r.EndNo - r.StartNo;
            if (actualAmount < 0)
            {
                actualAmount = 0;
            }
            if (r.Multiple > 0)
            {
                amount += actualAmount * r.Multiple;
            }
            var feeStandard = this.Session.Get<FeeStandard>(r.FeeStandardId);
            var feeCategory = feeStandard.FeeCategory;
            // Fixed and input losses add the row's Loss as entered. A percent loss overwrites Loss
            // with usage times the category percent. For example, readings 100 to 150, Multiple 2
            // and 5% give 50 × 2 + 2.5 = 102.5, because the percent applies to the unmultiplied
            // usage.
            switch ((LossType)feeCategory.LossType)
            {
                case LossType.Fixed:
                case LossType.Input:
                    amount += r.Loss;
                    break;
                case LossType.Percent:
                    r.Loss = actualAmount * feeCategory.LossPercent;
                    amount += actualAmount * feeCategory.LossPercent;
                    break;
            }
            r.Amount = amount;
            // Money comes from the fee standard's own Calc, given the new amount, the row's price
            // and its client code.
            r.Money = feeStandard.Calc(r.Amount, r.Price, r.ClientCode);
            this.Session.Flush();
        }




        #endregion 其它控件事件

        #region 补充填入数据时费用条件判断

        /// <summary>
        /// Works out a client's billing period for the given month and decides whether a row may be
        /// created. Monthly standards always qualify. Other standards qualify only when their
        /// period ends in the given month and no existing row for this client and standard lies
        /// wholly inside the period.
        /// </summary>
        private bool CanCreateData(long clientId, FeeCategory feeCategory, FeeStandard feeStandard, DateTime date, out DateTime startDate, out DateTime endDate)
        {
            var result = false;

            startDate = DateTime.Today;
            endDate = DateTime.Today;

            switch ((PeriodType)(feeStandard.PeriodType ?? 0))
            {
                case PeriodType.Monthly:
                    {
                        startDate = date;
                        endDate = startDate.AddMonths(1).AddDays(-1);
                        result = true;
                    }
                    break;
                case PeriodType.BiMonthly:
                case PeriodType.Quarterly:
                case PeriodType.FourMonthly:
                case PeriodType.FiveMonthly:
                case PeriodType.HalfYearly:
                    {
                        // The PeriodType value itself is used as the number of months. For m = 3
                        // and month 5: ceil(5 / 3) = 2, 2 × 3 = 6, so the period runs from the
                        // first of month 4 to the end of month 6.
                        var m = feeStandard.PeriodType ?? 1;
                        var month = Convert.ToInt32(Math.Ceiling(date.Month / Convert.ToSingle(m)));
                        month = month * m;
                        startDate = new DateTime(date.Year, month - m + 1, 1);
                        endDate = startDate.AddMonths(m).AddDays(-1);
                    }
                    break;
                case PeriodType.Yearly:
                    {
                        startDate = new DateTime(date.Year, 1, 1);
                        endDate = new DateTime(date.Year, 12, 31);
                    }
                    break;
                case PeriodType.Once:
                    {
                        startDate = new DateTime(1900, 1, 1);
                        endDate = DateTime.MaxValue;
                    }
                    break;
            }

            // When the category has a due day, the period is moved to end on that day if it falls
            // before the period's last day. For example, a monthly period ending on the 31st with
            // due day 20 ends on the 20th and starts on the 21st of the previous month.
            if (feeStandard.PeriodType <= (int)PeriodType.HalfYearly && feeCategory.DueDateType != (int)DueDateType.No)
            {
                var day = feeCategory.DueDay;
                if (day < endDate.Day)
                {
                    endDate = new DateTime(endDate.Year, endDate.Month, day);
                }
                startDate = endDate.AddMonths((-1) * (feeStandard.PeriodType ?? 1)).AddDays(1);
            }

            // Only the month in which the period ends matches date here, so for a quarter ending
            // in month 6 rows are added only when month 6 is selected.
            DateTime leastDate = new DateTime(endDate.Year, endDate.Month, 1);

            if (!result && leastDate == date)
            {
                // The out parameters are copied because C# does not allow out parameters to be
                // used inside the query's lambda.
                var start = startDate;
                var end = endDate;
                result = this.Session.Query<RecordFeeDetail>().Where(item =>
                        item.ClientId == clientId && item.FeeStandardId == feeStandard.Id
                        && (item.StartDate >= start && item.EndDate <= end)).Count() == 0;
            }
            return result;
        }

        #endregion 补充填入数据时费用条件判断

        #region 明细操作

        private void butClear_Click(object sender, EventArgs e)
        {
            // Requires a selected building, a bound grid and the user's confirmation before
            // anything is deleted.
            if (this.CurrentBuilding != null && this.dataGrid.DataSource != null &&
               MsgBox.ShowQuestion("清空后不能恢复，真的要清空吗？") == DialogResult.Yes)
            {
                using (var transaction = this.Session.BeginTransaction())
                {
                    try
                    {
                        string hql;
                        // With "all" selected, every row of the month for the building's clients
                        // is deleted; otherwise only rows of the selected standard are deleted.
                        if (this.CurrentFeeStandardId == 0)
                        {
                            hql = "from RecordFeeDetail r where r.Date=? and r.ClientId in (select c.Id from Client c where c.BuildingId=?) ";
                            this.Session.Delete(hql, new object[] { this.CurrentDate, this.CurrentBuilding.Id },
                                new NHibernate.Type.IType[] { NHibernate.NHibernateUtil.DateTime, NHibernate.NHibernateUtil.Int64 });
                        }
                        else
                        {
                            hql = "from RecordFeeDetail r where r.Date=? and r.FeeStandardId=? and r.ClientId in (select c.Id from Client c where c.BuildingId=?) ";
                            this.Session.Delete(hql, new object[] { this.CurrentDate, this.CurrentFeeStandardId, this.CurrentBuilding.Id },
                                new NHibernate.Type.IType[] { NHibernate.NHibernateUtil.DateTime, NHibernate.NHibernateUtil.Int64, NHibernate.NHibernateUtil.Int64 });
                        }

                        transaction.Commit();

                        // The grid is emptied rather than reloaded. The next binding recreates
                        // blank rows through CreateClientRecords.
                        this.dataGrid.DataSource = null;
                        MsgBox.ShowInformation("抄表数据清空完成！");
                    }
                    catch
                    {
                        transaction.Rollback();
                        throw;
                    }
                }
            }
        }

        #endregion

        #region 数据导出、导入

        private void butExport_Click(object sender, EventArgs e)
        {
            this.dataGrid.ExportToExcel();
        }


        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative handles, such as the auto filter row, have no data row and are skipped.
            if (e.FocusedRowHandle < 0) return;
            var r = gridView.GetRow(e.FocusedRowHandle) as RecordFeeDetail;
            var fee = this.Session.Get<FeeStandard>(r.FeeStandardId);
            var feeCategory = fee.FeeCategory;
            // Loss can be typed only for categories whose loss type is input; fixed and percent
            // losses are set elsewhere.
            this.gridView.Columns["Loss"].OptionsColumn.AllowEdit = feeCategory.LossType == (int)LossType.Input;
        }


        private void butImport_Click(object sender, EventArgs e)
        {
            var form = new frmRecordFeeDetailImport();
            // The import dialog is modal and is disposed as soon as it closes.
            form.ShowDialog(this); form.Dispose(); form = null;
        }

        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Shades every odd data row with the application's row colour.
            if (e.RowHandle >= 0 && e.RowHandle % 2 != 0)
                e.Appearance.BackColor = AppInfo.RowColor;
        }

        #endregion

        private void StartNoEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the start reading jumps to the end reading of the same row.
                this.dataGrid.GridView.FocusedColumn = dataGrid.GridView.Columns["EndNo"];
            }
        }

        private void EndNoEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the end reading moves to the next row and stays put on the last row.
                if (this.dataGrid.GridView.FocusedRowHandle + 1 < dataGrid.GridView.RowCount)
                {
                    this.dataGrid.GridView.FocusedRowHandle = dataGrid.GridView.FocusedRowHandle + 1;
                }
            }
        }

        private void butStartNo_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowQuestion("获取起码将自动获取上月止码数据填充到本月起码，真的要获取吗？") == DialogResult.No)
                return;

            var commit = false;
            using (var transaction = this.Session.BeginTransaction())
            {
                try
                {
                    // For every row of the current month whose StartNo is still 0, across all
                    // buildings and standards, sets StartNo to the EndNo of the latest earlier row
                    // for the same client and standard, or 0 if there is none.
                    var sql = @"update RecordFeeDetail set StartNo=ifnull((select t2.EndNo from RecordFeeDetail t2 
    where t2.ClientId=RecordFeeDetail.ClientId 
         and t2.FeeStandardId=RecordFeeDetail.FeeStandardId 
         and t2.Date<RecordFeeDetail.Date 
            order by t2.Date desc limit 1),0) where Date=? and StartNo=0";
                    this.DataContext.ExecuteNonQuery(sql, this.CurrentDate);
                    transaction.Commit();
                    MsgBox.ShowInformation("成功获取本月起码！");
                    commit = true;
                }
                catch
                {
                    transaction.Rollback();
                    throw;
                }
            }
            // The reset and rebinding run only after a successful commit, outside the transaction.
            if (commit)
            {
                DatabaseFactory.Reset();
                this.DataGridBinding();
            }

        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The same DatabaseFactory reset used after filling start numbers also runs when the
            // form closes.
            DatabaseFactory.Reset();
            base.OnFormClosing(e);
        }

     
        
        
    }
}
