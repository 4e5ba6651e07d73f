/*
 * Drives the program's fee screens through their private controls on a fresh database for each
 * test, and checks both what they show and what they store. Each test builds clients, fee
 * categories and standards with the Add and Assign helpers, opens a form as the main window would,
 * presses its buttons by field name, and reads back grid rows, stored entities and the text of any
 * dialog raised. Modal dialogs are caught by ModalDialogs and handled by Answer, which records
 * message text in messages and passes other dialogs to the answer delegate a test sets before it
 * clicks. Dispose closes every form left open, so the next test starts without windows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NHibernate.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Rainbow.Windows.Forms;
using Ralletra.PMS;
using Ralletra.PMS.Forms;
using Ralletra.PMS.Models;
using Ralletra.Tests.WindowsForms;
using Xunit;
using static Ralletra.Tests.Program.ProgramDatabase;

namespace Ralletra.Tests.Program
{
    /// <summary>
    /// 生成收费数据, 抄表录入 and the receipts, on a fresh program database with several clients and fees.
    /// </summary>
    [Collection("Program")]
    public class ReceivableFeeTests : IClassFixture<ProgramDatabase>, IDisposable
    {
        /// <summary>
        /// First day of the current month, the form that MonthStatement.Date and the record dates
        /// take, so it can be compared to them directly.
        /// </summary>
        static readonly DateTime Month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        /// <summary>
        /// Text of every message box and report window, in the order they appeared; tests compare
        /// it whole or check its last entry.
        /// </summary>
        readonly List<string> messages = new List<string>();
        readonly ModalDialogs dialogs;
        readonly Building building;
        /// <summary>
        /// Set by a test before the click that opens a dialog other than a message box or report;
        /// it fills in and confirms that dialog.
        /// </summary>
        Action<Form> answer;

        /// <summary>
        /// xUnit builds a new instance for each test while the fixture is shared by the class, so
        /// Fresh runs here to give every test an empty database.
        /// </summary>
        public ReceivableFeeTests(ProgramDatabase database)
        {
            database.Fresh();
            // BeginInvoke queues Answer on the dialog's own message loop, so it runs once the
            // modal dialog is up instead of blocking the ShowDialog call that raised it.
            dialogs = new ModalDialogs(form => form.BeginInvoke((Action)(() => Answer(form))));
            // Open selects the first child of the tree's first node, so one area with one building
            // has to exist before any screen is opened.
            var area = Save(new Area { Title = "阳光小区" });
            building = Save(new Building { Title = "1栋", AreaId = area.Id, CreatedAt = DateTime.Now, UpdatedAt = DateTime.Now });
        }

        public void Dispose()
        {
            dialogs.Dispose();
            // ToList copies the collection first, because closing a form removes it from
            // Application.OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
        }

        [Fact]
        public void GeneratingTheMonthMakesEachClientsFeesFromItsStandardsAndFormula()
        {
            // Client 1-101 has fee area 100: property 1.5 × 100 = 150, cleaning by formula 10 × 1
            // + 2 = 12, so column c0 holds 162; 1-102 gets 1.5 × 120 + 12 = 192.
            Client a = AddClient("1-101", 100), b = AddClient("1-102", 120);
            FeeCategory property = AddCategory("物业费"), cleaning = AddCategory("卫生费");
            Assign(AddStandard(property, 1.5, 3), a, b);
            Assign(AddStandard(cleaning, 10, 1, formula: "数量 * 单价 + 2"), a, b);
            // Parking is assigned but disabled, so it adds nothing to a's total; 1-103 has no
            // standards at all and ends up with no total.
            Assign(AddStandard(AddCategory("停车费"), 50, 1, enabled: false), a);
            AddClient("1-103", 90);
            var form = Open<frmPeriodReceivableFeeList>();
            Click(form, "butCreateCurrent");
            DataRow row = Row(form, a);
            // Fee columns are named "c" plus the category id, and c0 is the row's total.
            Assert.Equal(new[] { 150.0, 12, 162 }, new[] { "c" + property.Id, "c" + cleaning.Id, "c0" }.Select(c => Convert.ToDouble(row[c])));
            Assert.Equal(192.0, Convert.ToDouble(Row(form, b)["c0"]));
            Assert.Equal(DBNull.Value, Row(form, Session.Query<Client>().Single(x => x.ClientCode == "1-103"))["c0"]);
            Field<CheckButton>(form, "butDetail").Checked = true;
            var detail = (DataTable)Field<DataGridControl>(form, "dataGridDetail").DataSource;
            Assert.Equal(new[] { "卫生费", "物业费" }, detail.Rows.Cast<DataRow>().Select(r => (string)r["FeeCategoryTitle"]).OrderBy(x => x));
            // The first message is the confirmation box, which Answer accepts; the second reports
            // success.
            Assert.Equal(new[] { "生成收费数据将删除现在当月收费数据，真的要生成吗？", "成功生成收费数据！" }, messages);
        }

        [Fact]
        public void MultiMonthGenerationFollowsEachStandardsPeriodAndDueDay()
        {
            Client a = AddClient("1-101", 100);
            FeeStandard monthly = AddStandard(AddCategory("物业费"), 1.5, 3), quarterly = AddStandard(AddCategory("卫生费"), 30, 1, period: 3),
                yearly = AddStandard(AddCategory("有线费"), 100, 1, period: 7), once = AddStandard(AddCategory("开户费"), 50, 1, period: 8);
            FeeCategory due = AddCategory("管理费");
            due.DueDateType = 2;
            due.DueDay = 20;
            FeeStandard dueDay = AddStandard(due, 10, 1);
            Assign(monthly, a);
            Assign(quarterly, a);
            Assign(yearly, a);
            Assign(once, a);
            Assign(dueDay, a);
            int year = DateTime.Today.Year;
            // The month-range dialog spans 15 January to 15 June of this year, which covers six
            // months.
            answer = form =>
            {
                Field<DateEdit>(form, "StartDateEdit").EditValue = new DateTime(year, 1, 15);
                Field<DateEdit>(form, "EndDateEdit").EditValue = new DateTime(year, 6, 15);
                Field<SimpleButton>(form, "butOK").PerformClick();
            };
            Click(Open<frmPeriodReceivableFeeList>(), "butCreateMonths");
            // Sorts in memory after ToList and formats each fee's start and end day, so the
            // periods can be compared as text.
            Func<FeeStandard, string[]> periods = s => Session.Query<PeriodReceivableFee>().Where(x => x.FeeStandardId == s.Id).ToList()
                .OrderBy(x => x.Date).Select(x => string.Format("{0:MM-dd}~{1:MM-dd}", x.StartDate, x.EndDate)).ToArray();
            Assert.Equal(6, periods(monthly).Length);
            // Quarterly periods are whole quarters (January to March, April to June), and the
            // yearly one covers the whole year, even though the range ends in June.
            Assert.Equal(new[] { "01-01~03-31", "04-01~06-30" }, periods(quarterly));
            Assert.Equal(new[] { "01-01~12-31" }, periods(yearly));
            Assert.Single(periods(once));
            // With a due day of 20 the periods run from the 21st to the 20th of the next month;
            // the second of six is 01-21~02-20.
            Assert.Equal("01-21~02-20", periods(dueDay)[1]);
            Assert.Equal(6, periods(dueDay).Length);
        }

        [Fact]
        public void AClosedMonthIsNotGeneratedUntilReopened()
        {
            Assign(AddStandard(AddCategory("物业费"), 1.5, 3), AddClient("1-101", 100));
            var form = Open<frmPeriodReceivableFeeList>();
            var close = Field<CheckButton>(form, "butMonthStatement");
            // Checking the month-end button stores a MonthStatement for this month with Flag set.
            close.Checked = true;
            Click(form, "butCreateCurrent");
            Assert.True(Session.Query<MonthStatement>().Single(x => x.Date == Month).Flag);
            Assert.Contains(string.Format("{0:yyyy年MM月}已经月结完成，不能生成！", Month), messages.Last());
            // Generation of a range containing the closed month is refused with the same message
            // and stores nothing.
            answer = months => Field<SimpleButton>(months, "butOK").PerformClick();
            Click(form, "butCreateMonths");
            Assert.Contains(string.Format("{0:yyyy年MM月}已经月结完成，不能生成！", Month), messages.Last());
            Assert.Equal(0, Session.Query<PeriodReceivableFee>().Count());
            close.Checked = false;
            Click(form, "butCreateCurrent");
            Assert.Equal("未月结", close.Text);
            // Once unchecked, the month shows 未月结 and generation works: 1.5 × 100 = 150.
            Assert.Equal(150, Session.Query<PeriodReceivableFee>().Single().Money);
        }

        [Fact]
        public void ACollectedMonthIsNeitherRegeneratedNorDeleted()
        {
            Client a = AddClient("1-101", 100), b = AddClient("1-102", 120);
            Assign(AddStandard(AddCategory("物业费"), 1.5, 3), a, b);
            var form = Open<frmPeriodReceivableFeeList>();
            Click(form, "butCreateCurrent");
            PeriodReceivableFee paid = Session.Query<PeriodReceivableFee>().Single(x => x.ClientId == a.Id);
            // An income detail that points at a's fee marks that fee as collected.
            var bill = Save(new PeriodFeeIncome { ClientId = a.Id, Date = DateTime.Now, Money = paid.Money, AutoGenerate = false });
            Save(new PeriodFeeIncomeDetail { PeriodFeeIncomeId = bill.Id, PeriodReceivableFeeId = paid.Id, Money = paid.Money });
            // Generating again is refused because collected data exists.
            Click(form, "butCreateCurrent");
            Assert.Contains("已经存在收费数据，不能生成！", messages.Last());
            Focus(form, a);
            Click(form, "butDelete");
            Assert.Equal("已经完成收费，不能删除!", messages.Last());
            Focus(form, b);
            Click(form, "butDelete");
            // Deleting a is refused while deleting b succeeds, so only a's paid fee remains.
            Assert.Equal(new[] { paid.Id }, Session.Query<PeriodReceivableFee>().Select(x => x.Id).ToArray());
        }

        [Fact]
        public void DifferenceGenerationAddsOnlyWhatIsMissing()
        {
            FeeStandard standard = AddStandard(AddCategory("物业费"), 1.5, 3);
            Assign(standard, AddClient("1-101", 100));
            var form = Open<frmPeriodReceivableFeeList>();
            Click(form, "butCreateCurrent");
            // A new client and a price raise after the first generation: difference generation
            // keeps a at 1.5 × 100 = 150 and adds only b at 2 × 120 = 240.
            Assign(standard, AddClient("1-102", 120));
            standard.Price = 2;
            Save(standard);
            Click(form, "butCreateOther");
            Assert.Equal(new[] { 150.0, 240 }, Session.Query<PeriodReceivableFee>().OrderBy(x => x.ClientId).Select(x => x.Money).ToArray());
        }

        [Fact]
        public void WithAutoFeeIncomeGenerationPaysFromEnoughPrepaidBalanceOnly()
        {
            // Turns on automatic payment from prepaid balance during generation.
            var option = Session.Query<SysOption>().Single(x => x.Code == "AutoFeeIncome");
            option.Value = "true";
            Save(option);
            Client a = AddClient("1-101", 100), b = AddClient("1-102", 120);
            FeeCategory property = AddCategory("物业费");
            Assign(AddStandard(property, 1.5, 3), a, b);
            // a prepays exactly its 150; b prepays 100 against its 1.5 × 120 = 180.
            PrestoreDetail exact = Prepay(a, property, 150), tooLittle = Prepay(b, property, 100);
            Click(Open<frmPeriodReceivableFeeList>(), "butCreateCurrent");
            // Refresh reloads the details from the database so their balances show what generation
            // wrote.
            Session.Refresh(exact);
            Session.Refresh(tooLittle);
            // a's balance is used up by one automatically generated bill; b's 100 is left
            // untouched and the last message names b and the short balance.
            Assert.Equal(new[] { 0.0, 100 }, new[] { exact.BalanceMoney, tooLittle.BalanceMoney });
            PeriodFeeIncome bill = Session.Query<PeriodFeeIncome>().Single();
            Assert.Equal(a.Id, bill.ClientId);
            Assert.True(bill.AutoGenerate);
            Assert.Contains("业主 [1-102]", messages.Last());
            Assert.Contains("帐户余额不足", messages.Last());
            // Difference generation pays the client's new fee only, not again the fee paid above.
            FeeCategory cleaning = AddCategory("卫生费");
            Assign(AddStandard(cleaning, 10, 1), a);
            PrestoreDetail later = Prepay(a, property, 150), forCleaning = Prepay(a, cleaning, 10);
            Click(Open<frmPeriodReceivableFeeList>(), "butCreateOther");
            Session.Refresh(later);
            Session.Refresh(forCleaning);
            // The new cleaning fee of 10 takes the cleaning balance to 0, while the 150 property
            // balance stays, because a's property fee for this month was already paid.
            Assert.Equal(new[] { 150.0, 0 }, new[] { later.BalanceMoney, forCleaning.BalanceMoney });
        }

        [Fact]
        public void TheFormulaIsCompiledFromAnExpressionOrStatements()
        {
            // Compiles the standard's formula and evaluates it for quantity 10, price 3 and the
            // given client code.
            Func<string, string, double> calc = (formula, code) => Compiler.GetCalc(new FeeStandard { CalcFunction = formula }).Calc(10, 3, code);
            // Without a formula the result is quantity × price, 10 × 3 = 30.
            Assert.Equal(30, calc(null, "1-101"));
            Assert.Equal(27, calc("数量 * 单价 * 0.9", "1-101"), 6);
            // A formula may be a block of statements with return, here 0 for client codes starting
            // with V.
            const string vip = "if (业主编号.StartsWith(\"V\")) return 0;\nreturn 数量 * 单价;";
            Assert.Equal(new[] { 0.0, 30 }, new[] { calc(vip, "V-1"), calc(vip, "1-101") });
            // A formula that fails to compile throws, and its message starts with the text of the
            // formula.
            var error = Assert.Throws<InvalidOperationException>(() => calc("数量 *", "1-101"));
            Assert.StartsWith("收费公式有误：数量 *", error.Message);
        }

        [Fact]
        public void MeterReadingsAreEnteredExportedAndImportedBack()
        {
            Client a = AddClient("1-101", 100), b = AddClient("1-102", 120);
            FeeCategory water = AddCategory("水费");
            // Percentage loss of 10%: readings 100 to 120 use 20, loss 2, amount 22, money 22 × 3
            // = 66.
            water.LossType = 2;
            water.LossPercent = 0.1;
            Assign(AddStandard(water, 3, 6), a, b);
            var form = Open<frmRecordFeeDetailList>();
            var grid = Field<DataGridControl>(form, "dataGrid");
            Assert.Equal(2, grid.GridView.RowCount);
            grid.GridView.SetRowCellValue(0, "StartNo", 100.0);
            grid.GridView.SetRowCellValue(0, "EndNo", 120.0);
            Assert.Equal(new[] { 2.0, 22, 66 }, Reading(grid, 0));
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            grid.ExportToXls(file);
            HSSFWorkbook book;
            using (var stream = File.OpenRead(file)) book = new HSSFWorkbook(stream);
            // Row 2 of the exported sheet is client 1-102, the second reading row.
            IRow sheetRow = book.GetSheetAt(0).GetRow(2);
            Assert.Equal("1-102", sheetRow.GetCell(0).StringCellValue);
            // After import the second row shows 50 used, loss 5 at 10%, amount 55 and money 55 × 3
            // = 165, which is also the Money stored for b.
            sheetRow.GetCell(4).SetCellValue(50);
            using (var stream = File.Create(file)) book.Write(stream);
            answer = import =>
            {
                Field<ButtonEdit>(import, "FileNameEdit").Text = file;
                Field<SimpleButton>(import, "butOK").PerformClick();
            };
            // Import opens a dialog that answer fills with the edited file's path and confirms.
            Field<SimpleButton>(form, "butImport").PerformClick();
            Assert.Equal("成功导入 2 条抄表数据！", messages.Last());
            Assert.Equal(new[] { 5.0, 55, 165 }, Reading(grid, 1));
            // Reads the stored record straight from the table, so the check covers the saved value
            // and not only the grid.
            Assert.Equal(165, Convert.ToDouble(DatabaseFactory.Current.GetDataTable("select Money from RecordFeeDetail where ClientId=?", b.Id).Rows[0][0]));
            File.Delete(file);
        }

        [Fact]
        public void MeterLossIsFixedPercentOrEnteredAndPeriodicLossAddsToTheAmount()
        {
            Client a = AddClient("1-101", 100);
            FeeCategory fixedLoss = AddCategory("电费"), percent = AddCategory("水费"), entered = AddCategory("气费");
            fixedLoss.LossType = 1;
            fixedLoss.LossFixed = 2;
            percent.LossType = 2;
            percent.LossPercent = 0.1;
            entered.LossType = 3;
            Assign(AddStandard(fixedLoss, 1, 6, formula: "数量 * 单价 + 1"), a);
            Assign(AddStandard(percent, 1, 6), a);
            Assign(AddStandard(entered, 1, 6), a);
            var grid = Field<DataGridControl>(Open<frmRecordFeeDetailList>(), "dataGrid");
            // All three meters read 0 to 10, so each uses 10.
            for (int i = 0; i < 3; i++) grid.GridView.SetRowCellValue(i, "EndNo", 10.0);
            grid.GridView.SetRowCellValue(2, "Loss", 3.0);
            // Fixed loss 2 gives amount 12, and the formula adds 1 to make money 13; percent loss
            // 10% gives 1, 11, 11; entered loss 3 gives 13, 13.
            Assert.Equal(new[] { 2.0, 12, 13 }, Reading(grid, 0));
            Assert.Equal(new[] { 1.0, 11, 11 }, Reading(grid, 1));
            Assert.Equal(new[] { 3.0, 13, 13 }, Reading(grid, 2));

            // The same loss rules apply to fee-area fees at generation: 100 + fixed 5 = 105, and
            // 100 + 50% = 150, compared as Amount.
            FeeCategory area = AddCategory("物业费"), common = AddCategory("公摊费");
            area.LossType = 1;
            area.LossFixed = 5;
            common.LossType = 2;
            common.LossPercent = 0.5;
            Assign(AddStandard(area, 1, 3), a);
            Assign(AddStandard(common, 1, 3), a);
            Click(Open<frmPeriodReceivableFeeList>(), "butCreateCurrent");
            Assert.Equal(new[] { 105.0, 150 }, Session.Query<PeriodReceivableFee>().OrderBy(x => x.Id).Select(x => x.Amount).ToArray());
        }

        [Fact]
        public void ReadingsOfAStandardSinceDisabledStillFocusAndRecalculateUnderAll()
        {
            Client a = AddClient("1-101", 100);
            FeeCategory water = AddCategory("水费");
            water.LossType = 3;
            FeeStandard standard = AddStandard(water, 3, 6);
            Assign(standard, a);
            // Opening the screen once while the standard is enabled creates the client's reading
            // row for the month.
            Open<frmRecordFeeDetailList>().Close();
            standard.Enabled = false;
            Save(standard);
            var grid = Field<DataGridControl>(Open<frmRecordFeeDetailList>(), "dataGrid");
            grid.GridView.FocusedRowHandle = 0;
            // After the standard is disabled its existing row still loads, takes focus and keeps
            // the entered-loss column editable.
            Assert.True(grid.GridView.Columns["Loss"].OptionsColumn.AllowEdit);
            grid.GridView.SetRowCellValue(0, "EndNo", 10.0);
            // With no loss entered, 10 used at price 3 gives 0, 10, 30.
            Assert.Equal(new[] { 0.0, 10, 30 }, Reading(grid, 0));
        }

        [Fact]
        public void StartReadingsComeFromTheLastEndReadingAndClearingEmptiesOnlyThatMonth()
        {
            Client a = AddClient("1-101", 100), b = AddClient("1-102", 120);
            Assign(AddStandard(AddCategory("水费"), 3, 6), a, b);
            var form = Open<frmRecordFeeDetailList>();
            DateTime last = Month.AddMonths(-1);
            // Readings entered under last month become the source for this month's start readings.
            ShowMonth(form, last);
            var grid = Field<DataGridControl>(form, "dataGrid");
            grid.GridView.SetRowCellValue(0, "EndNo", 40.0);
            grid.GridView.SetRowCellValue(1, "EndNo", 55.0);
            ShowMonth(form, Month);
            Field<SimpleButton>(form, "butStartNo").PerformClick();
            Assert.Equal(new[] { 40.0, 55 }, Enumerable.Range(0, 2).Select(i => (double)grid.GridView.GetRowCellValue(i, "StartNo")));
            Field<SimpleButton>(form, "butClear").PerformClick();
            Assert.Equal(new[] { "获取起码将自动获取上月止码数据填充到本月起码，真的要获取吗？", "成功获取本月起码！", "清空后不能恢复，真的要清空吗？", "抄表数据清空完成！" }, messages);
            // Clearing removed only this month's rows, so last month's are all that remain.
            Assert.Equal(new[] { last }, Session.Query<RecordFeeDetail>().Select(x => x.Date).Distinct().ToArray());
        }

        [Fact]
        public void AmountsAreWrittenInCapitalChineseNumerals()
        {
            // Covers zero, jiao and fen, and the 零 written for skipped units such as in 1005000
            // and 100000001.
            Assert.Equal(
                new[] { "零元整", "壹元伍角陆分", "壹拾万元整", "壹佰万零伍仟元整", "壹仟贰佰零伍万零叁拾元整", "壹亿零壹元整" },
                new[] { 0, 1.56, 100000, 1005000, 12050030, 100000001 }.Select(RMBConverter.ToRMB));
        }

        #region the program's database and screens

        /// <summary>
        /// The program's current session, which the tests share to seed and check data.
        /// </summary>
        static NHibernate.ISession Session
        {
            get { return DatabaseFactory.Current.Session; }
        }

        /// <summary>
        /// Message boxes: their text is kept and the first button (是/确定) pressed; 生成's report window is read and closed;
        /// other dialogs go to answer and are closed if left open (a failure there is kept as a message).
        /// </summary>
        void Answer(Form form)
        {
            // The queued call can run after the dialog has already closed.
            if (form.IsDisposed) return;
            var memo = form.Controls.OfType<MemoEdit>().FirstOrDefault();
            // A message box is recognised by its accept button; its text is the concatenation of
            // all its labels, found at any depth.
            if (form.AcceptButton != null)
            {
                messages.Add(string.Concat(All(form).OfType<Label>().Select(x => x.Text)));
                form.AcceptButton.PerformClick();
                return;
            }
            // A dialog with a MemoEdit is taken as the report window and only its text is kept.
            if (memo != null) messages.Add(memo.Text);
            else
            {
                try { answer(form); }
                catch (Exception e) { messages.Add(e.ToString()); }
            }
            // Closes the dialog if answer left it open, so the modal call returns and the test
            // goes on.
            if (!form.IsDisposed && form.Visible) form.Close();
        }

        /// <summary>
        /// Walks the control tree depth-first, each parent before its children.
        /// </summary>
        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in All(control)) yield return child;
            }
        }

        Client AddClient(string code, double area)
        {
            return Save(new Client { ClientCode = code, FullName = "业主" + code, BuildingId = building.Id, FeeArea = area });
        }

        static FeeCategory AddCategory(string title)
        {
            // Tests change loss and due settings on the returned category afterwards; AddStandard
            // saves it again.
            return Save(new FeeCategory { Title = title, FeeType = 1, DueDateType = 1, PeriodType = 1 });
        }

        /// <summary>measure: 1 fixed, 3 fee area, 6 meter; period as PeriodType.</summary>
        static FeeStandard AddStandard(FeeCategory category, double price, int measure, int period = 1, string formula = null, bool enabled = true)
        {
            // Saves the category again so settings changed after AddCategory are stored before the
            // standard uses it.
            Save(category);
            // Meter standards (measure 6) get their own reading type named after the category;
            // others have none.
            long? recordType = measure == 6 ? Save(new RecordType { Title = "表" + category.Title }).Id : (long?)null;
            return Save(new FeeStandard { FeeCategoryId = category.Id, Price = price, MeasureType = measure, RecordTypeId = recordType, PeriodType = period, CalcFunction = formula, Enabled = enabled });
        }

        static void Assign(FeeStandard standard, params Client[] clients)
        {
            foreach (Client client in clients)
                Save(new ClientFeeStandard { ClientId = client.Id, FeeStandardId = standard.Id, StartDate = new DateTime(2000, 1, 1) });
        }

        static PrestoreDetail Prepay(Client client, FeeCategory category, double money)
        {
            var prestore = Save(new Prestore { ClientId = client.Id, Date = DateTime.Now, Money = money });
            // The detail starts with its whole amount as balance, so generation can draw on it for
            // that category.
            return Save(new PrestoreDetail { PrestoreId = prestore.Id, FeeCategoryId = category.Id, Money = money, BalanceMoney = money });
        }

        /// <summary>Opens the screen as the main window does and picks the building in its tree.</summary>
        T Open<T>() where T : Form, new()
        {
            var form = new T();
            form.Show();
            var tree = Field<TreeListControl>(form, "treeView");
            tree.FocusedNode = tree.Nodes[0].Nodes[0];
            return form;
        }

        static void Click(Form form, string button)
        {
            Field<SimpleButton>(form, button).PerformClick();
        }

        static void ShowMonth(Form form, DateTime month)
        {
            Field<ComboBoxEdit>(form, "YearEdit").EditValue = month.Year;
            // Months are indexed from 0 in the combo, so January is index 0.
            Field<ComboBoxEdit>(form, "MonthEdit").SelectedIndex = month.Month - 1;
            Click(form, "butRefresh");
        }

        static DataRow Row(Form form, Client client)
        {
            // Throws if the client has no row or has more than one.
            return ((DataTable)Field<DataGridControl>(form, "dataGrid").DataSource).Rows.Cast<DataRow>().Single(r => (long)r["ClientId"] == client.Id);
        }

        static void Focus(Form form, Client client)
        {
            var view = Field<DataGridControl>(form, "dataGrid").GridView;
            // Deleting acts on the focused row, so the view row whose data has the client's id is
            // focused.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => (long)view.GetDataRow(i)["ClientId"] == client.Id);
        }

        /// <summary>Loss, Amount and Money of a reading row.</summary>
        static double[] Reading(DataGridControl grid, int row)
        {
            var r = (RecordFeeDetail)grid.GridView.GetRow(row);
            // Rounded to 6 places so sums like 20 × 0.1 compare exactly with the expected values.
            return new[] { Math.Round(r.Loss, 6), Math.Round(r.Amount, 6), Math.Round(r.Money, 6) };
        }

        static T Field<T>(object owner, string name)
        {
            // Looks up a private instance field declared on the form's own class; a wrong name
            // gives null and a NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        #endregion
    }
}
