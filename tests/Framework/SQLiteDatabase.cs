using System;
using System.IO;
using System.Reflection;
using Rainbow.Framework.Base;
using Rainbow.Framework.Common;
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;
using Xunit;

namespace Ralletra.Tests.Framework
{
    /// <summary>
    /// DataService keeps its service and connection setting in static fields: its tests run one at a time.
    /// </summary>
    [CollectionDefinition("DataService", DisableParallelization = true)]
    public class DataServiceCollection
    {
    }

    /// <summary>
    /// Each test gets a new database file made from the framework's shipped SQLite schema, and DataService connected to it.
    /// </summary>
    [Collection("DataService")]
    public abstract class SQLiteDatabaseTest : IDisposable
    {
        protected readonly string DatabasePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db3");

        protected SQLiteDatabaseTest()
        {
            string outputFolder = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            SQLiteConnectionSetting setting = new SQLiteConnectionSetting();
            setting.DataSource = DatabasePath;
            DataService.ConnectionDB(setting).Close();
            DataService.Current.ExecuteSQL(File.ReadAllText(Path.Combine(outputFolder, "RainbowFramework.SQLite.sql")));
            DataService.Current.ExecuteSQL("CREATE TABLE TestUser (userID nvarchar(50) PRIMARY KEY, userName nvarchar(50), deptID nvarchar(50))");
        }

        public virtual void Dispose()
        {
            File.Delete(DatabasePath);
        }
    }

    /// <summary>
    /// A user of the host program, kept in the test's own table TestUser.
    /// </summary>
    public class TestUser : BaseEntity, IUserInfo
    {
        public TestUser() : base("TestUser", "") { }

        public TestUser(string userID, string deptID) : this()
        {
            UserID = userID;
            UserName = userID;
            DeptID = deptID;
        }

        [DataServiceDescription("userID", Primary = true, Increment = false, IsTable = true)]
        public string UserID { get; set; }

        [DataServiceDescription("userName", Primary = false, Increment = false, IsTable = true)]
        public string UserName { get; set; }

        [DataServiceDescription("deptID", Primary = false, Increment = false, IsTable = true)]
        public string DeptID { get; set; }
    }
}
