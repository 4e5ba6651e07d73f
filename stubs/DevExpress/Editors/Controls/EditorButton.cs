// Stand-in for DevExpress: buttons of a button editor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        bool visible = true;
        string caption = string.Empty;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind) { Kind = kind; Enabled = true; Width = -1; }

        /// <summary>
        /// Only the kind, caption, width, enabled, visible, image and tooltip are kept; isLeft,
        /// imageLocation, shortcut, appearance, tag, superTip and enableImageTransparency are
        /// dropped, while DevExpress stores them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind;
            this.caption = caption ?? string.Empty;
            Width = width;
            Enabled = enabled;
            this.visible = visible;
            Image = image;
            ToolTip = toolTip;
        }

        public string Caption { get { return caption; } set { caption = value ?? string.Empty; OnChanged(); } }

        public bool Visible { get { return visible; } set { if (visible == value) return; visible = value; OnChanged(); } }

        internal ButtonPredefines Kind { get; private set; }
        internal bool Enabled { get; private set; }
        internal int Width { get; private set; }
        internal Image Image { get; private set; }
        internal string ToolTip { get; private set; }

        internal event EventHandler Changed;

        void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

        /// <summary>Text drawn on the button: the caption, else a sign for the predefined kind.</summary>
        internal string DisplayCaption
        {
            get
            {
                if (!string.IsNullOrEmpty(caption)) return caption;
                switch (Kind)
                {
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: return "×";
                    case ButtonPredefines.Combo: return "▾";
                    case ButtonPredefines.OK: return "✓";
                    case ButtonPredefines.Left: return "<";
                    default: return "…";
                }
            }
        }
    }

    public class EditorButtonCollection : IEnumerable
    {
        readonly List<EditorButton> list = new List<EditorButton>();

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons)
            {
                list.Add(b);
                b.Changed += delegate { OnChanged(); };
            }
            OnChanged();
        }

        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }

        internal int Count { get { return list.Count; } }
        internal EditorButton this[int index] { get { return list[index]; } }

        internal event EventHandler Changed;

        void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }
}
