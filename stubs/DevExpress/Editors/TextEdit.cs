// Stand-in for DevExpress: text editors (TextEdit, MemoEdit, ButtonEdit) built on a WinForms TextBox.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        readonly TextBox box;
        bool showingValue;

        public TextEdit()
        {
            box = new TextBox { BorderStyle = BorderStyle.FixedSingle };
            box.TextChanged += Box_TextChanged;
            box.KeyPress += Box_KeyPress;
            box.GotFocus += delegate { if (!box.ReadOnly) ShowText(Properties.GetEditText(EditValue)); };
            box.LostFocus += delegate { ShowText(DisplayText); };
            SetInner(box);
            OnPropertiesChanged();
        }

        protected override Size DefaultSize { get { return new Size(100, 20); } }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        public void SelectAll() { box.SelectAll(); }

        internal TextBox Box { get { return box; } }

        /// <summary>Text shown when not editing.</summary>
        internal virtual string DisplayText { get { return Properties.GetDisplayText(EditValue); } }

        /// <summary>True when the user cannot type (read-only, or pick-only).</summary>
        internal virtual bool TextLocked { get { return Properties.ReadOnly; } }

        internal override void RefreshDisplay()
        {
            ShowText(box.Focused && !box.ReadOnly ? Properties.GetEditText(EditValue) : DisplayText);
        }

        internal override void OnPropertiesChanged()
        {
            if (box == null) return;
            box.ReadOnly = TextLocked;
            box.PasswordChar = Properties.PasswordChar;
            base.OnPropertiesChanged();
        }

        void ShowText(string text)
        {
            if (box.Text == text) return;
            showingValue = true;
            try { box.Text = text; }
            finally { showingValue = false; }
        }

        void Box_TextChanged(object sender, EventArgs e)
        {
            if (showingValue || box.ReadOnly) return;
            SetEditValue(Properties.ParseEditText(box.Text, EditValue), false);
        }

        void Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The numeric mask here filters only typed keys, letting digits, control keys, the
            // decimal and group separators and the minus sign through, so pasted text goes
            // unchecked and other mask types filter nothing, unlike a DevExpress mask, which holds
            // all input to the mask.
            if (Properties.Mask.MaskType != MaskType.Numeric || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
            string c = e.KeyChar.ToString();
            if (c == nf.NumberDecimalSeparator || c == nf.NegativeSign || c == nf.NumberGroupSeparator) return;
            e.Handled = true;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Box.Multiline = true;
            Box.AcceptsReturn = true;
            Box.WordWrap = true;
            Box.ScrollBars = ScrollBars.Vertical;
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        /// <summary>Mono gives a multiline TextBox the height last set on it, not its docked one, when its handle is made: the editor's height is set on it.</summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            Box.Height = ClientSize.Height;
            base.OnSizeChanged(e);
        }
    }

    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel;

        public ButtonEdit()
        {
            buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Controls.Add(buttonPanel);
            OnPropertiesChanged();
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        internal override bool TextLocked { get { return base.TextLocked || Properties.TextEditStyle != TextEditStyles.Standard; } }

        internal override void OnPropertiesChanged()
        {
            if (buttonPanel == null) return;
            Box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            FlatButton.DisposeChildren(buttonPanel, null);
            foreach (EditorButton eb in Properties.Buttons)
            {
                if (!eb.Visible) continue;
                EditorButton target = eb;
                var b = new FlatButton
                {
                    Text = GetButtonCaption(eb),
                    Enabled = eb.Enabled,
                    Margin = Padding.Empty,
                    Height = Math.Max(Box.Height, 20),
                    Width = eb.Width > 0 ? eb.Width : Math.Max(20, TextRenderer.MeasureText(GetButtonCaption(eb), Font).Width + 8),
                    Cursor = Cursors.Default
                };
                b.Click += delegate { OnButtonPressed(target); };
                buttonPanel.Controls.Add(b);
            }
            base.OnPropertiesChanged();
        }

        internal virtual string GetButtonCaption(EditorButton button) { return button.DisplayCaption; }

        /// <summary>A button was clicked: the drop-down button of a drop-down editor opens its list, others raise ButtonClick.</summary>
        internal virtual void OnButtonPressed(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo && HasPopup) ShowPopup();
            else Properties.RaiseButtonClick(this, button);
        }

        ToolStripDropDown popup, closedPopup;

        /// <summary>True for editors that drop down a list or panel.</summary>
        internal virtual bool HasPopup { get { return false; } }

        /// <summary>The control shown in the drop-down (built each time it opens), or null.</summary>
        internal virtual Control CreatePopupContent() { return null; }

        /// <summary>Size of the drop-down for its content.</summary>
        internal virtual Size GetPopupSize(Control content) { return new Size(Math.Max(Width, 120), 150); }

        internal bool IsPopupOpen { get { return popup != null && popup.Visible; } }

        internal void ShowPopup()
        {
            if (Properties.ReadOnly || IsPopupOpen) return;
            Control content = CreatePopupContent();
            if (content == null) return;
            // the editor's font, not the drop-down's larger one, which a list would be sized too short for
            content.Font = Font;
            Size size = GetPopupSize(content);
            content.Size = size;
            var host = new ToolStripControlHost(content) { AutoSize = false, Size = size, Margin = Padding.Empty, Padding = Padding.Empty };
            popup = new ToolStripDropDown { AutoSize = false, Size = size, Padding = Padding.Empty };
            popup.Items.Add(host);
            ToolStripDropDown shown = popup;
            popup.Closed += delegate
            {
                shown.Items.Clear();
                if (content.Parent != null) content.Parent.Controls.Remove(content);
                OnPopupClosed(content);
                closedPopup = shown;
            };
            popup.Show(this, new Point(0, Height));
            // Mono keeps a closed drop-down as its keyboard capture (and reads its handle on the next
            // click) until another one is shown: only then is the last one disposed.
            if (closedPopup != null) closedPopup.Dispose();
            closedPopup = null;
            content.Focus();
        }

        internal void HidePopup()
        {
            if (popup != null && popup.Visible) popup.Close();
        }

        /// <summary>The drop-down closed: its content is dropped, except a PopupContainerControl, which is kept for next time.</summary>
        internal virtual void OnPopupClosed(Control content) { content.Dispose(); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && HasPopup && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)))
            {
                ShowPopup();
                e.Handled = true;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (HasPopup && Properties.TextEditStyle == TextEditStyles.DisableTextEditor) ShowPopup();
        }
    }
}
