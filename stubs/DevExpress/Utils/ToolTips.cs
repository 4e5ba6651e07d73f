// Stand-in for DevExpress: tool tips and key shortcuts (stored values only).
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        internal Keys Key { get; private set; }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItemCollection : IEnumerable
    {
        readonly List<ToolTipItem> items = new List<ToolTipItem>();
        public void Add(ToolTipItem item) { items.Add(item); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class SuperToolTip
    {
        readonly ToolTipItemCollection items = new ToolTipItemCollection();
        public ToolTipItemCollection Items { get { return items; } }

        /// <summary>The texts of all items, one per line.</summary>
        internal string ToText()
        {
            var lines = new List<string>();
            foreach (ToolTipItem i in items) if (!string.IsNullOrEmpty(i.Text)) lines.Add(i.Text);
            return string.Join("\n", lines.ToArray());
        }
    }
}
