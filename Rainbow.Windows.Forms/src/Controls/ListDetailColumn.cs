using System.Drawing;
using System.Windows.Forms;

namespace Rainbow.Windows.Forms.Controls
{
    /// <summary>
    /// 详细列表框的数据列：每列在项中占一行
    /// </summary>
    public class ListDetailColumn
    {
        public ListDetailColumn(string name, string caption, Image image, StringAlignment alignment, string format, Font font, int height, Padding padding)
        {
            Name = name;
            Caption = caption;
            Image = image;
            Alignment = alignment;
            Format = format;
            Font = font;
            Height = height;
            Padding = padding;
        }

        public string Name { get; set; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public StringAlignment Alignment { get; set; }
        public string Format { get; set; }
        public Font Font { get; set; }
        public int Height { get; set; }
        public Padding Padding { get; set; }
    }
}
