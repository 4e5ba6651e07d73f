/*
 * Collects helpers: an accessibility localizer that picks strings by the current Rainbow language,
 * conversions from enums to int and from int to FeeTypes, and ControlManager. ControlManager sets
 * bar-item check state, applies a look-and-feel from a name or from the saved configuration, and
 * opens MDI child forms or reuses an open one with the same Name. The three OpenMdiChildForm
 * overloads all funnel into the one taking a Type and a name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Accessibility;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Ralletra.PMS.Models;
using NHibernate;
using NHibernate.Linq;
using Rainbow.Data;
using Rainbow.Framework.Common;
using Rainbow.Framework.Security;
using Rainbow.Windows.Forms;
using Ralletra.PMS.Forms;


namespace Ralletra.PMS
{
    class Utils : AccLocalizer
    {
        public override string GetLocalizedString(AccStringId id)
        {
            // The enum member name serves as the resource key for the Chinese strings.
            string key = Enum.GetName(id.GetType(), id);
            string result = string.Empty;
            // Any failure during lookup is swallowed and leaves the result empty.
            try
            {
                switch (RainbowLocalizer.Language)
                {
                    case LanguageStyle.Chinese:
                        // Chinese text comes from the project's resource table; English falls back
                        // to a fresh DevExpress AccLocalizer, and any other language leaves the
                        // result empty.
                        result = Ralletra.PMS.Localization.Dev.Chinese.ResourceUtils.ResourceManager.GetString(key);
                        break;
                    case LanguageStyle.English:
                        result = new DevExpress.Accessibility.AccLocalizer().GetLocalizedString(id);
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
            // GetString returns null for a missing key, which is turned into an empty string.
            return result ?? string.Empty;
        }
    }


    public static class EnumExtensions
    {
        public static int ToInt32(this Enum helper)
        {
            return Convert.ToInt32(helper);
        }

        public static FeeTypes ToFeeType(this int? helper)
        {
            // A null value is treated as 1.
            return (helper ?? 1).ToFeeType();
        }

        public static FeeTypes ToFeeType(this int helper)
        {
            // Enum.ToObject does not validate, so an int with no named member, such as 99, still
            // becomes a FeeTypes value.
            return (FeeTypes)Enum.ToObject(typeof(FeeTypes), helper);
        }
    }



    /// <summary>
    /// 控制管理器
    /// </summary>
    public static class ControlManager
    {
        /// <summary>
        /// 设置选中的Item
        /// </summary>
        /// <param name="checkedItem"></param>
        /// <param name="menus"></param>
        public static void SetCheckedMenuItem(BarCheckItem checkedItem, params BarCheckItem[] menus)
        {
            // Everything is cleared first so that checkedItem stays checked even when it is also
            // in menus; a null checkedItem leaves them all unchecked.
            foreach (BarCheckItem menu in menus)
            {
                menu.Checked = false;
            }

            if (checkedItem != null)
                checkedItem.Checked = true;
        }


        /// <summary>
        /// 应用指定的皮肤
        /// </summary>
        /// <param name="lookAndFeel"></param>
        /// <param name="skinName"></param>
        public static void ApplySkin(DefaultLookAndFeel lookAndFeel, string skinName)
        {
            // The "WindowsXP" match is case-sensitive, unlike the style-name match below.
            if (string.Compare(skinName, "WindowsXP") == 0)
            {
                //使用WindowsXP风格
                lookAndFeel.LookAndFeel.UseWindowsXPTheme = true;
            }
            else //使用Office皮肤
            {
                lookAndFeel.LookAndFeel.UseWindowsXPTheme = false;

                bool isStyle = false;
                // A case-insensitive match against the LookAndFeelStyle names: "flat" selects
                // LookAndFeelStyle.Flat, while a name matching no style, such as "Caramel", is
                // treated as a skin name.
                foreach (string item in Enum.GetNames(typeof(LookAndFeelStyle)))
                {
                    if (string.Compare(item, skinName, true) == 0)
                    {
                        isStyle = true;
                        break;
                    }
                }

                if (isStyle)
                {
                    lookAndFeel.LookAndFeel.Style = (LookAndFeelStyle)Enum.Parse(typeof(LookAndFeelStyle), skinName, true);
                }
                else
                {
                    lookAndFeel.LookAndFeel.Style = LookAndFeelStyle.Skin; //设置皮肤风格
                    lookAndFeel.LookAndFeel.SkinName = skinName;
                }
            }
        }

        /// <summary>
        /// 应用保存在配置文件中的皮肤
        /// </summary>
        /// <param name="lookAndFeel"></param>
        public static void ApplySkin(DefaultLookAndFeel lookAndFeel)
        {
            // When the configuration has no SkinName entry, the look-and-feel is left unchanged.
            AppConfig config = AppConfig.Read();
            if (config.Items["SkinName"] != null)
            {
                ApplySkin(lookAndFeel, (string)config.Items["SkinName"]);
            }
        }

        /// <summary>
        /// 打开MDI子窗体
        /// </summary>
        /// <param name="mdiForm">Mdi父窗体</param>
        /// <param name="type">窗体类型</param>
        /// <param name="name">窗体名称</param>
        public static Form OpenMdiChildForm(Form mdiForm, Type type, string name)
        {
            // Reuses the first MDI child whose Name equals name; only when none exists is a new
            // one created.
            Form frm = null;
            //确定窗体未被打开
            foreach (Form childFrm in mdiForm.MdiChildren)
            {
                if (childFrm.Name == name)
                {
                    frm = childFrm;
                    childFrm.Activate();
                    break;
                }
            }
            if (frm == null)
            {
                // The type needs a parameterless constructor and must derive from Form. Its Name
                // is set to name so that a later call finds and reuses it.
                frm = (Form)Activator.CreateInstance(type);
                frm.Name = name;
                frm.MdiParent = mdiForm;
                frm.Show();
            }
            return frm;
        }

        /// <summary>
        /// 打开MDI子窗体
        /// </summary>
        /// <param name="mdiForm">Mdi父窗体</param>
        /// <param name="name">窗体名称</param>
        public static Form OpenMdiChildForm(Form mdiForm, string name)
        {
            //获取窗体类型
            Type type = Type.GetType(string.Format("{0}.{1}", mdiForm.GetType().Namespace, name));
            // The type is looked up in the parent form's namespace, so with a parent in
            // Ralletra.PMS.Forms the name "frmBuildingList" resolves to
            // Ralletra.PMS.Forms.frmBuildingList.
            return OpenMdiChildForm(mdiForm, type, name);
        }

        /// <summary>
        /// 打开MDI子窗体
        /// </summary>
        /// <param name="mdiForm">Mdi父窗体</param>
        /// <param name="type">窗体类型</param>
        public static Form OpenMdiChildForm(Form mdiForm, Type type)
        {
            // Uses the type's simple name as the form name, so this overload and the string
            // overload share one instance of the same form.
            return OpenMdiChildForm(mdiForm, type, type.Name);
        }
    }
}
