/*
 * Starts the desktop app: it enables skins, reads CPU information on a background thread, and
 * shows the login dialog; after a successful login it stores the user and first company in shared
 * app info, then runs the main form.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Skins;
using NHibernate.Linq;
using Rainbow.Windows.Forms;
using System.Security.Cryptography;
using Ralletra.PMS.Models;

namespace Ralletra.PMS
{
    static class Program
    {
        public static bool ExitApplication = false;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            SkinManager.EnableFormSkins();
            DataGridControl.EnableAppearanceEvenRow = true;

            Thread thread = null;
            ThreadStart threadStart = delegate
            {
				SoftKey.GetCpuInfo();
                thread.Abort();
                thread = null;
            };
            thread = new Thread(threadStart);
            thread.Start();

            frmLogin frmLogin = new frmLogin();
            frmLogin.ShowDialog();
            // Cancelling or failing login ends the program before any database session is opened.
            if (!frmLogin.Successed) return;
            RainbowLocalizer.Language = LanguageStyle.Chinese;
            AppInfo.User = frmLogin.UserInfo;
            // FirstOrDefault leaves Company null when no company row exists.
            AppInfo.Company = DatabaseFactory.Current.Session.Query<Company>().FirstOrDefault();
            // Each closed main form is replaced by a new one until ExitApplication becomes true.
            while (!ExitApplication)
            {
                Application.Run(new frmMain());
            }
        }

    }
}
