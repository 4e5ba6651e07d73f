/*
 * Sets up a demo host for the Rainbow framework's permission and workflow dialogs and then runs
 * one of them. It rebuilds a SQLite database beside the executable, seeds it with three powers,
 * one role and two users, and fills the static slots the dialogs read: the current user, the user
 * list, the power model and the Windows power appliers. Main runs these steps in a fixed order:
 * the connection setting is saved and the schema created before the first insert, and every static
 * is set before Application.Run. ExampleUser maps rows of the ExampleUser table through its
 * attributes, and DeptUser supplies the department-and-user tree of the power manager.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Rainbow.Framework.Base;
using Rainbow.Framework.Common;
using Rainbow.Framework.Data;
using Rainbow.Framework.DataPower;
using Rainbow.Framework.ORM;
using Rainbow.Framework.Power;
using Rainbow.Windows.Forms;
using Rainbow.Windows.Forms.DataPower;
using Rainbow.Windows.Forms.Power;
using Rainbow.Windows.Forms.WorkFlow;

namespace WindowsFormsExample
{
    /// <summary>
    /// The host's part: configuration, database, current user, power appliers; then one dialog.
    /// Usage: WindowsFormsExample.exe power|workflow
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // "ErrorProvider.exe" is started relative to the working directory: work beside the exe.
            Environment.CurrentDirectory = Application.StartupPath;
            Application.EnableVisualStyles();
            // Only exceptions raised on the UI thread come here; their message is shown through
            // AppErrorProvider instead of the default WinForms exception dialog.
            Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e) { AppErrorProvider.ShowError(e.Exception.Message); };

            string database = Path.Combine(Application.StartupPath, "Example.db3");
            // File.Delete does not throw when the file is absent, so the first run and every later
            // run both start from an empty database.
            File.Delete(database);
            SQLiteConnectionSetting setting = new SQLiteConnectionSetting();
            setting.DataSource = database;
            AppConfig config = new AppConfig();
            config.ConnectionSettings["default"] = setting;
            config.Save();
            DataService.ConnectionDB().Close();
            // File.ReadAllText throws if the framework's schema script is not next to the
            // executable, which stops startup before any insert.
            DataService.Current.ExecuteSQL(File.ReadAllText(Path.Combine(Application.StartupPath, "RainbowFramework.SQLite.sql")));
            // The column names must match the names in ExampleUser's DataServiceDescription
            // attributes.
            DataService.Current.ExecuteSQL("CREATE TABLE ExampleUser (userID nvarchar(50) PRIMARY KEY, userName nvarchar(50), deptID nvarchar(50))");
            // P1 has an empty parent and is the root; P2 and P3 hang under it, and all three carry
            // the model "Example" set again at PowerApply.Model below.
            AddPower("P1", "", "系统管理");
            AddPower("P2", "P1", "权限管理");
            AddPower("P3", "P1", "工作流列表");
            RoleInfo role = new RoleInfo();
            role.RoleID = "R1";
            role.RoleName = "管理员";
            role.Insert();

            BaseEntityCollection<ExampleUser> users = new BaseEntityCollection<ExampleUser>();
            users.Add(new ExampleUser("admin", "管理员", "D1"));
            users.Add(new ExampleUser("zhang", "张三", "D1"));
            foreach (ExampleUser user in users) user.Insert();
            AppInfo.CurrentUser = users.CurrentObject;
            BaseInfo.Users = new BindingSource(users, null);
            PowerApply.Model = "Example";
            PowerApply.PowerApplyer = new PowerApplyWindows();
            // Static members of a generic class exist once per closed type, so the dialogs must
            // use DataPowerApply with these same type arguments to see the users and applier set
            // here.
            DataPowerApply<ExampleUser, ExampleUser>.Users = users;
            DataPowerApply<ExampleUser, ExampleUser>.PowerApplyer = new DataPowerApplyWindows();

            // The test is case-sensitive: "workflow" opens the workflow list, while "Workflow",
            // "power" or no argument opens the power manager.
            if (args.Length > 0 && args[0] == "workflow")
            {
                Application.Run(new WorkFlowListWindow());
                return;
            }
            PowerManageForm form = new PowerManageForm();
            // Each user's ItemID equals its user ID and its ParentID is the department's ItemID,
            // because TreeID returns ItemID; D1 has an empty parent and is the tree's root.
            form.DeptUsers = new[]
            {
                new DeptUser("D1", "", "总部", false),
                new DeptUser("admin", "D1", "管理员", true),
                new DeptUser("zhang", "D1", "张三", true)
            };
            Application.Run(form);
        }

        static void AddPower(string powerID, string parentID, string powerName)
        {
            PowerInfo power = new PowerInfo();
            power.PowerID = powerID;
            power.ParentID = parentID;
            power.PowerName = powerName;
            power.Model = "Example";
            power.IsPower = true;
            power.Insert();
        }
    }

    /// <summary>
    /// The host's user, kept in its own table.
    /// </summary>
    public class ExampleUser : BaseEntity, IUserInfo
    {
        /// <summary>
        /// The first argument is the table name created in Main.
        /// </summary>
        public ExampleUser() : base("ExampleUser", "") { }

        public ExampleUser(string userID, string userName, string deptID) : this()
        {
            UserID = userID;
            UserName = userName;
            DeptID = deptID;
        }

        /// <summary>
        /// Not an increment key, because user IDs such as "admin" are given by the caller.
        /// </summary>
        [DataServiceDescription("userID", Primary = true, Increment = false, IsTable = true)]
        public string UserID { get; set; }

        [DataServiceDescription("userName", Primary = false, Increment = false, IsTable = true)]
        public string UserName { get; set; }

        [DataServiceDescription("deptID", Primary = false, Increment = false, IsTable = true)]
        public string DeptID { get; set; }
    }

    /// <summary>
    /// A department or user of PowerManageForm's user tree (TreeID is its key, ParentID its parent's TreeID).
    /// </summary>
    public class DeptUser : IDeptUser
    {
        public DeptUser(string itemID, string parentID, string itemName, bool isUser)
        {
            ItemID = itemID;
            ParentID = parentID;
            ItemName = itemName;
            IsUser = isUser;
        }

        public string TreeID { get { return ItemID; } }
        public string ItemID { get; set; }
        public string ItemName { get; set; }
        public string ParentID { get; set; }
        public bool IsUser { get; set; }
        /// <summary>
        /// Never set in this example, so it stays null.
        /// </summary>
        public string PrincipalID { get; set; }
    }
}
