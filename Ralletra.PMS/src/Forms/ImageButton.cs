/*
 * Hand-cursor control that shows NormalImage as its background, swaps to HoverImage while the
 * mouse is over it, and restores NormalImage on leave.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ralletra.PMS.Forms
{
    public partial class ImageButton : UserControl
    {
        private Image _normalImage;
        public ImageButton()
        {
            InitializeComponent();
            Cursor = System.Windows.Forms.Cursors.Hand;
        }

        public Image NormalImage
        {
            get { return _normalImage; }
            set
            {
                _normalImage = value;
                // Shown at once, so the picture appears before any hover.
                BackgroundImage = _normalImage;
            }
        }

        public Image HoverImage { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            // A null HoverImage leaves the background empty while hovering.
            BackgroundImage = HoverImage;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            BackgroundImage = NormalImage;
            base.OnMouseLeave(e);
        }
    }
}
