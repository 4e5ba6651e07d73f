/*
 * Drives the fee screens of the real program through its main window against a freshly seeded
 * database, then reads back what was saved through the NHibernate session. Open queues a body and
 * clicks a nav link. The screen opens modally, so the timer's AnswerDialogs finds it on the UI
 * thread and runs the body, and any nested dialog takes the next queued action. Queued actions are
 * matched to modal forms strictly in the order those forms appear, so a test must enqueue an inner
 * dialog's action before the step that opens it. Message boxes are not queued: they are answered
 * and their text is kept in messages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using NHibernate.Linq;
using Ralletra.PMS;
using Ralletra.PMS.Forms;
using Ralletra.PMS.Models;
using Xunit;
using static Ralletra.Tests.Program.ProgramDatabase;

namespace Ralletra.Tests.Program
{
    /// <summary>
    /// 临时收费 and 押金管理 opened from the main window on a fresh program database with two clients
    /// and two fees of each kind, worked the way a user does.
    /// </summary>
    [Collection("Program")]
    public class TempFeeTests : IClassFixture<ProgramDatabase>, IDisposable
    {
        /// <summary>
        /// Stays open for the whole test; Open searches it for nav links by caption.
        /// </summary>
        readonly frmMain main;
        /// <summary>
        /// Texts of answered message boxes in the order they appeared; the tests compare them in
        /// full or by prefix.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// Actions for modal forms other than message boxes, dequeued one per newly seen form; a
        /// form that appears while the queue is empty is just closed.
        /// </summary>
        readonly Queue<Action<Form>> dialogs = new Queue<Action<Form>>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread inside whatever modal loop is running, so
        /// dialogs opened by blocking calls still get answered.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 20 };
        /// <summary>
        /// A form stays visible until its posted action runs; this set stops the next tick from
        /// handling it a second time.
        /// </summary>
        readonly HashSet<Form> seen = new HashSet<Form>();
        /// <summary>
        /// First exception thrown by a queued action; xUnit builds a new instance per test, so it
        /// starts null in each test.
        /// </summary>
        Exception error;
        FeeStandard decoration, parking, decorationDeposit, keyDeposit;

        public TempFeeTests(ProgramDatabase database)
        {
            // Seeds clients 0101 and 0102 and five standards: one Period, two Temporary and two
            // Guarantee, so each screen's list can be checked to offer only its own kind.
            database.Fresh();
            long area = Save(new Area { Title = "东区" }).Id;
            long building = Save(new Building { Title = "1栋", AreaId = area }).Id;
            Save(new Client { ClientCode = "0101", FullName = "张三", BuildingId = building });
            Save(new Client { ClientCode = "0102", FullName = "李四", BuildingId = building });
            AddStandard("物业费", FeeTypes.Period, 1.5, null);
            // Traced in the first test: for client 0102, amount 10 and price 2 the receivable is
            // 10 × 2 / 3 = 6.666…, expected as 6.67; any other client code takes the 0 branch.
            decoration = AddStandard("装修费", FeeTypes.Temporary, 2, "业主编号 == \"0102\" ? 数量 * 单价 / 3 : 0");
            parking = AddStandard("停车费", FeeTypes.Temporary, 10, null);
            decorationDeposit = AddStandard("装修押金", FeeTypes.Guarantee, 500, null);
            keyDeposit = AddStandard("钥匙押金", FeeTypes.Guarantee, 50, null);

            timer.Tick += AnswerDialogs;
            timer.Start();
            main = new frmMain();
            main.Show();
        }

        public void Dispose()
        {
            // The timer is disposed first so no tick runs against the closing main window.
            timer.Dispose();
            main.Close();
            main.Dispose();
        }

        [Fact]
        public void TempFeeForAClientIsChargedByTheStandardsFormula()
        {
            Open<frmTempFeeIncome>("临时收费", form =>
            {
                // Reads the lookup's DataSource by reflection: only the two Temporary standards
                // are offered, in this order.
                Assert.Equal(new[] { decoration.Id, parking.Id }, ((IEnumerable)Editor(form, "FeeStandardEdit").Properties.GetType()
                    .GetProperty("DataSource").GetValue(Editor(form, "FeeStandardEdit").Properties, null)).Cast<FeeStandard>().Select(x => x.Id));
                Bar(form, "butNew").PerformClick();
                // Queued before Press, because the client dialog opens modally and Press returns
                // only once it has closed.
                dialogs.Enqueue(select =>
                {
                    Editor(select, "ClientCodeEdit").EditValue = "0102";
                    Field<SimpleButton>(select, "butSearch").PerformClick();
                    Field<SimpleButton>(select, "butOK").PerformClick();
                });
                Press(Editor(form, "ClientCodeEdit"), "选择");
                Assert.Equal("李四", Editor(form, "ClientNameEdit").EditValue);
                // Choosing a standard copies its price, 2.0, into the form.
                Editor(form, "FeeStandardEdit").EditValue = decoration.Id;
                Assert.Equal(2.0, Editor(form, "Price").EditValue);
                Type(Editor(form, "Amount"), "10");
                Type(Editor(form, "PrivilegeMoney"), "1.5");
                Assert.Equal(6.67, Editor(form, "ReceivableMoneyEdit").EditValue);
                // Money is the receivable less the discount: 6.67 − 1.5 = 5.17.
                Assert.Equal(5.17, Editor(form, "MoneyEdit").EditValue);
                Bar(form, "btnSave").PerformClick();
            });

            // Clears the session cache so the query reads the saved row from the database, not a
            // cached entity.
            Session.Clear();
            TempFeeIncome fee = Session.Query<TempFeeIncome>().Single();
            Assert.Equal(new object[] { Session.Query<Client>().Single(x => x.ClientCode == "0102").Id, decoration.Id, 10.0, 2.0, 6.67, 1.5, 5.17, "admin", DateTime.Today },
                new object[] { fee.ClientId, fee.FeeStandardId, fee.Amount, fee.Price, fee.ReceivableMoney, fee.PrivilegeMoney, fee.Money, fee.CreatedBy, fee.Date });
        }

        [Fact]
        public void DepositIsReceivedThenReturnedOnce()
        {
            Open<frmGuaranteeFee>("押金管理", form =>
            {
                Bar(form, "butNew").PerformClick();
                Editor(form, "CompanyName").EditValue = "某装修公司";
                // Picking one deposit standard and then another checks that Money follows the
                // latest choice: 500, not 50.
                Editor(form, "FeeStandardEdit").EditValue = keyDeposit.Id;
                Editor(form, "FeeStandardEdit").EditValue = decorationDeposit.Id;
                Assert.Equal(500.0, Editor(form, "Money").EditValue);
                Bar(form, "btnSave").PerformClick();
                // btnSend is pressed twice; exactly two message-box texts are expected, and the
                // stored record holds one Sender and SendDate.
                Bar(form, "btnSend").PerformClick();
                Bar(form, "btnSend").PerformClick();
            });

            Assert.Equal(new[] { "真的要退还押金吗？", "押金已经退还！" }, messages);
            Session.Clear();
            GuaranteeFee deposit = Session.Query<GuaranteeFee>().Single();
            // SendDate is nullable and is compared by date only.
            Assert.Equal(new object[] { "某装修公司", decorationDeposit.Id, 500.0, DateTime.Today, "admin", "admin", DateTime.Today },
                new object[] { deposit.CompanyName, deposit.FeeStandardId, deposit.Money, deposit.ReceiveDate, deposit.Receiver, deposit.Sender, deposit.SendDate.Value.Date });
        }

        [Fact]
        public void MissingOrWrongFieldsAndBadFormulasAreRefused()
        {
            // Flushed so the broken expression is in the database before the screen opens.
            parking.CalcFunction = "数量 * ";
            Session.Flush();
            Open<frmTempFeeIncome>("临时收费", form =>
            {
                Bar(form, "butNew").PerformClick();
                // A blank record is refused with an error text on the standard lookup rather than
                // a message box.
                Bar(form, "btnSave").PerformClick();
                Assert.Equal("请选择收费项目", Editor(form, "FeeStandardEdit").ErrorText);
                Editor(form, "FeeStandardEdit").EditValue = decoration.Id;
                // Typing an empty string clears the date, which the next save refuses.
                Type(Editor(form, "StartDate"), "");
                Bar(form, "btnSave").PerformClick();
                Assert.Equal("请输入开始日期", Editor(form, "StartDate").ErrorText);
                Editor(form, "StartDate").EditValue = DateTime.Today;
                Editor(form, "Amount").EditValue = 3.0;
                // With neither a client nor a company, this save gives the first expected message.
                Bar(form, "btnSave").PerformClick();
                Editor(form, "CompanyName").EditValue = "某公司";
                Editor(form, "PrivilegeMoney").EditValue = 1.0;
                // With no client the decoration formula takes its 0 branch, so the discount of 1.0
                // exceeds the receivable and the second message follows.
                Bar(form, "btnSave").PerformClick();
                Editor(form, "FeeStandardEdit").EditValue = parking.Id;
                Bar(form, "btnSave").PerformClick();
            });
            Open<frmGuaranteeFee>("押金管理", form =>
            {
                Bar(form, "butNew").PerformClick();
                Editor(form, "CompanyName").EditValue = "某公司";
                Editor(form, "FeeStandardEdit").EditValue = keyDeposit.Id;
                Editor(form, "Money").EditValue = 0.0;
                Bar(form, "btnSave").PerformClick();
                Assert.Equal("押金金额必须大于零", Editor(form, "Money").ErrorText);
            });

            // The third message is matched by prefix, since it goes on past the formula text.
            Assert.Equal(new[] { "请选择业主或填写公司名称！", "优惠金额不能大于应收金额！" }, messages.Take(2));
            Assert.StartsWith("收费公式有误：数量 *", messages[2]);
            // None of the refused saves wrote a row.
            Assert.Equal(0, Session.Query<TempFeeIncome>().Count() + Session.Query<GuaranteeFee>().Count());
        }

        #region 程序数据与界面操作

        static NHibernate.ISession Session
        {
            get { return DatabaseFactory.Current.Session; }
        }

        static FeeStandard AddStandard(string title, FeeTypes type, double price, string formula)
        {
            // Each standard gets its own category; only the kind, price and formula vary between
            // them.
            FeeCategory category = Save(new FeeCategory { Title = title, FeeType = (int)type, DueDateType = 1, PeriodType = 1, LossType = 3 });
            return Save(new FeeStandard { FeeCategoryId = category.Id, Price = price, MeasureType = 1, PeriodType = 8, CalcFunction = formula, Enabled = true });
        }

        static T Field<T>(object owner, string name)
        {
            // A wrong name makes GetField return null, and GetValue then throws
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        static BarItem Bar(Form form, string name)
        {
            return Field<BarItem>(form, name);
        }

        static BaseEdit Editor(Form form, string name)
        {
            return Field<BaseEdit>(form, name);
        }

        /// <summary>
        /// Walks the control tree depth-first, each parent before its children, and lazily, so
        /// First stops at the earliest match.
        /// </summary>
        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child)) yield return grandChild;
            }
        }

        /// <summary>Types into the editor's text box.</summary>
        static void Type(Control editor, string text)
        {
            // Writes into the inner text box instead of setting EditValue; First throws if the
            // editor has no TextBox inside.
            All(editor).OfType<TextBox>().First().Text = text;
        }

        /// <summary>Clicks the editor button showing that text.</summary>
        static void Press(Control editor, string text)
        {
            Control button = All(editor).First(x => x.Text == text);
            // OnClick is protected, so it is called by reflection to raise Click.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
        }

        /// <summary>Clicks the main window's nav link and works the screen it opens modally.</summary>
        void Open<T>(string caption, Action<T> body) where T : Form
        {
            // Enqueued before the click, since the link opens the screen modally and Invoke
            // returns only after it closes.
            dialogs.Enqueue(form => body((T)form));
            LinkLabel link = All(main).OfType<LinkLabel>().First(x => x.Text == caption);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            // A failed assertion inside the body is caught in the posted action, so it is rethrown
            // here, wrapped, to fail the test.
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>Message boxes are answered Yes/OK and their text kept; other modal forms get the next queued action, then close.</summary>
        void AnswerDialogs(object sender, EventArgs e)
        {
            // Takes the latest unseen visible modal form, which is the innermost dialog when
            // several are open.
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal && !seen.Contains(x));
            if (form == null) return;
            seen.Add(form);
            // A form of exactly type Form, not a subclass, is treated as a message box.
            if (form.GetType() == typeof(Form))
            {
                messages.Add(string.Concat(All(form).OfType<Label>().Select(x => x.Text)));
                List<Button> buttons = All(form).OfType<Button>().ToList();
                Button button = buttons.FirstOrDefault(x => x.DialogResult == DialogResult.Yes) ?? buttons.First();
                // Posted with BeginInvoke, so the click and any modal loop it ends or starts run
                // after this tick handler has returned.
                form.BeginInvoke((Action)button.PerformClick);
                return;
            }
            // Dequeued on first sight, so actions pair with forms in their order of appearance.
            Action<Form> body = dialogs.Count > 0 ? dialogs.Dequeue() : null;
            form.BeginInvoke((Action)(() =>
            {
                try { if (body != null) body(form); }
                catch (Exception ex) { error = error ?? ex; }
                // Closing ends the modal loop so Open's call returns; the body may already have
                // closed the form.
                if (!form.IsDisposed && form.Visible) form.Close();
            }));
        }

        #endregion
    }
}
