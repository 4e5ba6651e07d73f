// Stand-in for DevExpress: editor event arguments and handlers.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        internal ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        internal CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        /// <summary>
        /// Internal in this stub, so callers cannot read Value; in DevExpress it is public.
        /// </summary>
        internal object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    /// <summary>A value about to be taken from an editor; Valid=false with ErrorText rejects it.</summary>
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        internal BaseContainerValidateEditorEventArgs(object value) { Value = value; Valid = true; }
        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }
}
