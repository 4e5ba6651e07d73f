/*
 * Wraps a DevExpress grid so callers can set up the view and read or write cell values without
 * checking which kind of view is the main view. The typed view properties cast MainView and return
 * null when it is another kind. Initialize applies a fixed read-only setup with no user
 * customization, plus the two static row-shading switches; these are shared by every instance and
 * read only when Initialize runs, so they must be set before it. The value getters and setters
 * send each call to the grid view or the card view, whichever is active.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;

namespace Rainbow.Windows.Forms
{
    public class DataGridControl : GridControl
    {
        // 在该类中加入可自定义的属性 Begin
        private static bool _enableAppearanceEvenRow;
        public static bool EnableAppearanceEvenRow
        {
            set { _enableAppearanceEvenRow = value; }
            get { return _enableAppearanceEvenRow; }
        }

        /// <summary>
        /// Same static, copy-on-Initialize behavior as the even-row switch, applied to odd rows.
        /// </summary>
        private static bool _enableAppearanceOddRow;
        public static bool EnableAppearanceOddRow
        {
            set { _enableAppearanceOddRow = value; }
            get { return _enableAppearanceOddRow; }
        }
        // 在该类中加入可自定义的属性 End

        public DataGridControl()
            : base()
        {
            // Turns off the navigator strip built into the grid, so every instance starts without
            // it.
            UseEmbeddedNavigator = false;
        }

        /// <summary>
        /// Also non-null for banded and advanced banded views, since those derive from GridView;
        /// null for card views or when MainView holds another kind.
        /// </summary>
        public GridView GridView
        {
            get
            {
                if (this.MainView is GridView)
                {
                    return this.MainView as GridView;
                }

                return null;
            }
        }

        public BandedGridView BandedGridView
        {
            get
            {
                if (this.MainView is BandedGridView)
                {
                    return this.MainView as BandedGridView;
                }

                return null;
            }
        }

        /// <summary>
        /// Non-null only for the advanced banded kind; the BandedGridView property above also
        /// returns this view, because the advanced type derives from it.
        /// </summary>
        public AdvBandedGridView AdvBandedGridView
        {
            get
            {
                if (this.MainView is AdvBandedGridView)
                {
                    return this.MainView as AdvBandedGridView;
                }

                return null;
            }
        }

        public CardView CardView
        {
            get
            {
                if (this.MainView is CardView)
                {
                    return this.MainView as CardView;
                }

                return null;
            }
        }

        public void Initialize()
        {
            // Banded views also enter this block because they derive from GridView, so they get
            // these settings before the band-specific ones below.
            if (this.MainView is GridView)
            {
                GridView gridView = this.MainView as GridView;
                gridView.OptionsBehavior.Editable = false;
                gridView.OptionsCustomization.AllowFilter = false;
                gridView.OptionsMenu.EnableColumnMenu = false;
                gridView.OptionsView.ColumnAutoWidth = false;
                gridView.OptionsView.EnableAppearanceEvenRow = true;
                gridView.OptionsView.ShowGroupPanel = false;
                gridView.HorzScrollStep = 30;
                gridView.OptionsCustomization.AllowColumnMoving = false;
                gridView.OptionsView.ShowDetailButtons = false;
                gridView.OptionsDetail.AllowExpandEmptyDetails = false;
                gridView.OptionsDetail.AllowOnlyOneMasterRowExpanded = false;
                gridView.OptionsDetail.AllowZoomDetail = false;
                gridView.OptionsDetail.AutoZoomDetail = false;
                gridView.OptionsDetail.EnableDetailToolTip = false;
                gridView.OptionsDetail.EnableMasterViewMode = false;
                gridView.OptionsDetail.ShowDetailTabs = false;
                gridView.OptionsDetail.SmartDetailExpand = false;
                gridView.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
                gridView.OptionsDetail.SmartDetailHeight = false;                
                // The last assignment wins, so even-row shading follows the static switch as it
                // stands when this call runs.
                gridView.OptionsView.EnableAppearanceEvenRow = EnableAppearanceEvenRow;
                gridView.OptionsView.EnableAppearanceOddRow = EnableAppearanceOddRow;
            }

            if (this.MainView is BandedGridView)
            {
                BandedGridView bandedGridView = this.MainView as BandedGridView;
                // Locks only the bands that exist now; bands added after Initialize keep their own
                // move setting.
                foreach (GridBand gridBand in bandedGridView.Bands)
                {
                    gridBand.OptionsBand.AllowMove = false;
                }

                bandedGridView.OptionsCustomization.AllowChangeBandParent = false;
            }

            if (this.MainView is CardView)
            {
                CardView cardView = this.MainView as CardView;
                cardView.OptionsBehavior.Editable = false;
            }
        }

        public object GetFocusedCellValue()
        {
            object value = null;
            // Returns null when the main view is neither a grid nor a card view.
            if (this.MainView is GridView)
            {
                GridView gridView = this.MainView as GridView;
                value = gridView.GetFocusedValue();
            }
            else if (this.MainView is CardView)
            {
                CardView cardView = this.MainView as CardView;
                value = cardView.GetFocusedValue();
            }

            return value;
        }

        public object GetCellValue(string column)
        {
            object value = null;
            if (this.MainView is GridView)
            {
                GridView gridView = this.MainView as GridView;
                // Reads from the focused row by delegating to GetRowCellValue, so the same view
                // dispatch and null fallback apply.
                value = GetRowCellValue(gridView.FocusedRowHandle, column);
            }
            else if (this.MainView is CardView)
            {
                CardView cardView = this.MainView as CardView;
                value = GetRowCellValue(cardView.FocusedRowHandle, column);
            }

            return value;
        }

        /// <summary>
        /// row is a view row handle rather than a visible position, and column is a field name.
        /// </summary>
        public object GetRowCellValue(int row, string column)
        {
            object value = null;
            if (this.MainView is GridView)
            {
                GridView gridView = this.MainView as GridView;
                value = gridView.GetRowCellValue(row, column);
            }
            else if (this.MainView is CardView)
            {
                CardView cardView = this.MainView as CardView;
                value = cardView.GetRowCellValue(row, column);
            }

            return value;
        }

        public void SetFocusedCellValue(object value)
        {
            // A grid view and a card view can't both be the main view, so at most one of these
            // branches writes the value.
            if (GridView != null)
            {
                SetRowCellValue(GridView.FocusedRowHandle, GridView.FocusedColumn.FieldName, value);
            }

            if (CardView != null)
            {
                SetRowCellValue(CardView.FocusedRowHandle, CardView.FocusedColumn.FieldName, value);
            }
        }

        public void SetCellValue(string column, object value)
        {
            if (GridView != null)
            {
                SetRowCellValue(GridView.FocusedRowHandle, column, value);
            }

            if (CardView != null)
            {
                SetRowCellValue(CardView.FocusedRowHandle, column, value);
            }
        }

        /// <summary>
        /// Does nothing when the main view is neither kind; otherwise the active view performs the
        /// write for that row handle and field.
        /// </summary>
        public void SetRowCellValue(int row, string column, object value)
        {
            if (GridView != null)
            {
                GridView.SetRowCellValue(row, column, value);
            }

            if (CardView != null)
            {
                CardView.SetRowCellValue(row, column, value);
            }
        }
    }
}
