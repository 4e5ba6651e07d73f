/*
 * Static helpers turn objects into XML strings or files and into binary byte arrays or files, and
 * read them back. File writers open with FileMode.Create, which replaces an existing file, and
 * close the stream in finally. The Xml* structs copy GDI+ Pen, Color, Brush, Font and Image values
 * into public fields that XmlSerializer can handle. Each struct can also rebuild the original
 * drawing object.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Rainbow.Framework.Serialization
{
    /// <summary>
    /// 序列化器
    /// </summary>
    public static class Serializer
    {
        /// <summary>
        /// XML 均衡序列化
        /// </summary>
        /// <param name="o">要序列化的对象</param>
        /// <returns>序列化后的字符串</returns>
        public static string XmlSerialize(Object o)
        {
            // The serializer uses the runtime type, so a derived object is written with its own
            // type's members.
            XmlSerializer xmlS = new XmlSerializer(o.GetType());

            StringBuilder sb = new StringBuilder();
            XmlWriter xmlDoc = XmlWriter.Create(sb);

            xmlS.Serialize(xmlDoc, o);

            // Closing flushes the writer's buffered output into the StringBuilder; reading sb
            // before this could return incomplete XML.
            xmlDoc.Close();

            // An XmlWriter writing into a StringBuilder declares utf-16 encoding in the XML
            // header.
            return sb.ToString();
        }

        /// <summary>
        /// XML 均衡序列化
        /// </summary>
        /// <param name="o">要序列化的对象</param>
        /// <param name="fileName">文件名称</param>
        public static void XmlSerialize(Object o, string fileName)
        {
            XmlSerializer xmlS = new XmlSerializer(o.GetType());
            FileStream fs = File.Open(fileName, FileMode.Create);

            try
            {
                // If this throws, finally still closes the stream, leaving a truncated or partial
                // file behind.
                xmlS.Serialize(fs, o);
            }
            finally
            {
                fs.Close();
            }
        }

        /// <summary>
        /// XML 反序列化
        /// </summary>
        /// <param name="fileName">文件名称</param>
        public static T XmlDeserialize<T>(string fileName)
        {
            XmlSerializer xmlS = new XmlSerializer(typeof(T));
            // FileMode.Open throws when the file does not exist, so callers check for it first.
            FileStream fs = File.Open(fileName, FileMode.Open);

            T obj;
            try
            {
                // The cast fails if the file's root element does not describe a T.
                obj = (T)xmlS.Deserialize(fs);
            }
            finally
            {
                fs.Close();
            }

            return obj;
        }

        /// <summary>
        /// Binary 序列化
        /// </summary>
        /// <param name="o">要序列化的对象</param>
        /// <returns>Binary 对象数组</returns>
        public static byte[] BinarySerialize(Object o)
        {
            MemoryStream ms = new MemoryStream();

            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Serialize(ms, o);

            // ToArray copies only the bytes written, unlike GetBuffer.
            byte[] buffer = ms.ToArray();

            ms.Close();

            return buffer;
        }

        /// <summary>
        /// Binary 序列化
        /// </summary>
        /// <param name="o">要序列化的对象</param>
        /// <param name="fileName">文件名称</param>
        public static void BinarySerialize(Object o, string fileName)
        {
            FileStream fs = File.Open(fileName, FileMode.Create);

            try
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(fs, o);
            }
            finally
            {
                fs.Close();
            }
        }

        /// <summary>
        /// Binary 反序列化
        /// </summary>
        /// <typeparam name="T">序列化对象</typeparam>
        /// <param name="bytes">Binary 对象数组</param>
        public static T BinaryDeserialize<T>(byte[] bytes)
        {
            MemoryStream ms = new MemoryStream();
            ms.Write(bytes, 0, bytes.Length);
            // Rewinding is required: after Write the position is at the end, and Deserialize would
            // find no data.
            ms.Position = 0;

            BinaryFormatter formatter = new BinaryFormatter();

            // Throws InvalidCastException when the stored object is not a T.
            T obj = (T)formatter.Deserialize(ms);

            ms.Close();

            return obj;
        }

        /// <summary>
        /// Binary 反序列化
        /// </summary>
        /// <param name="fileName">文件名称</param>
        public static T BinaryDeserialize<T>(string fileName)
        {
            FileStream fs = File.Open(fileName, FileMode.Open);

            T obj;
            try
            {
                BinaryFormatter formatter = new BinaryFormatter();

                obj = (T)formatter.Deserialize(fs);
            }
            finally
            {
                fs.Close();
            }

            return obj;
        }
    }

    #region Pen
    /// <summary>
    /// Represents a Pen as plain fields so that XmlSerializer can write it.
    /// </summary>
    public struct XmlPen
    {
        public XmlBrush Brush;
        public XmlColor Color;
        public float Width;
        public DashStyle DashStyle;

        public float[] CompoundArray;

        public XmlPen(Pen pen)
        {
            Brush = new XmlBrush(pen.Brush);
            Color = new XmlColor(pen.Color);
            Width = pen.Width;
            DashStyle = pen.DashStyle;

            CompoundArray = pen.CompoundArray;
        }

        public Pen ToPen()
        {
            // ToBrush returns null for any brush type but SolidBrush, so only pens built on solid
            // brushes rebuild with their brush.
            Pen ret = new Pen(Brush.ToBrush());

            // Color is applied after construction and takes the place of the brush-derived color.
            ret.Color = Color.ToColor();
            ret.Width = Width;
            ret.DashStyle = DashStyle;

            // A null or empty array leaves the new pen's default compound setting.
            if ((CompoundArray != null) && (CompoundArray.Length > 0))
            {
                ret.CompoundArray = CompoundArray;
            }

            return ret;
        }
    }
    #endregion

    #region Color
    public struct XmlColor
    {
        /// <summary>
        /// Packs alpha, red, green and blue into one int; opaque red is 0xFFFF0000, stored as
        /// -65536.
        /// </summary>
        public int ARGB;

        public XmlColor(Color color)
        {
            ARGB = color.ToArgb();
        }

        public Color ToColor()
        {
            Color ret;
            // FromArgb returns an unnamed color, so a known color such as Color.Red comes back
            // equal in value but without its name.
            ret = Color.FromArgb(ARGB);

            return ret;
        }
    }
    #endregion

    #region Brush
    public struct XmlBrush
    {
        public XmlColor Color;
        public String BrushType;

        public XmlBrush(Brush brush)
        {
            // A struct constructor must assign every field, so Color gets a default before the
            // switch, which may leave it at ARGB 0.
            Color = new XmlColor();
            // The full type name is kept as a string and compared in both directions below.
            BrushType = brush.GetType().FullName;

            switch (BrushType)
            {
                // Only SolidBrush has its color captured; other brush types store just their type
                // name.
                case "System.Drawing.SolidBrush":
                    SolidBrush brush1 = (SolidBrush)brush;
                    Color = new XmlColor(brush1.Color);
                    break;
            }
        }

        public Brush ToBrush()
        {
            Brush ret = null;

            switch (BrushType)
            {
                case "System.Drawing.SolidBrush":
                    // Any BrushType other than SolidBrush leaves ret null.
                    ret = new SolidBrush(Color.ToColor());
                    break;
            }

            return ret;
        }
    }
    #endregion

    #region Font
    public struct XmlFont
    {
        public String FamilyName;
        public float Size;
        public FontStyle Style;
        public GraphicsUnit Unit;
        public byte GDICharSet;
        public bool GDIVerticalFont;

        public XmlFont(Font font)
        {
            // The family is kept by name only; ToFont passes these six values back to the Font
            // constructor.
            FamilyName = font.FontFamily.Name;
            Size = font.Size;
            Style = font.Style;
            Unit = font.Unit;
            GDICharSet = font.GdiCharSet;
            GDIVerticalFont = font.GdiVerticalFont;
        }

        public Font ToFont()
        {
            Font ret = new Font(FamilyName, Size, Style, Unit, GDICharSet, GDIVerticalFont);

            return ret;
        }
    }
    #endregion

    #region Image
    public struct XmlImage
    {
        public byte[] ByteArray;

        public XmlImage(Image image)
        {
            // Set first so that a null image yields a null array, which ToImage turns back into
            // null.
            ByteArray = null;

            if (image != null)
            {
                MemoryStream ms = new MemoryStream();
                // RawFormat keeps the image's original encoding, such as PNG or JPEG, in the
                // stored bytes.
                image.Save(ms, image.RawFormat);
                ByteArray = ms.ToArray();
            }
        }

        public Image ToImage()
        {
            if (ByteArray == null)
                return null;
            else
            {
                MemoryStream ms = new MemoryStream(ByteArray);
                // The stream is not closed because an Image created from a stream needs that
                // stream for as long as the image is used.
                Image image = Image.FromStream(ms);

                return image;
            }
        }
    }
    #endregion
}
