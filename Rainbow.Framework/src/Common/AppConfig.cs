/*
 * Holds application settings and saves them to, and loads them from, an XML file. The two
 * Hashtables are hidden from the XML serializer because it cannot write dictionaries. Each one is
 * instead exposed as a byte array made with binary serialization, which the XML serializer can
 * write. Save and Read both fall back to DefaultPath. DefaultPath is built lazily from the
 * program's startup folder.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

using Rainbow.Framework.Serialization;

namespace Rainbow.Framework.Common
{
    /// <summary>
    /// 应用程序配置文件
    /// </summary>
    [Serializable]
    public class AppConfig
    {
        /// <summary>
        /// 默认配置文件路径
        /// </summary>
        private static string defaultPath = string.Empty;

        /// <summary>
        /// 默认配置文件路径
        /// </summary>
        public static string DefaultPath
        {
            get
            {
                // An empty string marks the path as not computed yet, so setting DefaultPath to
                // empty makes the next read rebuild it.
                if (AppConfig.defaultPath == string.Empty)
                {
                    string path = string.Empty;

                    // For a startup folder of D:\Tools this yields D:\Tools\App.Config.
                    path = string.Format("{0}\\App.Config", Application.StartupPath);

                    AppConfig.defaultPath = path;
                }

                return AppConfig.defaultPath;
            }
            set
            {
                AppConfig.defaultPath = value;
            }
        }

        /// <summary>
        /// 连接设置
        /// </summary>
        private Hashtable connectionSettings = null;

        /// <summary>
        /// 配置项目
        /// </summary>
        private Hashtable items = null;

        /// <summary>
        /// 连接设置
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public Hashtable ConnectionSettings
        {
            get
            {
                if (connectionSettings == null)
                {
                    connectionSettings = new Hashtable();
                }

                return connectionSettings;
            }
            set
            {
                connectionSettings = value;
            }
        }

        /// <summary>
        /// 配置项目
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public Hashtable Items
        {
            get
            {
                if (items == null)
                {
                    items = new Hashtable();
                }

                return items;
            }
            set
            {
                items = value;
            }
        }

        /// <summary>
        /// 连接设置
        /// </summary>
        public byte[] XmlConnectionSettings
        {
            get
            {
                // Reads through the ConnectionSettings property rather than the field, so a null
                // table is first replaced by an empty one and the serializer always has an object
                // to write.
                return Serializer.BinarySerialize(ConnectionSettings);
            }
            set
            {
                // On load the whole table is replaced by the deserialized one instead of being
                // merged into it.
                ConnectionSettings = Serializer.BinaryDeserialize<Hashtable>(value);
            }
        }

        /// <summary>
        /// 配置项目
        /// </summary>
        public byte[] XmlItems
        {
            get
            {
                return Serializer.BinarySerialize(Items);
            }
            set
            {
                Items = Serializer.BinaryDeserialize<Hashtable>(value);
            }
        }

        /// <summary>
        /// 保存应用程序配置文件到默认位置
        /// </summary>
        /// <returns>状态</returns>
        public bool Save()
        {
            return Save(AppConfig.DefaultPath);
        }

        /// <summary>
        /// 保存应用程序配置文件到指定位置
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns>状态</returns>
        public bool Save(string path)
        {
            try
            {
                // Writes the whole instance, including the byte-array properties, and replaces any
                // file already at the path; the catch only rethrows, so this returns true or
                // throws.
                Serializer.XmlSerialize(this, path);

                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 读取默认位置的应用程序配置文件
        /// </summary>
        /// <returns>应用程序配置文件对象实例</returns>
        public static AppConfig Read()
        {
            return Read(AppConfig.DefaultPath);
        }

        /// <summary>
        /// 读取默认位置的应用程序配置文件
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns>应用程序配置文件对象实例</returns>
        public static AppConfig Read(string path)
        {
            try
            {
                // A missing file is not an error: callers get a fresh instance with empty tables,
                // and nothing is written to disk.
                if (!File.Exists(path))
                {
                    return new AppConfig();
                }

                return Serializer.XmlDeserialize<AppConfig>(path);
            }
            catch
            {
                throw;
            }
        }
    }
}
