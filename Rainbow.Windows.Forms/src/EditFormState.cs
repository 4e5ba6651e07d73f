/*
 * Defines three form modes, New, Edit and Browse; every other member is an alias equal to one of
 * those three values.
 */
namespace Rainbow.Windows.Forms
{
    public enum EditFormState
    {
        New,
        Edit,
        Browse,
        Add = New,
        NEW = New,
        Update = Edit,
        EDIT = Edit,
        ReadOnly = Browse,
        View = Browse,
        None = Browse,
        ViewData = Browse,
        Show = Browse,
        DETAIL = Browse
    }
}
