// Stand-in for DevExpress: base of the editors, a control hosting one WinForms control that does the editing.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    [DefaultBindingProperty("EditValue")]
    public class BaseEdit : Control
    {
        static ErrorProvider errors;
        readonly RepositoryItem properties;
        object editValue;
        string errorText;
        Control inner;
        bool redirectingFocus;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.Changed += delegate { OnPropertiesChanged(); };
            // Tab moves into the hosted control, not onto the editor itself; Focus() is passed on to it.
            SetStyle(ControlStyles.Selectable, false);
        }

        internal virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        public RepositoryItem Properties { get { return properties; } }

        /// <summary>
        /// Only stored in this stub; DevExpress editors use the menu manager to show their context
        /// menus.
        /// </summary>
        public IDXMenuManager MenuManager { get; set; }

        /// <summary>The value edited: kept as assigned (DBNull as null, so a binding reads an empty value back as null); user input gives the typed value of each editor.</summary>
        [Bindable(true)]
        public object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value is DBNull ? null : value, true); }
        }

        public event EventHandler EditValueChanged;

        /// <summary>Message shown beside the editor (set by validation); empty clears it.</summary>
        public string ErrorText
        {
            get { return errorText ?? string.Empty; }
            set
            {
                errorText = value;
                // Here the error appears through a WinForms ErrorProvider icon placed beside the
                // control, whereas DevExpress draws the error icon inside the editor itself.
                if (errors == null) errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                errors.SetError(this, value ?? string.Empty);
            }
        }

        public override string Text
        {
            get { return inner != null ? inner.Text : base.Text; }
            set { SetEditValue(Properties.ParseEditText(value, editValue), true); }
        }

        internal Control Inner { get { return inner; } }

        internal void SetEditValue(object value, bool refresh)
        {
            if (Equals(editValue, value) && (value == null || value.GetType() == editValue.GetType()))
            {
                if (refresh) RefreshDisplay();
                return;
            }
            editValue = value;
            if (refresh) RefreshDisplay();
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged()
        {
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Shows EditValue in the hosted control.</summary>
        internal virtual void RefreshDisplay() { }

        /// <summary>Applies changed settings (read-only, items, buttons, ...).</summary>
        internal virtual void OnPropertiesChanged()
        {
            ApplyAppearance();
            RefreshDisplay();
        }

        internal bool IsReadOnly { get { return properties.ReadOnly; } }

        internal void ApplyAppearance()
        {
            Control target = inner ?? this;
            AppearanceObject a = IsReadOnly && properties.AppearanceReadOnly.Options.UseBackColor ? properties.AppearanceReadOnly : properties.Appearance;
            if (properties.Appearance.Options.UseFont && properties.Appearance.Font != null) target.Font = properties.Appearance.Font;
            if (properties.Appearance.Options.UseForeColor) target.ForeColor = properties.Appearance.ForeColor;
            if (a.Options.UseBackColor && a.BackColor != Color.Transparent && a.BackColor != Color.Empty) target.BackColor = a.BackColor;
        }

        /// <summary>Puts the control that does the editing inside, filling the editor; its keys and focus count as the editor's.</summary>
        internal void SetInner(Control control)
        {
            inner = control;
            control.Dock = DockStyle.Fill;
            control.KeyDown += delegate (object s, KeyEventArgs e) { OnKeyDown(e); };
            control.KeyUp += delegate (object s, KeyEventArgs e) { OnKeyUp(e); };
            control.KeyPress += delegate (object s, KeyPressEventArgs e) { OnKeyPress(e); };
            control.GotFocus += delegate (object s, EventArgs e) { base.OnGotFocus(e); };
            control.LostFocus += delegate (object s, EventArgs e) { base.OnLostFocus(e); };
            control.TextChanged += delegate (object s, EventArgs e) { base.OnTextChanged(e); };
            control.Click += delegate (object s, EventArgs e) { OnClick(e); };
            control.DoubleClick += delegate (object s, EventArgs e) { OnDoubleClick(e); };
            Controls.Add(control);
            control.BringToFront();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled) properties.RaiseKeyDown(this, e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            if (inner != null && inner.CanFocus && !inner.ContainsFocus)
            {
                redirectingFocus = true;
                try { inner.Focus(); }
                finally { redirectingFocus = false; }
                return;
            }
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (redirectingFocus || inner != null) return;
            base.OnLostFocus(e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ApplyAppearance();
            RefreshDisplay();
        }

        protected override void OnTabStopChanged(EventArgs e)
        {
            base.OnTabStopChanged(e);
            if (inner != null) inner.TabStop = TabStop;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (inner != null) inner.Enabled = Enabled;
        }
    }
}
