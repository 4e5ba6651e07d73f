/*
 * Carries a selected value to event handlers and lets a handler reject it by setting Cancel, which
 * the constructor starts as false.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
namespace Rainbow.Windows.Forms
{
    public class ValidateSelectedEventArgs : EventArgs
    {
        bool cancel;
        object value;
        public bool Cancel
        {
            get
            {
                return cancel;
            }

            set
            {
                cancel = value;
            }
        }
        public object Value
        {
            get
            {
                return this.value;
            }

            set
            {
                // The this qualifier tells the field apart from the setter's implicit value
                // parameter.
                this.value = value;
            }
        }
        public ValidateSelectedEventArgs(object value)
        {
            Cancel = false;
            Value = value;
        }
    }
}
