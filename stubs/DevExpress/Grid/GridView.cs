// Stand-in for DevExpress: the table view of a grid, its banded and card forms, and their option sets.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        readonly GridOptionsBehavior optionsBehavior;
        readonly GridOptionsDetail optionsDetail = new GridOptionsDetail();
        readonly GridOptionsMenu optionsMenu = new GridOptionsMenu();
        readonly GridOptionsSelection optionsSelection;
        readonly GridOptionsView optionsView;
        internal GridOptionsCustomization Customization = new GridOptionsCustomization();

        public GridView()
        {
            optionsBehavior = new GridOptionsBehavior(this);
            optionsSelection = new GridOptionsSelection(this);
            optionsView = new GridOptionsView(this);
        }

        public int HorzScrollStep { get; set; }
        public GridOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public GridOptionsCustomization OptionsCustomization { get { return Customization; } }
        public GridOptionsDetail OptionsDetail { get { return optionsDetail; } }
        public GridOptionsMenu OptionsMenu { get { return optionsMenu; } }
        public GridOptionsSelection OptionsSelection { get { return optionsSelection; } }
        public GridOptionsView OptionsView { get { return optionsView; } }

        /// <summary>Raised for each shown cell; the handler may set the appearance of its row.</summary>
        public event RowCellStyleEventHandler RowCellStyle;

        internal override bool Editable { get { return optionsBehavior.Editable; } }
        internal override bool EvenRowAppearance { get { return optionsView.EnableAppearanceEvenRow; } }

        internal override void OnRowCellStyle(int row, AppearanceObject appearance)
        {
            if (RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(row, appearance));
        }

        internal override void ApplyOptions()
        {
            var grid = GridControl.Grid;
            grid.MultiSelect = optionsSelection.MultiSelect;
            grid.AutoSizeColumnsMode = optionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            GridControl.Footer.Visible = optionsView.ShowFooter;
            base.ApplyOptions();
        }
    }

    public enum DetailExpandButtonMode { Default, AlwaysEnabled, CheckAllDetails, CheckDefaultDetail }

    public class GridOptionsBehavior
    {
        readonly ColumnView view;
        bool editable = true;

        internal GridOptionsBehavior(ColumnView view) { this.view = view; }

        public bool Editable { get { return editable; } set { editable = value; view.OptionsChanged(); } }
    }

    public class GridOptionsCustomization
    {
        public GridOptionsCustomization() { AllowColumnMoving = true; AllowFilter = true; }

        public bool AllowColumnMoving { get; set; }
        public bool AllowFilter { get; set; }
    }

    /// <summary>
    /// Every detail option starts false and nothing reads any of them. DevExpress starts
    /// EnableMasterViewMode and ShowDetailTabs at true.
    /// </summary>
    public class GridOptionsDetail
    {
        public bool AllowExpandEmptyDetails { get; set; }
        public bool AllowOnlyOneMasterRowExpanded { get; set; }
        public bool AllowZoomDetail { get; set; }
        public bool AutoZoomDetail { get; set; }
        public bool EnableDetailToolTip { get; set; }
        public bool EnableMasterViewMode { get; set; }
        public bool ShowDetailTabs { get; set; }
        public bool SmartDetailExpand { get; set; }
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
        public bool SmartDetailHeight { get; set; }
    }

    public class GridOptionsMenu
    {
        public GridOptionsMenu() { EnableColumnMenu = true; }

        public bool EnableColumnMenu { get; set; }
    }

    public class GridOptionsSelection
    {
        readonly ColumnView view;
        bool multiSelect;

        internal GridOptionsSelection(ColumnView view) { this.view = view; }

        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; view.OptionsChanged(); } }
    }

    public class GridOptionsView
    {
        readonly ColumnView view;
        bool columnAutoWidth = true, enableAppearanceEvenRow, showFooter;

        internal GridOptionsView(ColumnView view) { this.view = view; ShowGroupPanel = true; }

        /// <summary>
        /// AllowCellMerge, EnableAppearanceOddRow, ShowAutoFilterRow, ShowDetailButtons and
        /// ShowGroupPanel are only stored. ApplyOptions reads none of them, so none changes the
        /// grid the way it does in DevExpress.
        /// </summary>
        public bool AllowCellMerge { get; set; }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; view.OptionsChanged(); } }
        public bool EnableAppearanceEvenRow { get { return enableAppearanceEvenRow; } set { enableAppearanceEvenRow = value; view.OptionsChanged(); } }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowDetailButtons { get; set; }
        public bool ShowFooter { get { return showFooter; } set { showFooter = value; view.OptionsChanged(); } }
        public bool ShowGroupPanel { get; set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowCellStyleEventArgs : System.EventArgs
    {
        /// <summary>
        /// No Column is passed, unlike the DevExpress arguments for this event, so a handler cannot
        /// tell which cell it styles.
        /// </summary>
        public RowCellStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public AppearanceObject Appearance { get; private set; }
        public int RowHandle { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// Empty, unlike the DevExpress hit info, which tells what part of the view lies under a point.
    /// </summary>
    public class GridHitInfo
    {
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        readonly List<GridBand> bands = new List<GridBand>();

        public BandedGridView() { Customization = new BandedGridOptionsCustomization(); }

        /// <summary>
        /// Nothing adds to this list, so it is always empty. DevExpress gives a band collection
        /// that bands can be added to.
        /// </summary>
        public IEnumerable<GridBand> Bands { get { return bands; } }

        public new BandedGridOptionsCustomization OptionsCustomization { get { return (BandedGridOptionsCustomization)Customization; } }
    }

    public class AdvBandedGridView : BandedGridView
    {
    }

    public class BandedGridOptionsCustomization : GridOptionsCustomization
    {
        public bool AllowChangeBandParent { get; set; }
    }

    public class GridBand
    {
        readonly GridBandOptions optionsBand = new GridBandOptions();

        public GridBandOptions OptionsBand { get { return optionsBand; } }
    }

    public class GridBandOptions
    {
        public GridBandOptions() { AllowMove = true; }

        public bool AllowMove { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : ColumnView
    {
        readonly CardOptionsBehavior optionsBehavior;

        public CardView() { optionsBehavior = new CardOptionsBehavior(this); }

        public CardOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }

        internal override bool Editable { get { return optionsBehavior.Editable; } }
    }

    public class CardOptionsBehavior
    {
        readonly ColumnView view;
        bool editable = true;

        internal CardOptionsBehavior(ColumnView view) { this.view = view; }

        public bool Editable { get { return editable; } set { editable = value; view.OptionsChanged(); } }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>
    /// Not a view here because it derives from nothing, whereas the DevExpress LayoutView is a
    /// column view.
    /// </summary>
    public class LayoutView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    public class LayoutViewHitInfo
    {
    }
}
