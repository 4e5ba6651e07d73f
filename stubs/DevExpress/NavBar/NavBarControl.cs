// Stand-in for DevExpress: NavBarControl, a vertical list of group headers with the item links of each group.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItem item)
        {
            Item = item;
        }

        /// <summary>
        /// Only the item is given here; the DevExpress arguments also carry Link, the item link
        /// that was clicked.
        /// </summary>
        public NavBarItem Item { get; private set; }
    }

    /// <summary>What groups and items share: a name to find them by, a caption and visibility.</summary>
    public abstract class NavElement : Component
    {
        private string _caption = string.Empty;
        private bool _visible = true;

        internal NavBarControl Owner { get; set; }

        public string Name { get; set; }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? string.Empty; Owner?.Rebuild(); }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Owner?.Rebuild(); }
        }
    }

    public class NavBarItem : NavElement
    {
        public NavBarItem()
        {
        }

        public NavBarItem(string caption)
        {
            Caption = caption;
        }

        public event NavBarLinkEventHandler LinkClicked;

        internal void OnLinkClicked()
        {
            if (LinkClicked != null) LinkClicked(this, new NavBarLinkEventArgs(this));
        }
    }

    public class NavBarGroup : NavElement
    {
        private readonly NavLinkCollection _links;

        public NavBarGroup()
        {
            _links = new NavLinkCollection(this);
        }

        public NavBarGroup(string caption)
            : this()
        {
            Caption = caption;
        }

        /// <summary>The items shown under this group, in order.</summary>
        public NavLinkCollection ItemLinks { get { return _links; } }
    }

    /// <summary>An ordered list of groups or items; the string indexer gives null for an unknown name.</summary>
    public class NavElementCollection<T> : IEnumerable<T> where T : NavElement
    {
        private readonly List<T> _list = new List<T>();

        internal NavElementCollection()
        {
        }

        internal virtual void Changed()
        {
        }

        public int Count { get { return _list.Count; } }

        public T this[int index] { get { return _list[index]; } }

        public T this[string name] { get { return _list.Find(e => e.Name == name); } }

        public void Add(T element)
        {
            AddOnly(element);
            Changed();
        }

        public void AddRange(T[] elements)
        {
            foreach (T element in elements) AddOnly(element);
            Changed();
        }

        internal void AddOnly(T element)
        {
            if (!_list.Contains(element)) _list.Add(element);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Holds the items themselves. The DevExpress link collection holds NavBarItemLink objects, and
    /// its Add returns the new link.
    /// </summary>
    public class NavLinkCollection : NavElementCollection<NavBarItem>
    {
        private readonly NavBarGroup _group;

        internal NavLinkCollection(NavBarGroup group)
        {
            _group = group;
        }

        internal override void Changed()
        {
            _group.Owner?.Rebuild();
        }
    }

    public class NavGroupCollection : NavElementCollection<NavBarGroup>
    {
        private readonly NavBarControl _owner;

        internal NavGroupCollection(NavBarControl owner)
        {
            _owner = owner;
        }

        internal override void Changed()
        {
            _owner.Rebuild();
        }
    }

    public class NavItemCollection : NavElementCollection<NavBarItem>
    {
        private readonly NavBarControl _owner;

        internal NavItemCollection(NavBarControl owner)
        {
            _owner = owner;
        }

        internal override void Changed()
        {
            _owner.Rebuild();
        }
    }

    /// <summary>Shows each visible group as a header followed by its visible items as clickable links.</summary>
    public class NavBarControl : Panel
    {
        private readonly NavGroupCollection _groups;
        private readonly NavItemCollection _items;

        public NavBarControl()
        {
            _groups = new NavGroupCollection(this);
            _items = new NavItemCollection(this);
            AutoScroll = true;
            BackColor = SystemColors.Window;
        }

        public NavGroupCollection Groups { get { return _groups; } }
        public NavItemCollection Items { get { return _items; } }

        internal void Rebuild()
        {
            List<Control> rows = new List<Control>();
            foreach (NavBarGroup group in _groups)
            {
                group.Owner = this;
                foreach (NavBarItem item in group.ItemLinks)
                {
                    item.Owner = this;
                    _items.AddOnly(item);
                }
                if (!group.Visible) continue;
                // The header is a plain Label and groups have no Expanded state, so clicking it
                // does not collapse the group and each visible group always lists its links. In
                // DevExpress, a group header toggles its group.
                Label header = new Label();
                header.Text = group.Caption;
                header.Font = new Font(Font, FontStyle.Bold);
                header.BackColor = SystemColors.ControlLight;
                header.TextAlign = ContentAlignment.MiddleLeft;
                header.Height = 24;
                rows.Add(header);
                foreach (NavBarItem item in group.ItemLinks)
                {
                    if (!item.Visible) continue;
                    NavBarItem target = item;
                    LinkLabel link = new LinkLabel();
                    link.Text = item.Caption;
                    link.Height = 22;
                    link.TextAlign = ContentAlignment.MiddleLeft;
                    link.LinkClicked += delegate { target.OnLinkClicked(); };
                    rows.Add(link);
                }
            }
            foreach (NavBarItem item in _items) item.Owner = this;

            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            // Controls docked to the top stack from the last one added, so rows go in backwards.
            for (int i = rows.Count - 1; i >= 0; i--)
            {
                rows[i].Dock = DockStyle.Top;
                Controls.Add(rows[i]);
            }
            ResumeLayout();
        }
    }
}
