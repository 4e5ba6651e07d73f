namespace Rainbow.Windows.Forms
{
    public enum EditFormState
    {
        New,
        Edit,
        Browse
    }
}
