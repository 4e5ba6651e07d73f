// Stand-in for DevExpress: editor enums.
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Only two of the DevExpress BorderStyles values exist here.
    /// </summary>
    public enum BorderStyles { NoBorder, Default }

    public enum ButtonPredefines { Ellipsis, Close, Combo, Delete, OK, Left }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter }

    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
    }
}
