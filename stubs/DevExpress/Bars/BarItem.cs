// Stand-in for DevExpress: toolbar items (BarItem, BarButtonItem, BarCheckItem), their click event and PopupMenu.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    /// <summary>A command shown as a button on every bar that links it; the buttons follow its state.</summary>
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> _views = new List<ToolStripItem>();
        private string _caption = string.Empty;
        private bool _enabled = true;
        private int _imageIndex = -1;
        private BarItemVisibility _visibility = BarItemVisibility.Always;
        private SuperToolTip _superTip;

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }
        public int Id { get; set; }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? string.Empty; UpdateViews(); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; UpdateViews(); }
        }

        public int ImageIndex
        {
            get { return _imageIndex; }
            set { _imageIndex = value; UpdateViews(); }
        }

        public BarItemVisibility Visibility
        {
            get { return _visibility; }
            set { _visibility = value; UpdateViews(); }
        }

        public SuperToolTip SuperTip
        {
            get { return _superTip; }
            set { _superTip = value; UpdateViews(); }
        }

        internal bool IsShown
        {
            // Never and OnlyInCustomizing both hide the item here, since this stub has no
            // customization window, where DevExpress would show OnlyInCustomizing items.
            get { return _visibility == BarItemVisibility.Always || _visibility == BarItemVisibility.OnlyInRuntime; }
        }

        /// <summary>Raises ItemClick as a user click would; a hidden or disabled item ignores it.</summary>
        public void PerformClick()
        {
            if (!_enabled || !IsShown) return;
            OnClick();
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this));
        }

        internal virtual void OnClick()
        {
        }

        internal ToolStripItem CreateView(bool showImage)
        {
            ToolStripButton button = new ToolStripButton();
            button.DisplayStyle = showImage ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
            button.Click += delegate { PerformClick(); };
            _views.Add(button);
            return button;
        }

        internal void ForgetViews()
        {
            _views.Clear();
        }

        internal void UpdateViews()
        {
            foreach (ToolStripItem view in _views)
                UpdateView(view);
        }

        internal virtual void UpdateView(ToolStripItem view)
        {
            view.Text = _caption;
            view.Enabled = _enabled;
            view.Available = IsShown;
            if (view.Owner != null && view.Owner.ImageList != null)
                view.ImageIndex = _imageIndex;
            // A SuperToolTip becomes plain ToolStrip tooltip text here, not the formatted tip
            // DevExpress draws.
            view.ToolTipText = _superTip != null ? _superTip.ToText() : _caption;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>A toolbar item with an on/off state; a click toggles it.</summary>
    public class BarCheckItem : BarItem
    {
        private bool _checked;

        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; UpdateViews(); }
        }

        internal override void OnClick()
        {
            Checked = !_checked;
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            ToolStripButton button = view as ToolStripButton;
            if (button != null) button.Checked = _checked;
        }
    }

    /// <summary>A context menu of item links (the callers only build it).</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private readonly LinksInfo _links = new LinksInfo();

        public PopupMenu()
        {
        }

        public PopupMenu(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public LinksInfo LinksPersistInfo { get { return _links; } }

        /// <summary>
        /// BeginInit and EndInit do nothing here and the menu has no way to be shown, while a
        /// DevExpress PopupMenu can be shown with ShowPopup.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
