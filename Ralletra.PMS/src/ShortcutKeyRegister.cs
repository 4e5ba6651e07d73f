using System;
using System.Windows.Forms;
using Rainbow.Framework.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Utils;

namespace Ralletra.PMS
{
    public class ShortcutKeyRegister
    {
        /// <summary>
        /// The full key combination, modifiers included, must equal KeyData exactly, so Keys.F4 |
        /// Keys.Shift fires on Shift+F4 but not on plain F4.
        /// </summary>
        private Keys _key;
        private object _control = null;
        private string _method = string.Empty;
        private Reflectioner _reflectioner = null;

        /// <summary>
        /// Each instance subscribes to the form's KeyDown itself; setting KeyPreview lets the form
        /// see key presses before the focused control handles them.
        /// </summary>
        public ShortcutKeyRegister(Form form, object contorl, Keys key, string method)
        {
            _control = contorl;
            _key = key;
            _method = method;

            form.KeyPreview = true;
            form.KeyDown +=new KeyEventHandler(form_KeyDown);
        }

        void form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == _key)
            {
                // The Reflectioner is created on the first matching key press and reused after
                // that.
                if (_reflectioner == null) _reflectioner = new Reflectioner(_control);

                // The target counts as available only if its Enabled property converts to true
                // and, for a BarItem, its Visibility is not Never; otherwise the key press does
                // nothing.
                bool enabled = Convert.ToBoolean(_reflectioner.GetPropertyValue(_control, "Enabled"))
                    && !(_control is BarItem && ((BarItem)_control).Visibility == BarItemVisibility.Never);
                if (enabled)
                {
                    // Calls the named method on the target with no arguments.
                    _reflectioner.InvokeMethod(_method, Type.EmptyTypes, _control, new object[0]);
                }
            }
        }

        #region 快捷键注册
        /// <summary>
        /// Names and keys pair up by index, so butDelete gets Shift+F4.
        /// </summary>
        public static void ListFormRegister(Form form)
        {
            string[] controls = { "butNew", "butEdit", "butDelete", "butDetail", "butRefresh", "butSearch" };
            Keys[] keys = { Keys.F2, Keys.F3, Keys.F4 | Keys.Shift, Keys.F6, Keys.F5, Keys.F7 };

            Register(form, controls, keys);
        }
        
        public static void DetailFormRegister(Form form)
        {
            string[] controls = {"butNew", "btnEdit", "btnDelete", "butCheck", "butCancellation", "btnSave", "btnCancel", "butOrderBill", "butPOS"};
            Keys[] keys = { Keys.F2, Keys.F3, Keys.F4 | Keys.Shift, Keys.F5, Keys.F6 | Keys.Shift, Keys.F7, Keys.F8, Keys.F9, Keys.F10 };

            Register(form, controls, keys);
        }

        /// <summary>
        /// keys needs at least as many entries as controls, because keys[i] is read for each name;
        /// each name is looked up as a field on the form.
        /// </summary>
        public static void Register(Form form, string[] controls, Keys[] keys)
        {
            Reflectioner reflectioner = new Reflectioner(form);
            for (int i = 0; i < controls.Length; i++)
            {
                string name = controls[i];
                Keys key = keys[i];

                try
                {
                    object obj = reflectioner.GetFieldValue(form, name);
                    // The form's KeyDown subscription holds this instance, so it stays alive after
                    // the local goes out of scope.
                    ShortcutKeyRegister shortcutKeyRegister = new ShortcutKeyRegister(form, obj, key, "PerformClick");

                    if (obj is SimpleButton)
                    {
                        SimpleButton btn = obj as SimpleButton;
                        // The tooltip joins the caption and key, so a button with Text "New" bound
                        // to F2 shows "New(F2)".
                        btn.ToolTip = string.Format("{0}({1})", btn.Text, key);
                    }

                    if (obj is BarItem)
                    {
                        BarItem item = obj as BarItem;

                        SuperToolTip toolTip = new SuperToolTip();
                        ToolTipItem toolTipItem = new ToolTipItem();
                        toolTipItem.Text = string.Format("{0}({1})", item.Caption, key);
                        toolTip.Items.Add(toolTipItem);
                        item.SuperTip = toolTip;
                    }
                }
                catch { }
            }
        }
        #endregion
    }
}
