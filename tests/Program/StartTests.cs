/*
 * Drives the Windows Forms program through reflection: it reads non-public fields, calls protected
 * On... event raisers, and runs the non-public static Program.Main while reading and writing its
 * static ExitApplication field. Modal windows are answered by a ModalDialogs callback built in
 * CloseScreens. That callback records program screens and closes them, runs a supplied login
 * action, and accepts every other dialog. The tests share static state (AppInfo.User,
 * ExitApplication and DatabaseFactory.Current), so each test resets the database in the
 * constructor and sets ExitApplication itself before it checks it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using NHibernate.Linq;
using Rainbow.Windows.Forms;
using Ralletra.PMS;
using Ralletra.PMS.Forms;
using Ralletra.PMS.Models;
using Ralletra.Tests.WindowsForms;
using Xunit;

namespace Ralletra.Tests.Program
{
    [Collection("Program")]
    public class StartTests : IClassFixture<ProgramDatabase>
    {
        /// <summary>
        /// The type is looked up by name in the assembly that holds frmMain; if the name does not
        /// match, GetType yields null and every ExitApplication or RunProgram call fails.
        /// </summary>
        private static readonly Type ProgramType = typeof(frmMain).Assembly.GetType("Ralletra.PMS.Program");

        public StartTests(ProgramDatabase database)
        {
            // xUnit builds a new StartTests for every test, so this runs before each test while
            // the ProgramDatabase fixture itself is shared by the class.
            database.Fresh();
        }

        /// <summary>
        /// Reads a non-public instance field of the owner's runtime type; an unknown name fails
        /// with a NullReferenceException and a wrong T fails with an InvalidCastException.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>Runs a control's protected On... event raiser, as a click, key or double-click would.</summary>
        private static void Raise(Control control, string method, EventArgs e = null)
        {
            MethodInfo raiser = control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            // Raisers such as OnClick and OnDoubleClick are given EventArgs.Empty when no
            // arguments are passed.
            raiser.Invoke(control, new object[] { e ?? EventArgs.Empty });
        }

        /// <summary>Clicks the link of a navigation item by its caption.</summary>
        private static void ClickLink(NavBarControl navBar, string caption)
        {
            // Nav bar links are found among its LinkLabel child controls; Single fails the test if
            // the caption is absent or repeated.
            LinkLabel link = navBar.Controls.OfType<LinkLabel>().Single(item => item.Text == caption);
            Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
        }

        /// <summary>
        /// Answers the dialogs: the login by login (once it is up), the program's screens are noted and closed,
        /// message boxes are accepted.
        /// </summary>
        private static ModalDialogs CloseScreens(List<string> opened, Action<Form> login = null)
        {
            return new ModalDialogs(form =>
            {
                // The login action is posted with BeginInvoke so it runs from the login dialog's
                // own message loop once that loop is running, not inside the ModalDialogs
                // callback.
                if (form is frmLogin) form.BeginInvoke((Action)delegate { login(form); });
                else if (form is FormBase)
                {
                    // Screen names are kept in the order they appear, and the tests compare that
                    // order exactly.
                    opened.Add(form.Name);
                    form.Close();
                }
                else ((IButtonControl)form.AcceptButton).PerformClick();
            });
        }

        private static bool ExitApplication
        {
            // GetField without binding flags finds only a public field, here a static one read
            // with a null target.
            get { return (bool)ProgramType.GetField("ExitApplication").GetValue(null); }
            set { ProgramType.GetField("ExitApplication").SetValue(null, value); }
        }

        /// <summary>Runs Program.Main as the program's start does.</summary>
        private static void RunProgram(ModalDialogs dialogs)
        {
            using (dialogs)
            {
                // Cleared before Main, so a true read after Main returns comes from this run.
                ExitApplication = false;
                // Main takes no arguments and blocks until its message loop ends, so the dialogs
                // callback and any timer do their work during this call.
                ProgramType.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            }
        }

        private static void AddClients(int count)
        {
            for (int i = 0; i < count; i++)
                DatabaseFactory.Current.Session.Save(new Client { ClientCode = Guid.NewGuid().ToString("N"), FullName = "业主" });
            // Flush writes the rows so the program's own queries count them.
            DatabaseFactory.Current.Session.Flush();
        }

        private static void SignIn(string userName)
        {
            // Clearing the session drops cached entities so the user, and any grants saved by the
            // test, are read back from the database.
            DatabaseFactory.Current.Session.Clear();
            AppInfo.User = DatabaseFactory.Current.Session.Query<UserInfo>().Single(user => user.UserName == userName);
        }

        [Fact]
        public void StartsWithTheLoginThenTheMainWindowWhoseStartPageButtonsOpenTheirScreensAndEndsWhenItCloses()
        {
            List<string> opened = new List<string>();
            // These locals are filled inside the callbacks and checked only after RunProgram
            // returns.
            List<string> mdiChildren = null;
            bool loginStayedOpen = false;
            Exception error = null;
            ModalDialogs dialogs = CloseScreens(opened, form =>
            {
                Field<TextEdit>(form, "UserName").EditValue = "admin";
                // A wrong password first; the login must still be visible afterwards, and the
                // resulting message box is accepted by CloseScreens.
                Field<TextEdit>(form, "Password").EditValue = "wrong";
                Field<SimpleButton>(form, "butOK").PerformClick();
                loginStayedOpen = form.Visible;
                Field<TextEdit>(form, "Password").EditValue = "admin";
                Field<SimpleButton>(form, "butOK").PerformClick();
            });
            // A Windows Forms timer ticks on the UI thread inside Main's message loop; it polls
            // every 100 ms until the start page is up.
            Timer driver = new Timer { Interval = 100 };
            driver.Tick += delegate
            {
                frmMain main = Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                frmStart start = main == null ? null : main.MdiChildren.OfType<frmStart>().FirstOrDefault();
                // Waits until the main window has a frmStart child whose btnRecordFee is visible.
                if (start == null || !Field<Control>(start, "btnRecordFee").Visible) return;
                // Stopped first, because the clicks below open modal dialogs whose nested message
                // loops would otherwise let further ticks run.
                driver.Stop();
                try
                {
                    // The first five buttons open modal screens, which CloseScreens records and
                    // closes; btnRecordFee opens an MDI child instead, as the asserts below
                    // expect.
                    foreach (string button in new[] { "btnPeriodFeeIncome", "btnPrestore", "btnBackPrestore", "btnTempFee", "btnGuaranteeFee", "btnRecordFee" })
                        Raise(Field<Control>(start, button), "OnClick");
                    mdiChildren = main.MdiChildren.Select(form => form.Name).ToList();
                }
                catch (Exception exception)
                {
                    error = exception;
                }
                // Closing the main window in every case ends Main, even when a click threw.
                main.Close();
            };
            using (driver)
            {
                driver.Start();
                RunProgram(dialogs);
            }

            Assert.Null(error);
            Assert.Contains("提示:用户名或密码错误！", dialogs.Seen);
            Assert.True(loginStayedOpen);
            Assert.Equal("admin", AppInfo.User.UserName);
            Assert.Equal(new[] { "frmPeriodFeeIncome", "frmPrestore", "frmBackPrestore", "frmTempFeeIncome", "frmGuaranteeFee" }, opened);
            Assert.Equal(new[] { "frmStart", "frmRecordFeeDetailList" }, mdiChildren);
            Assert.True(ExitApplication);
        }

        [Fact]
        public void TheLoginAsksForAUserNameAndCancellingItEndsTheProgramWithoutTheMainWindow()
        {
            ModalDialogs dialogs = CloseScreens(new List<string>(), form =>
            {
                // OK with an empty user name raises a prompt, then cancel closes the login; Seen
                // must hold only the login and that prompt.
                Field<SimpleButton>(form, "butOK").PerformClick();
                Field<SimpleButton>(form, "butNo").PerformClick();
            });
            RunProgram(dialogs);
            Assert.Equal(new[] { "用户登录:用户名：|密码：", "提示:请输入用户名！" }, dialogs.Seen);
            // Without a successful login the main window never runs, so ExitApplication stays
            // false.
            Assert.False(ExitApplication);
        }

        [Fact]
        public void TheSkinChosenInTheMainWindowIsKeptForTheNextOne()
        {
            // The stored settings file is deleted in finally so later tests and runs do not
            // inherit the chosen skin.
            string config = System.IO.Path.Combine(Application.StartupPath, "App.Config");
            try
            {
                foreach (string skin in new[] { "Flat", "WindowsXP" })
                {
                    using (frmMain main = new frmMain())
                    {
                        main.Show();
                        // Clicking the skin item in one window must leave exactly that item
                        // checked in the next window, checked for two different skins.
                        Field<BarCheckItem>(main, "menuSkin" + skin).PerformClick();
                    }
                    using (frmMain main = new frmMain())
                    {
                        main.Show();
                        Assert.Equal(new[] { "menuSkin" + skin }, new[] { "menuSkinWindowsXP", "menuSkinFlat", "menuSkinUltraFlat", "menuSkinStyle3D", "menuSkinOffice2003" }
                            .Where(name => Field<BarCheckItem>(main, name).Checked));
                    }
                }
            }
            finally
            {
                System.IO.File.Delete(config);
            }
        }

        [Fact]
        public void EveryScreenOpensFromTheMainWindowAndItsExitEndsTheProgram()
        {
            List<string> opened = new List<string>();
            // No login action is given, because no login dialog appears when frmMain is built
            // directly.
            using (ModalDialogs dialogs = CloseScreens(opened))
            using (frmMain main = new frmMain())
            {
                main.Show();
                NavBarControl navBar = Field<NavBarControl>(main, "navBar");
                // Every nav item except navExit is clicked in order; MDI screens stay as children
                // and modal ones are recorded in opened.
                foreach (NavBarItem item in navBar.Items.Where(item => item.Name != "navExit"))
                    ClickLink(navBar, item.Caption);

                Assert.Equal(new[] { "frmStart", "frmPeriodReceivableFeeList", "frmRecordFeeDetailList", "frmClientList", "frmBuildingList", "frmFeeCategoryList" },
                    main.MdiChildren.Select(form => form.Name));
                Assert.Equal(new[] { "frmPeriodFeeIncome", "frmPrestore", "frmBackPrestore", "frmTempFeeIncome", "frmGuaranteeFee", "frmArea", "frmClientStatus", "frmStaff", "frmRecordType",
                    "frmInstrumetation", "frmPaymentType", "frmBillType", "frmCompany", "frmActivate" }, opened);
                // Each dialog seen was one of the recorded screens, so no extra message box
                // appeared.
                Assert.Equal(opened.Count, dialogs.Seen.Count);

                // Reset so that a true value can only come from the exit click.
                ExitApplication = false;
                ClickLink(navBar, "退出系统");
                Assert.False(main.Visible);
                Assert.True(ExitApplication);
            }
        }

        [Fact]
        public void TheActivationScreenShowsTheRegistrationCodeInFourGroupsOfFour()
        {
            string cpu = SoftKey.GetCpuInfo();
            using (frmActivate form = new frmActivate())
            {
                // The code must be the first 16 characters of the CPU string in groups of four:
                // "ABCDEFGHIJKLMNOP" gives "ABCD-EFGH-IJKL-MNOP"; a shorter string makes Substring
                // throw.
                Assert.Equal(string.Join("-", cpu.Substring(0, 4), cpu.Substring(4, 4), cpu.Substring(8, 4), cpu.Substring(12, 4)),
                    Field<TextEdit>(form, "txtSN").Text);
            }
        }

        [Fact]
        public void TheCompanyIsSavedAndEditedInItsOneRowAndAppInfoFollows()
        {
            // The first pass creates the company row and the second edits it; the Single query
            // later fails if a second row was added.
            foreach (string name in new[] { "瑞莱物业", "瑞莱物业管理公司" })
            {
                using (frmCompany form = new frmCompany())
                {
                    form.Show();
                    Field<TextEdit>(form, "CompanyName").EditValue = name;
                    Field<SimpleButton>(form, "butOK").PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                Assert.Equal(name, AppInfo.Company.CompanyName);
            }
            using (frmCompany form = new frmCompany())
            {
                form.Show();
                Field<TextEdit>(form, "CompanyName").EditValue = "取消的名称";
                // Cancelling must leave the stored name unchanged.
                Field<SimpleButton>(form, "butNo").PerformClick();
            }
            DatabaseFactory.Current.Session.Flush();
            DatabaseFactory.Reset(); // the file is opened again, not made again
            Assert.Equal("瑞莱物业管理公司", DatabaseFactory.Current.Session.Query<Company>().Single().CompanyName);
        }

        [Fact]
        public void UnregisteredTheClientScreensOfferNewUpToTheTwentiethClient()
        {
            // The first pass runs with 19 clients, so New is offered; then AddClients(1) makes 20
            // and the second pass expects New to be withheld.
            AddClients(19);
            foreach (bool offered in new[] { true, false })
            {
                // The list is reloaded on each pass so the edit form sees the current client
                // count.
                BindingCollection<Client> clients = new BindingCollection<Client> { DataSource = DatabaseFactory.Current.Session.Query<Client>().ToList() };
                using (frmClientList list = new frmClientList())
                using (frmClient client = new frmClient(clients, null, EditFormState.Browse))
                {
                    list.Show();
                    client.Show();
                    Assert.Equal(offered, Field<SimpleButton>(list, "butNew").Visible);
                    Assert.Equal(offered, Field<BarButtonItem>(client, "butNew").Visibility != BarItemVisibility.Never);
                    // F2 must switch the form to New only when New is offered; otherwise it stays
                    // in Browse.
                    Raise(client, "OnKeyDown", new KeyEventArgs(Keys.F2));
                    Assert.Equal(offered ? EditFormState.New : EditFormState.Browse, client.State);
                }
                AddClients(1);
            }
        }

        [Fact]
        public void UnregisteredTheFeeScreensStopCollectingAndGeneratingPastTwentyClients()
        {
            // 20 clients still allow collecting; after AddClients(1) makes 21, the second pass
            // expects these screens to be blocked.
            AddClients(20);
            foreach (bool offered in new[] { true, false })
            {
                using (frmPeriodFeeIncome income = new frmPeriodFeeIncome())
                using (frmPeriodReceivableFeeList receivable = new frmPeriodReceivableFeeList())
                {
                    income.Show();
                    receivable.Show();
                    // The message label must be shown exactly when the action buttons are hidden.
                    Assert.Equal(new[] { !offered, offered, offered },
                        new[] { "lblMsg", "butOK", "PrintEdit" }.Select(name => Field<Control>(income, name).Visible));
                    Assert.Equal(new[] { !offered, offered, offered },
                        new[] { "lblError", "butCreateCurrent", "butCreateMonths" }.Select(name => Field<Control>(receivable, name).Visible));
                }
                AddClients(1);
            }
        }

        [Fact]
        public void ADoubleClickRegistersAFormsPermissionsAndAUserSeesOnlyTheGrantedBarItems()
        {
            using (ModalDialogs dialogs = new ModalDialogs())
            using (frmArea form = new frmArea())
            {
                // Double-clicking the edit panel registers frmArea's permissions, and the single
                // dialog it brings up is recorded in Seen.
                Raise(Field<Control>(form, "panelEdit"), "OnDoubleClick");
                Assert.Single(dialogs.Seen);
            }
            List<Permission> permissions = DatabaseFactory.Current.Session.Query<Permission>().Where(item => item.FormName == "frmArea").ToList();
            // The form's own row has a null ControlName, and each control row points to it through
            // ParentId with IsPermission true.
            Permission formRow = permissions.Single(item => item.ControlName == null);
            Assert.Equal(new[] { "btnCancel", "btnDelete", "btnEdit", "btnSave", "butNew" },
                permissions.Where(item => item.ControlName != null && item.ParentId == formRow.Id && item.IsPermission == true).Select(item => item.ControlName).OrderBy(name => name));

            UserInfo user = new UserInfo { UserName = "u1", Password = "1" };
            DatabaseFactory.Current.Session.Save(user);
            // The user is granted every frmArea permission, including the form row, except
            // btnDelete.
            foreach (Permission permission in permissions.Where(item => item.ControlName != "btnDelete"))
                DatabaseFactory.Current.Session.Save(new UserPermission { UserId = user.Id, PermissionId = permission.Id });
            DatabaseFactory.Current.Session.Flush();
            SignIn("u1");
            using (frmArea form = new frmArea())
            {
                Assert.Equal(BarItemVisibility.Never, Field<BarItem>(form, "btnDelete").Visibility);
                Assert.NotEqual(BarItemVisibility.Never, Field<BarItem>(form, "butNew").Visibility);
            }
        }

        [Fact]
        public void AdminIsAuthorisedForEveryRegisteredScreenAndAUserWithoutGrantsForNone()
        {
            using (ModalDialogs dialogs = new ModalDialogs())
            using (frmMain main = new frmMain())
            {
                main.Show(); // the start page's buttons are its own, not the main window's
                // Double-clicking the nav bar registers frmMain's controls; the next check
                // confirms that btnPrestore is not registered under frmMain.
                Raise(Field<Control>(main, "navBar"), "OnDoubleClick");
            }
            Assert.DoesNotContain("btnPrestore", DatabaseFactory.Current.Session.Query<Permission>().Where(item => item.FormName == "frmMain").Select(item => item.ControlName).ToList());
            using (ModalDialogs dialogs = new ModalDialogs())
            using (frmCompany company = new frmCompany())
            {
                Raise(company, "OnDoubleClick");
            }
            // u1 gets no grants at all.
            DatabaseFactory.Current.Session.Save(new UserInfo { UserName = "u1", Password = "1" });
            DatabaseFactory.Current.Session.Flush();
            foreach (string userName in new[] { "admin", "u1" })
            {
                SignIn(userName);
                using (frmMain main = new frmMain())
                using (frmCompany company = new frmCompany())
                {
                    company.Show();
                    // Admin must see every nav item and the company OK button, while u1 sees none
                    // of them.
                    Assert.All(Field<NavBarControl>(main, "navBar").Items, item => Assert.Equal(userName == "admin", item.Visible));
                    Assert.Equal(userName == "admin", Field<SimpleButton>(company, "butOK").Visible);
                }
            }
        }
    }
}
