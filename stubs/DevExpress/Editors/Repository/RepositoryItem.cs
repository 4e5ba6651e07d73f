// Stand-in for DevExpress: editor settings ("Properties") shared by a stand-alone editor and by grid columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        readonly AppearanceObject appearanceReadOnly = new AppearanceObject();
        bool readOnly;
        int initCount;

        public RepositoryItem() { AutoHeight = true; }

        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceReadOnly { get { return appearanceReadOnly; } }
        public bool AutoHeight { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public string Name { get; set; }

        public bool ReadOnly { get { return readOnly; } set { if (readOnly == value) return; readOnly = value; OnChanged(); } }

        public event KeyEventHandler KeyDown;

        public void BeginInit() { initCount++; }

        public void EndInit() { if (initCount > 0) initCount--; OnChanged(); }

        /// <summary>Raised when a setting that changes what the editor shows or allows is changed.</summary>
        internal event EventHandler Changed;

        internal void OnChanged() { if (initCount == 0 && Changed != null) Changed(this, EventArgs.Empty); }

        internal void RaiseKeyDown(object sender, KeyEventArgs e) { if (KeyDown != null) KeyDown(sender, e); }

        /// <summary>Text shown for a value (used by the editors and by grid cells).</summary>
        internal virtual string GetDisplayText(object value)
        {
            return value == null || value is DBNull ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>The value for the text the user typed; previous is the value before (kept when the text does not parse).</summary>
        internal virtual object ParseEditText(string text, object previous)
        {
            return text;
        }
    }

    public class RepositoryItemCollection : IEnumerable
    {
        readonly List<RepositoryItem> list = new List<RepositoryItem>();
        public void AddRange(RepositoryItem[] items) { list.AddRange(items); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }
}
