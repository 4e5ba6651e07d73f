/*
 * Shows or hides a form's controls according to a user's permission records. Apply looks up the
 * records for a model, a user and the form's name, then walks the form from the top. At each
 * container, DevExpress bar, nav bar and dock managers found in its fields get their items
 * switched by name. Then the direct children whose names match a record are switched, and every
 * child that has children of its own is walked the same way. Dock panels are fed back into the
 * same walk, so the controls they host are handled like any other container.
 */
using System.Data;
using System.Windows.Forms;
using Rainbow.Framework.Power;
using Rainbow.Framework.ORM;
using System.Reflection;
using Rainbow.Framework.Reflection;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars.Docking;

namespace Rainbow.Windows.Forms
{
    /// <summary>
    /// 窗体应用功能对应类。
    /// </summary>
    public class PowerApplyWindows : PowerApplyBase
    {
        /// <summary>
        /// 初始化类 Rainbow.Windows.Forms.PowerApplyWindows 的新实例。
        /// </summary>
        public PowerApplyWindows()
            : base()
        {
        }

        #region PowerApplyBase 成员

        /// <summary>
        /// The target is expected to be a Form, because its Name is the third key for the
        /// permission lookup, alongside the model and the user.
        /// </summary>
        public override void Apply(string model, string userID, object target)
        {
            Form form = target as Form;
            BaseEntityCollection<UserRealPowerInfo> userPower = GetUserPower(model, userID, form.Name);
            SetControlVisible(form, userPower);
        }
        private void SetControlVisible(Control control, BaseEntityCollection<UserRealPowerInfo> powers)
        {
            // The reflection pass runs on every container reached by the recursion, not only on
            // the form, so a manager held as a field of a nested control is found too.
            Reflectioner reflectioner = new Reflectioner(control);

            foreach (FieldInfo field in reflectioner.GetFieldInfo(typeof(BarManager)))
            {
                // A field whose value is null or is not the requested type gives null here and is
                // skipped.
                BarManager barManager = field.GetValue(control) as BarManager;
                if (barManager != null)
                {
                    SetBarManagerVisible(barManager, powers);
                }
            }
            foreach (FieldInfo field in reflectioner.GetFieldInfo(typeof(NavBarControl)))
            {
                NavBarControl navBarControl = field.GetValue(control) as NavBarControl;
                if (navBarControl != null)
                {
                    SetNavBarControlVisible(navBarControl, powers);
                }
            }
            foreach (FieldInfo field in reflectioner.GetFieldInfo(typeof(DockManager)))
            {
                DockManager dockManager = field.GetValue(control) as DockManager;
                if (dockManager != null)
                {
                    SetDockManagerVisible(dockManager, powers);
                }
            }

            // Indexing Controls by name only searches direct children of this container; deeper
            // controls are reached by the recursion below. When several records list the same
            // name, the record processed last decides its visibility.
            foreach (UserRealPowerInfo power in powers)
            {
                string[] names = power.Controls;
                foreach (string name in names)
                {
                    Control c = control.Controls[name];
                    if (c != null)
                    {
                        c.Visible = power.HavePower;
                    }
                }
            }
            // Only containers are descended into; a leaf child was already switched by its
            // parent's pass above.
            foreach (Control c in control.Controls)
            {
                if (c.HasChildren)
                {
                    SetControlVisible(c, powers);
                }
            }
        }
        /// <summary>
        /// Each name in a record is matched against the manager's item collection, and names that
        /// match no item are skipped by the null check.
        /// </summary>
        private void SetBarManagerVisible(BarManager barManager, BaseEntityCollection<UserRealPowerInfo> powers)
        {
            foreach (UserRealPowerInfo power in powers)
            {
                string[] names = power.Controls;
                foreach (string name in names)
                {
                    BarItem barElement = barManager.Items[name];
                    if (barElement != null)
                    {
                        // A denied item becomes Never and a granted item becomes Always, so a
                        // granted item is shown even if the designer had hidden it.
                        barElement.Visibility = power.HavePower ? BarItemVisibility.Always : BarItemVisibility.Never;
                    }
                }
            }
        }
        /// <summary>
        /// Each name is tried against both the items and the groups, so one record entry can hide a
        /// link and a whole group that share the name.
        /// </summary>
        private void SetNavBarControlVisible(NavBarControl navBarControl, BaseEntityCollection<UserRealPowerInfo> powers)
        {
            foreach (UserRealPowerInfo power in powers)
            {
                string[] names = power.Controls;
                foreach (string name in names)
                {
                    NavBarItem navBarElement = navBarControl.Items[name];
                    if (navBarElement != null)
                    {
                        navBarElement.Visible = power.HavePower;
                    }
                    NavBarGroup navBarGroup = navBarControl.Groups[name];
                    if (navBarGroup != null)
                    {
                        navBarGroup.Visible = power.HavePower;
                    }
                }
            }
        }
        private void SetDockManagerVisible(DockManager dockManager, BaseEntityCollection<UserRealPowerInfo> powers)
        {
            // Each dock panel is a Control, so it goes through the full walk: its own manager
            // fields, its named children and its nested containers.
            foreach (DockPanel panel in dockManager.Panels)
            {
                SetControlVisible(panel, powers);
            }
        }
        #endregion
    }
}
