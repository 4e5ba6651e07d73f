using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Rainbow.Windows.Forms.Controls
{
    /// <summary>
    /// 列表窗体顶部的标题栏：左边是图标和窗体标题，右边停靠按钮栏
    /// </summary>
    public class FormCaptionPanel : Panel, ISupportInitialize
    {
        private Image _image;

        public FormCaptionPanel()
        {
            Height = 33;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// 标题图标
        /// </summary>
        public Image Image
        {
            get { return _image; }
            set
            {
                _image = value;
                Invalidate();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int left = 4;
            if (_image != null)
            {
                e.Graphics.DrawImage(_image, left, (Height - _image.Height) / 2, _image.Width, _image.Height);
                left += _image.Width + 4;
            }
            Form form = FindForm();
            TextRenderer.DrawText(e.Graphics, form == null ? string.Empty : form.Text, Font, new Rectangle(left, 0, Width - left, Height), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}
