// Stand-in for DevExpress: look-and-feel settings (stored values only; WinForms draws its own style).
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseWindowsXPTheme { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        static readonly UserLookAndFeel shared = new UserLookAndFeel { Style = LookAndFeelStyle.Skin };

        /// <summary>The application-wide look and feel.</summary>
        public UserLookAndFeel LookAndFeel { get { return shared; } }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        internal static bool FormSkinsEnabled { get; private set; }

        public static void EnableFormSkins() { FormSkinsEnabled = true; }
    }
}
