/*
 * Base of the program's forms: the shared NHibernate session and SQL helpers of DatabaseFactory,
 * and ApplyPermission, which hides on this form what the signed-in user is not authorised for.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using NHibernate;
using Ralletra.PMS.Models;

namespace Ralletra.PMS.Forms
{
    public class FormBase : XtraForm
    {
        /// <summary>
        /// 数据会话：read from DatabaseFactory.Current on every access, so it follows DatabaseFactory.Reset().
        /// </summary>
        protected ISession Session
        {
            get { return DatabaseFactory.Current.Session; }
        }

        /// <summary>数据工厂（执行 SQL）</summary>
        protected DatabaseFactory DataContext
        {
            get { return DatabaseFactory.Current; }
        }

        /// <summary>
        /// 应用权限：the user's permission rows of this form (FormName = Name) that are not
        /// authorised hide the bar items, navigation items and controls named in ControlName.
        /// </summary>
        protected void ApplyPermission()
        {
            if (AppInfo.User == null) return;
            List<string> names = (from permission in AppInfo.User.RealPermissions
                                  where permission.FormName == Name && !permission.Authorised
                                  from control in permission.Controls
                                  where control.Trim().Length > 0
                                  select control.Trim()).ToList();
            if (names.Count == 0) return;

            foreach (FieldInfo field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                object value = field.GetValue(this);
                BarManager barManager = value as BarManager;
                NavBarControl navBar = value as NavBarControl;
                foreach (string name in names)
                {
                    if (barManager != null && barManager.Items[name] != null)
                        barManager.Items[name].Visibility = BarItemVisibility.Never;
                    if (navBar != null && navBar.Items[name] != null)
                        navBar.Items[name].Visible = false;
                    if (navBar != null && navBar.Groups[name] != null)
                        navBar.Groups[name].Visible = false;
                }
            }
            foreach (string name in names)
            {
                foreach (Control control in Controls.Find(name, true))
                    control.Visible = false;
            }
        }
    }
}
