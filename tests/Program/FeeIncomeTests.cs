/*
 * Drives the fee collection, prepayment and refund screens end to end and then checks what they
 * stored and printed. Each test first seeds clients, fee categories, standards, owed fees or
 * prepayments through Save. It then sets screen, and dialog where a selection window appears, and
 * calls FromMain, which opens the screen from the main window's navigation bar. The ModalDialogs
 * callback hands each reported window to Answer: the fee screen runs screen, other FormBase
 * windows run dialog, and plain message windows are recorded in messages and accepted. A failure
 * inside screen is kept in error and rethrown by FromMain, which also clears the NHibernate
 * session so the assertions read stored rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using NHibernate.Linq;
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
    /// 欠费收取, 业主预交费 and 业主退款 opened from the main window on a fresh program database with several clients and fees.
    /// </summary>
    [Collection("Program")]
    public class FeeIncomeTests : IClassFixture<ProgramDatabase>, IDisposable
    {
        /// <summary>
        /// Month given to Owe in most tests, so those fees run from its first day to its last; the
        /// prepayment test also types it as a start date.
        /// </summary>
        static readonly DateTime January = new DateTime(2026, 1, 1);
        /// <summary>
        /// Label text of each message window that Answer accepted, in the order they appeared;
        /// tests compare it with the prompts they expect.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// Built in the constructor and disposed in Dispose; xUnit creates a new instance per test,
        /// so each test gets its own hook.
        /// </summary>
        readonly ModalDialogs dialogs;
        /// <summary>
        /// Each client made by AddClient is placed in this building, which is saved anew for each
        /// test.
        /// </summary>
        readonly Building building;
        /// <summary>
        /// screen runs inside the fee screen that FromMain opens; dialog runs inside any other
        /// FormBase window, such as the client selection window. Tests that open no such window
        /// leave dialog unset.
        /// </summary>
        Action<Form> screen, dialog;
        /// <summary>
        /// Failure thrown by screen. Answer runs from a BeginInvoke callback, where an exception
        /// would surface in the message loop rather than in the test, so it is stored here and
        /// rethrown by FromMain.
        /// </summary>
        Exception error;

        public FeeIncomeTests(ProgramDatabase database)
        {
            // Called before any row is saved; the Single queries in the tests rely on no bills,
            // fines or prepayments being left by an earlier test.
            database.Fresh();
            // Each window reported to the callback gets Answer queued on its own thread through
            // BeginInvoke, instead of Answer running inside the callback.
            dialogs = new ModalDialogs(form => form.BeginInvoke((Action)(() => Answer(form))));
            // The area and building exist only so clients have a BuildingId; their titles play no
            // part in any assertion.
            var area = Save(new Area { Title = "阳光小区" });
            building = Save(new Building { Title = "1栋", AreaId = area.Id, CreatedAt = DateTime.Now, UpdatedAt = DateTime.Now });
        }

        public void Dispose()
        {
            dialogs.Dispose();
            // OpenForms is copied with ToList because closing a form removes it from that
            // collection during the loop; this closes any window a failed test left open.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
        }

        [Fact]
        public void ArrearsAreCollectedWithFinesAndAPrivilegeAndTheReceiptIsPreviewed()
        {
            // Fee areas 100 and 120 feed the 物业费 standard, which is measured by fee area, so a
            // owes 100 and b owes 120 for the month.
            Client a = AddClient("1-101", 100), b = AddClient("1-102", 120);
            // 物业费 charges 1 per unit of fee area with fines on; 卫生费 is a fixed 10 with fines off.
            // Both standards go to both clients so that b's arrears can be told apart from a's
            // afterwards.
            FeeStandard property = AddStandard(AddCategory("物业费", fine: true), 1, 3, a, b), cleaning = AddStandard(AddCategory("卫生费"), 10, 1, a, b);
            foreach (Client client in new[] { a, b })
            {
                Owe(client, property, January, client.FeeArea.Value);
                Owe(client, cleaning, January, 10);
            }
            // The selection window opened by the editor's select button searches for a's code and
            // confirms, which loads a's arrears into the screen.
            dialog = select =>
            {
                Field<TextEdit>(select, "ClientCodeEdit").Text = "1-101";
                Field<SimpleButton>(select, "butSearch").PerformClick();
                Field<SimpleButton>(select, "butOK").PerformClick();
            };
            FromMain("欠费收取", form =>
            {
                PressEditorButton(Field<ButtonEdit>(form, "ClientCodeEdit"), "select");
                // due January 31, fines from 60 days later (April 1): paid April 11 is 10 days late
                Field<DateEdit>(form, "DateEdit").EditValue = new DateTime(2026, 4, 11);
                // The fine on a's 物业费 comes to 100 × 0.003 × 10 late days = 3; 卫生费 gets none
                // because its category has fines off.
                Field<SimpleButton>(form, "butFineMoney").PerformClick();
                // a privilege is taken off the selected fees only
                DataGridControl grid = Field<DataGridControl>(form, "dataGrid");
                // Row order is not assumed: the 卫生费 row is found by its title, and Single fails if
                // that row is missing or appears twice.
                int cleaningRow = Enumerable.Range(0, grid.GridView.RowCount).Single(i => ((PeriodFeeIncomeDetailRow)grid.GridView.GetRow(i)).FeeCategoryTitle == "卫生费");
                grid.GridView.FocusedRowHandle = cleaningRow;
                grid.GridView.SetRowCellValue(cleaningRow, "Selected", false);
                Field<TextEdit>(form, "PrivilegeMoneyEdit").EditValue = 5d;
                // With 卫生费 deselected, the fee total is 100 + 3 fine − 5 privilege = 98.
                Assert.Equal(98d, Convert.ToDouble(Field<TextEdit>(form, "FeeMoneyEdit").EditValue), 6);
                grid.GridView.SetRowCellValue(cleaningRow, "Selected", true);
                Field<TextEdit>(form, "PrivilegeMoneyEdit").EditValue = 5d;
                // With both rows selected again and the privilege entered once more, the amount
                // due is 110 + 3 − 5 = 108.
                Assert.Equal(108d, Convert.ToDouble(Field<TextEdit>(form, "MoneyEdit").EditValue), 6);
                // The receipt checks below need print choice 2 to leave exactly one window whose
                // DataGridView holds the receipt table.
                Field<RadioGroup>(form, "PrintEdit").EditValue = 2d;
                Field<SimpleButton>(form, "butOK").PerformClick();
            });
            PeriodFeeIncome bill = Session.Query<PeriodFeeIncome>().Single();
            // One bill, for a: FeeMoney and Money are both 108, and the fine of 3 and the
            // privilege of 5 are kept as separate fields. Rounding to 6 places keeps
            // floating-point noise out of the comparison.
            Assert.Equal(new double[] { a.Id, 108, 108, 3, 5 }, new double[] { bill.ClientId, bill.FeeMoney, bill.Money, bill.FineMoney, bill.PrivilegeMoney }.Select(x => Math.Round(x, 6)));
            // One detail for each collected fee, 物业费 and 卫生费.
            Assert.Equal(2, Session.Query<PeriodFeeIncomeDetail>().Count(x => x.PeriodFeeIncomeId == bill.Id));
            FineDetail fine = Session.Query<FineDetail>().Single();
            // The only fine record starts at the month's end plus the category's 60 days, counts
            // 10 days, holds 3 and is marked paid with the bill.
            Assert.Equal(new object[] { new DateTime(2026, 4, 1), 10, 3.0, true }, new object[] { fine.FineStartDate, fine.FineDays, Math.Round(fine.FineMoney, 6), fine.Paid });
            // One bill type row and one payment type row are written with the bill even though the
            // test never picks either; their values are not checked.
            Assert.Equal(1, Session.Query<PeriodFeeIncomeBillType>().Count(x => x.PeriodFeeIncomeId == bill.Id));
            Assert.Equal(1, Session.Query<PeriodFeeIncomePaymentType>().Count(x => x.PeriodFeeIncomeId == bill.Id));
            // Only b's two fees are still listed as owed, so collecting from a removed both of a's
            // fees from the list.
            Assert.Equal(new[] { b.Id, b.Id }, Session.Query<PeriodFeeIncomeDetailRow>().Select(x => x.ClientId).ToArray());
            DataTable receipt = Receipt();
            // Rows are sorted ordinally before the comparison, so the receipt's own row order does
            // not matter.
            Assert.Equal(new[] { "卫生费", "物业费" }, receipt.Rows.Cast<DataRow>().Select(r => (string)r["收费项目"]).OrderBy(x => x, StringComparer.Ordinal));
            // The amount in capitals on the first row spells out the 108 paid.
            Assert.Equal("壹佰零捌元整", receipt.Rows[0]["大写金额"]);
            // Only two message windows appear: one when fines are computed and the confirmation
            // before saving. Deselecting a row and entering a privilege raise none.
            Assert.Equal(new[] { "滞纳金计算完成！", "您确定收费吗？" }, messages);
        }

        [Fact]
        public void FinesRunFromTheCategorysDueDayPlusItsFineDaysAndCanBeCleared()
        {
            Client a = AddClient("1-101", 100);
            FeeCategory fixedDay = AddCategory("管理费", fine: true), lateDay = AddCategory("停车费", fine: true);
            // Both categories fall due on a fixed day of the month. These changes are stored
            // because AddCategory does not save, and AddStandard saves the category before its
            // standard.
            fixedDay.DueDateType = lateDay.DueDateType = 2;
            fixedDay.DueDay = 15;
            // A due day of 31 in a 28-day month falls back to the month's last day, so 停车费 is due
            // together with 物业费.
            lateDay.DueDay = 31;
            DateTime february = new DateTime(2026, 2, 1);
            FeeStandard monthEnd = AddStandard(AddCategory("物业费", fine: true), 1, 1, a);
            // Four fees of 100 each, one for each category, all for the same month; 卫生费 has fines
            // off.
            foreach (FeeStandard standard in new[] { monthEnd, AddStandard(fixedDay, 1, 1, a), AddStandard(lateDay, 1, 1, a), AddStandard(AddCategory("卫生费"), 1, 1, a) })
                Owe(a, standard, february, 100);
            // A second 物业费 fee two months later is not yet past its 60 days on the chosen date, so
            // its fine is 0.
            Owe(a, monthEnd, february.AddMonths(2), 100);
            FromMain("欠费收取", form =>
            {
                // EnterCode loads a's fees straight from the code, with no selection window, so
                // dialog is not needed here.
                EnterCode(Field<ButtonEdit>(form, "ClientCodeEdit"), "1-101");
                // February 28 + 60 days = April 29; February 15 + 60 = April 16; a due day past the month's end is its last day
                Field<DateEdit>(form, "DateEdit").EditValue = new DateTime(2026, 5, 9);
                // The month-end categories are 10 days late, giving 100 × 0.003 × 10 = 3 each; the
                // day-15 category is 23 days late, giving 100 × 0.003 × 23 = 6.9.
                Field<SimpleButton>(form, "butFineMoney").PerformClick();
                // The grid's own row objects are ordered by month and then by ordinal title, so
                // the expected list does not depend on grid order. The same objects are read again
                // after the fines are cleared.
                var rows = ((IList<PeriodFeeIncomeDetailRow>)Field<DataGridControl>(form, "dataGrid").DataSource).OrderBy(x => x.Date).ThenBy(x => x.FeeCategoryTitle, StringComparer.Ordinal).ToList();
                Assert.Equal(new[] { "停车费 3", "卫生费 0", "物业费 3", "管理费 6.9", "物业费 0" }, rows.Select(x => x.FeeCategoryTitle + " " + Math.Round(x.FineMoney, 6)));
                // Total fine: 3 + 3 + 6.9 = 12.9.
                Assert.Equal(12.9, Convert.ToDouble(Field<ButtonEdit>(form, "FineMoneyEdit").EditValue), 6);
                // A null caption clicks the FineMoneyEdit's first button, which sets every row's
                // fine to 0.
                PressEditorButton(Field<ButtonEdit>(form, "FineMoneyEdit"), null);
                Assert.Equal(new[] { 0d }, rows.Select(x => x.FineMoney).Distinct());
                // With no fines, the amount due is the five fees of 100 each.
                Assert.Equal(500d, Convert.ToDouble(Field<TextEdit>(form, "MoneyEdit").EditValue), 6);
                // Closing without butOK saves nothing; afterwards Answer sees the form is no
                // longer visible and does not close it again.
                form.Close();
            });
        }

        [Fact]
        public void PrepaidBalancesPayWholeFeesFirstInFirstOutAndTheChangeIsKept()
        {
            // a owes 1.5 × 100 = 150 of 物业费 and a fixed 10 of 卫生费; b owes nothing.
            Client a = AddClient("1-101", 100), b = AddClient("1-102", 120);
            FeeCategory property = AddCategory("物业费");
            Owe(a, AddStandard(property, 1.5, 3, a, b), January, 150);
            Owe(a, AddStandard(AddCategory("卫生费"), 10, 1, a, b), January, 10);
            // Each Prepay call creates its own Prestore, so the order of saving decides which
            // balance counts as oldest. Category 0 is the 不指定 balance, which any fee may use; b's
            // 500 must stay untouched.
            PrestoreDetail oldest = Prepay(a, property.Id, 100), unspecified = Prepay(a, 0, 5), newest = Prepay(a, property.Id, 80), other = Prepay(b, property.Id, 500);
            FromMain("欠费收取", form =>
            {
                // The screen is loaded for b first and then for a, so after the switch only a's
                // balances may be applied.
                EnterCode(Field<ButtonEdit>(form, "ClientCodeEdit"), "1-102");
                EnterCode(Field<ButtonEdit>(form, "ClientCodeEdit"), "1-101");
                // the fee of 150 is paid from 物业费 and 不指定 balances; 卫生费's 10 finds only 5 and is paid in money
                Assert.Equal(150d, Convert.ToDouble(Field<TextEdit>(form, "BalanceMoneyEdit").EditValue), 6);
                Assert.Equal(10d, Convert.ToDouble(Field<TextEdit>(form, "MoneyEdit").EditValue), 6);
                Field<TextEdit>(form, "MoneyEdit").EditValue = 30d;
                // Paying 30 against the 10 due leaves 20 change, shown in BalanceEdit.
                Assert.Equal(20d, Convert.ToDouble(Field<TextEdit>(form, "BalanceEdit").EditValue), 6);
                // This test uses print choice 3 and reads no receipt.
                Field<RadioGroup>(form, "PrintEdit").EditValue = 3d;
                Field<SimpleButton>(form, "butOK").PerformClick();
            });
            // Balances are loaded afresh, since FromMain cleared the session after the screen.
            Func<PrestoreDetail, double> balance = x => Session.Get<PrestoreDetail>(x.Id).BalanceMoney;
            // Oldest and 不指定 are spent, the newer one keeps 80 − 45 = 35, and b's 500 is
            // untouched.
            Assert.Equal(new[] { 0d, 0, 35, 500 }, new[] { oldest, unspecified, newest, other }.Select(balance));
            PeriodFeeIncome bill = Session.Query<PeriodFeeIncome>().Single();
            // BalanceMoney is the 150 taken from balances, PrestoreMoney is the 20 change, and
            // Money is the 30 handed over.
            Assert.Equal(new[] { 150d, 20, 30 }, new[] { bill.BalanceMoney, bill.PrestoreMoney, bill.Money });
            Prestore change = Session.Query<Prestore>().Single(x => x.AutoGenerate);
            PrestoreDetail changeDetail = Session.Query<PrestoreDetail>().Single(x => x.PrestoreId == change.Id);
            // The change becomes an AutoGenerate prepayment for a, with one 不指定 detail (category
            // 0) holding 20.
            Assert.Equal(new object[] { a.Id, 0L, 20d }, new object[] { change.ClientId, changeDetail.FeeCategoryId, changeDetail.BalanceMoney });
        }

        [Fact]
        public void AClientWithoutArrearsOrAnUnknownCodeIsRefused()
        {
            AddClient("1-101", 100);
            // 1-101 owes nothing. 1-102 owes 10 on a standard given to no client, so only the
            // receivable row links it to that fee.
            Owe(AddClient("1-102", 120), AddStandard(AddCategory("卫生费"), 10, 1), January, 10);
            FromMain("欠费收取", form =>
            {
                var code = Field<ButtonEdit>(form, "ClientCodeEdit");
                // The unknown code raises the first message; the known client with no arrears
                // raises the second.
                EnterCode(code, "9-999");
                EnterCode(code, "1-101");
                Field<SimpleButton>(form, "butOK").PerformClick();
                // butOK refuses to collect and leaves the screen open.
                Assert.True(form.Visible);
                form.Close();
            });
            Assert.Equal(new[] { "未找到相应的业主，请检查业主编号。", "当前业主无欠费，不能收取！" }, messages);
            // No bill is written.
            Assert.Empty(Session.Query<PeriodFeeIncome>().ToList());
        }

        [Fact]
        public void APrepaymentIsWorkedOutPerCategoryFromTheFeeStandardAndSaved()
        {
            Client a = AddClient("1-101", 100);
            AddClient("1-102", 120);
            FeeCategory property = AddCategory("物业费"), cleaning = AddCategory("卫生费");
            // 物业费 costs 1.5 × 100 fee area = 150 a month for a.
            AddStandard(property, 1.5, 3, a);
            FeeStandard quarterly = AddStandard(cleaning, 30, 1, a);
            // The 卫生费 standard is switched to PeriodType 3 and saved again, because AddStandard
            // already stored it with PeriodType 1.
            quarterly.PeriodType = 3;
            Save(quarterly);
            // Months for the calculation window, taken one per money-cell button press, in the
            // order given.
            var months = new Queue<decimal>(new[] { 3m, 2m });
            string templates = Path.Combine(Application.StartupPath, "Templates");
            // The templates folder is removed so that the file check after printing shows the
            // print step created the template.
            if (Directory.Exists(templates)) Directory.Delete(templates, true);
            dialog = calc =>
            {
                Field<SpinEdit>(calc, "MonthsEdit").EditValue = months.Dequeue();
                Field<SimpleButton>(calc, "butOK").PerformClick();
            };
            FromMain("业主预交费", form =>
            {
                EnterCode(Field<ButtonEdit>(form, "ClientCodeEdit"), "1-101");
                var grid = Field<DataGridControl>(form, "dataGrid");
                // One row for each of a's categories, plus a 不指定 row at the end.
                Assert.Equal(new[] { "物业费", "卫生费", "不指定" }, ((IList<PrestoreDetail>)grid.DataSource).Select(x => x.FeeCategoryTitle));
                // the money cell's button: 3 months of 100 × 1.5, then 2 months of a quarterly 30
                PressCellButton(grid, 0, "Money");
                // Row 0 gets 3 × 150 = 450; row 1 gets 30 / 3 × 2 = 20.
                PressCellButton(grid, 1, "Money");
                // The privilege is added to the stored balance but not to the money paid.
                grid.GridView.SetRowCellValue(0, "PrivilegeMoney", 30d);
                // Price and period are typed by hand, and the saved detail keeps what was typed.
                grid.GridView.SetRowCellValue(0, "Price", 1.5);
                grid.GridView.SetRowCellValue(0, "StartDate", January);
                grid.GridView.SetRowCellValue(0, "EndDate", new DateTime(2026, 3, 31));
                // The 不指定 row takes a plain amount, with no calculation.
                grid.GridView.SetRowCellValue(2, "Money", 100d);
                // Money due: 450 + 20 + 100 = 570, without the 30 privilege.
                Assert.Equal(570d, Convert.ToDouble(Field<TextEdit>(form, "MoneyEdit").EditValue), 6);
                Field<RadioGroup>(form, "PrintEdit").EditValue = 2d;
                Field<SimpleButton>(form, "butOK").PerformClick();
            });
            // Printing with choice 2 wrote the A4 template into the folder deleted above.
            Assert.True(File.Exists(Path.Combine(templates, "业主预交款打印模板_A4.repx")));
            Prestore prestore = Session.Query<Prestore>().Single();
            // A prepayment entered by hand has AutoGenerate false, unlike the change that fee
            // collection keeps.
            Assert.Equal(new object[] { a.Id, 570d, false }, new object[] { prestore.ClientId, prestore.Money, prestore.AutoGenerate });
            var details = Session.Query<PrestoreDetail>().OrderBy(x => x.Id).ToList();
            // Details in saving order: 物业费, 卫生费, then the 不指定 row, stored with category 0.
            Assert.Equal(new[] { property.Id, cleaning.Id, 0 }, details.Select(x => x.FeeCategoryId.Value));
            // BalanceMoney 480 is the 450 paid plus the 30 privilege.
            Assert.Equal(new[] { 450d, 30, 480, 1.5 }, new[] { details[0].Money, details[0].PrivilegeMoney, details[0].BalanceMoney, details[0].Price });
            Assert.Equal(new DateTime?[] { January, new DateTime(2026, 3, 31) }, new[] { details[0].StartDate, details[0].EndDate });
            Assert.Equal(new[] { 20d, 100 }, details.Skip(1).Select(x => x.BalanceMoney));
            // ClientBalance keeps 450 in BackMoney for 物业费, the paid part without the privilege.
            Assert.Equal(450d, Session.Query<ClientBalance>().Single(x => x.ClientId == a.Id && x.FeeCategoryId == property.Id).BackMoney);
            DataTable receipt = Receipt();
            // Receipt rows compared in ordinal order, so their printed order does not matter.
            Assert.Equal(new[] { "不指定", "卫生费", "物业费" }, receipt.Rows.Cast<DataRow>().Select(r => (string)r["收费项目"]).OrderBy(x => x, StringComparer.Ordinal));
            // The amount in capitals spells out the 570 paid.
            Assert.Equal("伍佰柒拾元整", receipt.Rows[0]["大写金额"]);
        }

        [Fact]
        public void ARefundIsLimitedToTheBalanceAndTakesTheOldestPrepaymentsFirst()
        {
            Client a = AddClient("1-101", 100), b = AddClient("1-102", 120);
            FeeCategory property = AddCategory("物业费");
            AddStandard(property, 1.5, 3, a, b);
            // a privilege is not refunded: 100 paid + 20 given leaves 100 to refund
            PrestoreDetail oldest = Prepay(a, property.Id, 100, 20), newest = Prepay(a, property.Id, 200), unspecified = Prepay(a, 0, 50), other = Prepay(b, property.Id, 80);
            // b's 80 belongs to another client and must stay out of a's refund.
            FromMain("业主退款", form =>
            {
                EnterCode(Field<ButtonEdit>(form, "ClientCodeEdit"), "1-101");
                var grid = Field<DataGridControl>(form, "dataGrid");
                var rows = (IList<BackPrestoreDetail>)grid.DataSource;
                // The 物业费 row offers 100 + 200 = 300, money paid only; the oldest prepayment's 20
                // privilege is left out.
                Assert.Equal(new[] { "物业费 300", "不指定 50" }, rows.Select(x => x.FeeCategoryTitle + " " + x.BackBalanceMoney));
                // 400 is over the 300 available, so ending the edit fails and the first message
                // appears.
                Assert.False(TypeInCell(grid, 0, "Money", "400"));
                // The cell is still in edit mode after the refusal, so TypeInCell only replaces
                // its text with 150.
                Assert.True(TypeInCell(grid, 0, "Money", "150"));
                // 200 is the 150 typed plus the 不指定 row's 50, a row the test never types into.
                Assert.Equal(200d, Convert.ToDouble(Field<TextEdit>(form, "MoneyEdit").EditValue), 6);
                // With print choice 1, the receipt table read below has a 金额 column.
                Field<RadioGroup>(form, "PrintEdit").EditValue = 1d;
                Field<SimpleButton>(form, "butOK").PerformClick();
            });
            Assert.Equal(new[] { "退款金额不能大于帐户余额", "您确定退款吗？" }, messages);
            BackPrestore back = Session.Query<BackPrestore>().Single();
            Assert.Equal(new double[] { a.Id, 200 }, new double[] { back.ClientId, back.Money });
            Assert.Equal(new[] { "0 50", property.Id + " 150" }, Session.Query<BackPrestoreDetail>().ToList().Select(x => x.FeeCategoryId + " " + x.Money).OrderBy(x => x, StringComparer.Ordinal));
            // 150 is taken oldest first: the oldest detail gives its 100, and its whole 120
            // balance including the privilege drops to 0. The newer detail gives 50 of its 200 and
            // keeps 150; 不指定 gives up all 50.
            Assert.Equal(new[] { 0d, 150, 0, 80 }, new[] { oldest, newest, unspecified, other }.Select(x => Session.Get<PrestoreDetail>(x.Id).BalanceMoney));
            Assert.Equal(200d, Convert.ToDouble(Receipt().Rows[0]["金额"]));
        }

        #region the program's database and screens

        static NHibernate.ISession Session
        {
            // The program's current NHibernate session, shared with the tests' queries; FromMain
            // clears it after each screen.
            get { return DatabaseFactory.Current.Session; }
        }

        /// <summary>Opens a fee screen through the main window's navigation link; screen runs on it while it is open.</summary>
        void FromMain(string link, Action<Form> screen)
        {
            // Stored in a field because Answer runs it once the screen appears, not this method.
            this.screen = screen;
            using (var main = new frmMain())
            {
                main.Show();
                // The link is found by its exact text; Single fails if the nav bar holds none or
                // two.
                LinkLabel label = Field<NavBarControl>(main, "navBar").Controls.OfType<LinkLabel>().Single(x => x.Text == link);
                // OnLinkClicked is protected, so it is raised through reflection. The code after
                // this call relies on it returning only once the screen has run and been closed.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
                main.Close();
            }
            // Cleared so the assertions that follow load stored rows instead of entities the
            // session still holds.
            DatabaseFactory.Current.Session.Clear();
            // Rethrown on the test's own call stack, with the original failure as the inner
            // exception.
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>The fee screen is driven, the program's own dialogs go to dialog, message boxes are noted and accepted.</summary>
        void Answer(Form form)
        {
            // Answer runs from a queued callback, so the window may already be gone.
            if (form.IsDisposed) return;
            // Fee screens are checked before FormBase, so they always get screen and never dialog.
            if (form is frmPeriodFeeIncome || form is frmPrestore || form is frmBackPrestore)
            {
                try { screen(form); }
                catch (Exception e) { error = e; }
                // A screen that closed itself is left alone; one still open is closed so the link
                // click can return.
                if (!form.IsDisposed && form.Visible) form.Close();
            }
            else if (form is FormBase) dialog(form);
            else
            {
                // The texts of all Labels in the window, at any depth, are joined without
                // separators into one message string.
                messages.Add(string.Concat(All(form).OfType<Label>().Select(x => x.Text)));
                // The AcceptButton is pressed, so confirmations are answered yes.
                form.AcceptButton.PerformClick();
            }
        }

        static DataTable Receipt()
        {
            // Only top-level controls of each open form are searched. Single fails unless exactly
            // one window shows such a grid, and the cast needs its DataSource to be a DataTable.
            return Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<DataGridView>()).Select(x => (DataTable)x.DataSource).Single();
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                // Depth-first, each control before its children.
                yield return control;
                foreach (Control child in All(control)) yield return child;
            }
        }

        static void EnterCode(ButtonEdit code, string text)
        {
            code.Text = text;
            // OnKeyDown is raised with Return through reflection, so the editor's key handlers
            // load the client as if Enter were pressed.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(code, new object[] { new KeyEventArgs(Keys.Return) });
        }

        /// <summary>Clicks an editor's button by its caption (null: the first).</summary>
        static void PressEditorButton(ButtonEdit edit, string caption)
        {
            // Editor buttons are found by the runtime type name FlatButton, in control order; a
            // null caption takes the first one found.
            Control button = All(edit).First(x => x.GetType().Name == "FlatButton" && (caption == null || x.Text == caption));
            // OnClick is raised directly rather than simulating a mouse press.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
        }

        /// <summary>Clicks the button at the right of a grid cell, as the mouse does.</summary>
        static void PressCellButton(DataGridControl grid, int row, string column)
        {
            DataGridView view = grid.Controls.OfType<DataGridView>().Single();
            int index = view.Columns[column].Index;
            // The cell is made current first so the click acts on the intended row.
            view.CurrentCell = view[index, row];
            // The event's X is measured from the cell's left edge, so width − 3 lands on the
            // button at the right edge.
            int x = view.GetCellDisplayRectangle(index, row, false).Width - 3;
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view,
                new object[] { new DataGridViewCellMouseEventArgs(index, row, x, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
        }

        /// <summary>Types a value into a grid cell and leaves it; false when the value was refused.</summary>
        static bool TypeInCell(DataGridControl grid, int row, string column, string text)
        {
            DataGridView view = grid.Controls.OfType<DataGridView>().Single();
            // A cell left in edit mode by a refused value is reused, so the next call only
            // replaces its text.
            if (!view.IsCurrentCellInEditMode)
            {
                view.CurrentCell = view[view.Columns[column].Index, row];
                view.BeginEdit(true);
            }
            view.EditingControl.Text = text;
            // EndEdit returns false when the grid's validation refuses the value.
            bool ended = view.EndEdit();
            // DoEvents runs queued messages, such as Answer calls posted through BeginInvoke,
            // before the result is returned.
            Application.DoEvents();
            return ended;
        }

        Client AddClient(string code, double area)
        {
            // FeeArea is the quantity that standards with MeasureType 3 multiply by their price.
            return Save(new Client { ClientCode = code, FullName = "业主" + code, BuildingId = building.Id, FeeArea = area });
        }

        /// <summary>Due at the month's end; with fine: 0.003 a day from 60 days after.</summary>
        static FeeCategory AddCategory(string title, bool fine = false)
        {
            // Not saved here: AddStandard saves it, so callers may change fields in between.
            // Without fine, FineDays and FinePercent stay 0.
            return new FeeCategory { Title = title, FeeType = 1, DueDateType = 1, PeriodType = 1, EnableFine = fine, FineDays = fine ? 60 : 0, FinePercent = fine ? 0.003 : 0 };
        }

        /// <summary>measure: 1 fixed, 3 fee area; the standard is given to the clients.</summary>
        static FeeStandard AddStandard(FeeCategory category, double price, int measure, params Client[] clients)
        {
            Save(category);
            // For example, 1.5 on a fee area of 100 gives 150 a month.
            var standard = Save(new FeeStandard { FeeCategoryId = category.Id, Price = price, MeasureType = measure, PeriodType = 1, Enabled = true });
            foreach (Client client in clients)
                Save(new ClientFeeStandard { ClientId = client.Id, FeeStandardId = standard.Id, StartDate = new DateTime(2000, 1, 1) });
            return standard;
        }

        static void Owe(Client client, FeeStandard standard, DateTime month, double money)
        {
            // One month owed with Amount 1, so Price and Money both equal the amount. EndDate is
            // the month's last day: a month starting on the 1st, plus one month, less one day.
            Save(new PeriodReceivableFee { ClientId = client.Id, FeeStandardId = standard.Id, Date = month, StartDate = month, EndDate = month.AddMonths(1).AddDays(-1), Amount = 1, Price = money, Money = money, CreatedAt = DateTime.Now, UpdatedAt = DateTime.Now });
        }

        static PrestoreDetail Prepay(Client client, long categoryId, double money, double privilege = 0)
        {
            // Each prepayment gets its own Prestore with a single detail, so the order of calls
            // sets which one is oldest.
            var prestore = Save(new Prestore { ClientId = client.Id, Date = DateTime.Now, Money = money, CreatedAt = DateTime.Now, UpdatedAt = DateTime.Now });
            // BalanceMoney counts the privilege: 100 paid with 20 given leaves 120. Category 0 is
            // shown as 不指定.
            return Save(new PrestoreDetail { PrestoreId = prestore.Id, FeeCategoryId = categoryId, Money = money, PrivilegeMoney = privilege, BalanceMoney = money + privilege, CreatedAt = DateTime.Now, UpdatedAt = DateTime.Now });
        }

        static T Field<T>(object owner, string name)
        {
            // Only non-public instance fields are looked up; with a wrong name GetField returns
            // null and the call throws.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        #endregion
    }
}
