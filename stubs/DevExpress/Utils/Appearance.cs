// Stand-in for DevExpress: appearance settings (stored values only).
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
    }

    public class AppearanceObject
    {
        readonly AppearanceOptions options = new AppearanceOptions();
        Color backColor = Color.Empty, foreColor = Color.Empty;
        Font font;

        public Color BackColor { get { return backColor; } set { backColor = value; options.UseBackColor = true; } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; options.UseForeColor = true; } }
        public Font Font { get { return font; } set { font = value; options.UseFont = true; } }
        public AppearanceOptions Options { get { return options; } }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}
