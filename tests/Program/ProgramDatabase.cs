using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NHibernate.Linq;
using Ralletra.PMS;
using Ralletra.PMS.Models;
using Xunit;

namespace Ralletra.Tests.Program
{
    /// <summary>
    /// The program keeps its database, user and forms in static state: its tests run one at a time.
    /// </summary>
    [CollectionDefinition("Program", DisableParallelization = true)]
    public class ProgramCollection
    {
    }

    /// <summary>
    /// A class fixture ([Collection("Program")] + IClassFixture&lt;ProgramDatabase&gt;): the test class gets a new
    /// ralletra-pms.db3 that DatabaseFactory makes from Database/ralletra-pms.sql as on the program's first start,
    /// with admin signed in as Program.Main does after the login. Fresh() starts over within a class.
    /// </summary>
    public class ProgramDatabase : IDisposable
    {
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        static ProgramDatabase()
        {
            // The program finds its files beside its exe (Application.StartupPath, the folder of the command
            // line's first argument). Under vstest that is the SDK's testhost, so the test process names the
            // program's exe in the test output instead, as if it had been started from there (Mono only).
            mono_runtime_set_main_args(1, new[] { new Uri(typeof(frmMain).Assembly.CodeBase).LocalPath });
        }

        public ProgramDatabase()
        {
            Fresh();
        }

        public static string DatabasePath
        {
            get { return Path.Combine(Application.StartupPath, "ralletra-pms.db3"); }
        }

        /// <summary>Drops the database file and signs admin in to a new one.</summary>
        public void Fresh()
        {
            Close();
            RainbowLocalizer.Language = LanguageStyle.Chinese;
            AppInfo.User = DatabaseFactory.Current.Session.Query<UserInfo>().First(user => user.UserName == "admin");
            AppInfo.Company = DatabaseFactory.Current.Session.Query<Company>().FirstOrDefault();
        }

        private static void Close()
        {
            DatabaseFactory.Reset();
            File.Delete(DatabasePath);
            // the program caches its clients for its life: a fresh database starts without them
            typeof(Client).GetField("_list", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            AppInfo.User = null;
            AppInfo.Company = null;
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>Stores an entity in the program's database at once.</summary>
        public static T Save<T>(T entity)
        {
            DatabaseFactory.Current.Session.SaveOrUpdate(entity);
            DatabaseFactory.Current.Session.Flush();
            return entity;
        }
    }
}
