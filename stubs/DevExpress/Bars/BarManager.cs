// Stand-in for DevExpress: BarManager, its bars and dock controls; each bar is shown as a ToolStrip in its dock control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, KeyTip = 8, Width = 16 }

    /// <summary>One item placed on a bar or menu.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(BarLinkUserDefines.None, item, BarItemPaintStyle.Standard)
        {
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle)
        {
            UserDefines = userDefines;
            Item = item;
            PaintStyle = paintStyle;
        }

        /// <summary>The callers pass "", true, true, true, 0, null for the values between item and paint style; they are not kept.</summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string text, bool flag1, bool flag2,
            bool flag3, int width, object image, BarItemPaintStyle paintStyle)
            : this(userDefines, item, paintStyle)
        {
        }

        internal BarLinkUserDefines UserDefines { get; private set; }
        internal BarItem Item { get; private set; }
        internal BarItemPaintStyle PaintStyle { get; private set; }

        internal bool ShowsImage
        {
            get { return (UserDefines & BarLinkUserDefines.PaintStyle) == 0 || PaintStyle != BarItemPaintStyle.Caption; }
        }
    }

    public class LinksInfo : IEnumerable<LinkPersistInfo>
    {
        private readonly List<LinkPersistInfo> _links = new List<LinkPersistInfo>();

        public void AddRange(LinkPersistInfo[] links)
        {
            _links.AddRange(links);
        }

        public IEnumerator<LinkPersistInfo> GetEnumerator()
        {
            return _links.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class BarOptions
    {
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A toolbar: a row of item links docked on one side of the form.</summary>
    public class Bar
    {
        private readonly LinksInfo _links = new LinksInfo();
        private readonly BarOptions _options = new BarOptions();

        public Bar()
        {
            DockStyle = BarDockStyle.Top;
        }

        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public LinksInfo LinksPersistInfo { get { return _links; } }
        public BarOptions OptionsBar { get { return _options; } }

        internal ToolStrip CreateStrip(ImageList images, bool vertical)
        {
            ToolStrip strip = new ToolStrip();
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Text = Text;
            strip.ImageList = images;
            if (vertical) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            foreach (LinkPersistInfo link in _links)
            {
                if (link.Item == null) continue;
                ToolStripItem view = link.Item.CreateView(link.ShowsImage);
                strip.Items.Add(view);
                link.Item.UpdateView(view);
            }
            return strip;
        }
    }

    public class Bars : IEnumerable<Bar>
    {
        private readonly List<Bar> _bars = new List<Bar>();

        public void AddRange(Bar[] bars)
        {
            _bars.AddRange(bars);
        }

        public IEnumerator<Bar> GetEnumerator()
        {
            return _bars.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The strip along one side of the form that holds the bars docked there.</summary>
    public class BarDockControl : Control
    {
        internal bool IsVertical
        {
            get { return Dock == DockStyle.Left || Dock == DockStyle.Right; }
        }

        internal void ClearBars()
        {
            Controls.Clear();
            if (IsVertical) Width = 0; else Height = 0;
            Visible = false;
        }

        internal void AddBar(ToolStrip strip)
        {
            strip.Dock = IsVertical ? DockStyle.Left : DockStyle.Top;
            Controls.Add(strip);
            strip.BringToFront();
            Visible = true;
            int size = 0;
            foreach (Control c in Controls)
                size += IsVertical ? c.Width : c.Height;
            if (IsVertical) Width = size; else Height = size;
        }
    }

    public class BarDockControls : IEnumerable<BarDockControl>
    {
        private readonly List<BarDockControl> _controls = new List<BarDockControl>();

        public void Add(BarDockControl control)
        {
            _controls.Add(control);
        }

        public IEnumerator<BarDockControl> GetEnumerator()
        {
            return _controls.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>All items of a BarManager; the string indexer gives null for an unknown name.</summary>
    public class BarItems : IEnumerable
    {
        private readonly List<BarItem> _items = new List<BarItem>();

        public void AddRange(BarItem[] items)
        {
            _items.AddRange(items);
        }

        public BarItem this[string name]
        {
            get { return _items.Find(i => i.Name == name); }
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }

    /// <summary>Owns the items and bars of a form and shows the bars in its dock controls at EndInit.</summary>
    public class BarManager : Component, IDXMenuManager, ISupportInitialize
    {
        private readonly Bars _bars = new Bars();
        private readonly BarItems _items = new BarItems();
        private readonly BarDockControls _dockControls = new BarDockControls();

        public BarManager()
        {
        }

        public BarManager(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public Bars Bars { get { return _bars; } }
        public BarItems Items { get { return _items; } }
        public BarDockControls DockControls { get { return _dockControls; } }
        public Control Form { get; set; }
        public object Images { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Each bar becomes a WinForms ToolStrip here, whereas DevExpress draws its bars itself;
        /// bars are built only at EndInit, so bars or links added afterwards do not appear.
        /// </summary>
        public void EndInit()
        {
            foreach (BarItem item in _items) item.ForgetViews();
            foreach (BarDockControl dock in _dockControls) dock.ClearBars();
            // Bars are laid out in the order of Bars; DockRow, DockCol and UseWholeRow are
            // ignored, unlike DevExpress, which arranges bars by them.
            foreach (Bar bar in _bars)
            {
                BarDockControl dock = FindDockControl(bar.DockStyle);
                // Images that are not an ImageList, such as a DevExpress ImageCollection, which
                // the real BarManager also accepts, leave the strips without images here.
                if (dock != null) dock.AddBar(bar.CreateStrip(Images as ImageList, dock.IsVertical));
            }
        }

        private BarDockControl FindDockControl(BarDockStyle style)
        {
            DockStyle dock;
            switch (style)
            {
                case BarDockStyle.Top: dock = DockStyle.Top; break;
                case BarDockStyle.Bottom: dock = DockStyle.Bottom; break;
                case BarDockStyle.Left: dock = DockStyle.Left; break;
                case BarDockStyle.Right: dock = DockStyle.Right; break;
                // Bars docked None or Standalone get no dock control and are not shown at all,
                // unlike DevExpress, which floats a None bar or puts a Standalone one in its own
                // dock control.
                default: return null;
            }
            foreach (BarDockControl control in _dockControls)
                if (control.Dock == dock) return control;
            return null;
        }
    }
}
