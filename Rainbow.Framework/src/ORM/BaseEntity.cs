/*
 * Base for mapped entities: each instance names its table and view and hands every persistence
 * call (fill, insert, update, delete, save, existence check and transactions) to
 * DataService.Current. Every constructor ends by asking Current to initialise the entity's item
 * lists, so a connection setting must already be stored before any entity is created. The
 * parameterless constructor takes its names from the static DynamicTableName and DynamicViewName
 * and turns dynamic items on. An entity linked to a collection is removed from it by Delete.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Rainbow.Framework.Data;

namespace Rainbow.Framework.ORM
{
    /// <summary>
    /// 实体基类
    /// </summary>
    [Serializable]
    [DataContract]
    public class BaseEntity
    {
        /// <summary>
        /// 构造
        /// </summary>
        public BaseEntity()
            : this(DynamicTableName, DynamicViewName, true)
        {

        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="tableName">表名称</param>
        public BaseEntity(string tableName)
            : this(tableName, string.Empty)
        {

        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <param name="viewName">视图名称</param>
        public BaseEntity(string tableName, string viewName)
            : this(tableName, viewName, false)
        {

        }

        private string tableName = string.Empty;

        private string viewName = string.Empty;

        /// <summary>
        /// Excluded from binary and XML serialization, so a deserialized entity has no collection
        /// link.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        private BaseEntityCollectionBase collection = null;

        /// <summary>
        /// Items is built by InitializeBaseEntityItems when IsDynamicItem turns on and is cleared
        /// when it turns off.
        /// </summary>
        private BaseEntityItemCollection _items = new BaseEntityItemCollection();

        /// <summary>
        /// AllItems is built once per instance by InitializeBaseEntityAllItems in the constructor.
        /// </summary>
        private BaseEntityItemCollection _allItems = new BaseEntityItemCollection();

        private bool _isDynamicItem = false;

        /// <summary>
        /// 动态表名称
        /// </summary>
        public static string DynamicTableName = string.Empty;

        /// <summary>
        /// 动态视图名称
        /// </summary>
        public static string DynamicViewName = string.Empty;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <param name="viewName">视图名称</param>
        /// <param name="isDynamicItem">是否动态字段</param>
        public BaseEntity(string tableName, string viewName, bool isDynamicItem)
        {
            this.tableName = tableName;
            this.viewName = viewName;
            // Assigned through the property, not the field, so the setter runs: true asks Current
            // to build Items, false clears it. This happens after the table and view names are set
            // and before AllItems is initialised.
            this.IsDynamicItem = isDynamicItem;
            // Requires DataService.Current to be non-null, which holds only once a connection
            // setting has been stored.
            DataService.Current.InitializeBaseEntityAllItems(this);
        }

        /// <summary>
        /// 表名称
        /// </summary>
        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        /// <summary>
        /// 视图名称
        /// </summary>
        public string ViewName
        {
            get { return viewName; }
            set { viewName = value; }
        }

        /// <summary>
        /// 集合
        /// </summary>
        [XmlIgnore]
        public BaseEntityCollectionBase Collection
        {
            get { return collection; }
            set { collection = value; }
        }

        /// <summary>
        /// 单元集合
        /// </summary>
        public BaseEntityItemCollection Items
        {
            get { return _items; }
        }

        /// <summary>
        /// 实体对象描述对应字段值集合
        /// </summary>
        internal BaseEntityItemCollection AllItems
        {
            get { return _allItems; }
        }

        /// <summary>
        /// 动态单元
        /// </summary>
        public bool IsDynamicItem
        {
            get { return _isDynamicItem; }
            set
            {
                _isDynamicItem = value;
                // Setting true again reinitialises Items each time; setting false empties it.
                if (_isDynamicItem)
                {
                    DataService.Current.InitializeBaseEntityItems(this);
                }
                else
                {
                    _items.Clear();
                }
            }
        }

        /// <summary>
        /// 根据主键查询实体对象内容
        /// </summary>
        /// <returns>返回状态</returns>
        public bool Fill()
        {
            return DataService.Current.Select(this);
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <returns>状态</returns>
        public bool Insert()
        {
            return DataService.Current.Insert(this);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <returns>返回更新状态</returns>
        public bool Update()
        {
            return DataService.Current.Update(this);
        }

        /// <summary>
        /// 删除
        ///     支持在集合中移除
        /// </summary>
        /// <returns>返回状态</returns>
        public bool Delete()
        {
            // The entity leaves its collection before the database delete and stays removed even
            // if that delete returns false or throws.
            if (collection != null)
            {
                collection.Remove(this);
            }

            return DataService.Current.Delete(this);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns>状态</returns>
        public bool Save()
        {
            DataService dataservice = DataService.Current;

            // Existence is decided by Current.Exists, then Update or Insert runs as a separate
            // DataService call.
            if (dataservice.Exists(this))
            {
                return this.Update();
            }
            else
            {
                return this.Insert();
            }
        }

        /// <summary>
        /// 检测实体中设定的主键是否存在
        /// </summary>
        /// <returns>状态</returns>
        public bool Exists()
        {
            return DataService.Current.Exists(this);
        }

        /// <summary>
        /// 开始事务
        /// </summary>
        /// <returns></returns>
        public static bool BeginTransaction()
        {
            // Static: the transaction belongs to the shared Current instance, not to any entity,
            // and a reconnect through ConnectionDB replaces Current.
            return DataService.Current.BeginTransaction();
        }

        /// <summary>
        /// 提交事务
        /// </summary>
        /// <returns></returns>
        public static bool CommitTransaction()
        {
            return DataService.Current.CommitTransaction();
        }

        /// <summary>
        /// 回滚事务
        /// </summary>
        /// <returns></returns>
        public static bool RollbackTransaction()
        {
            return DataService.Current.RollbackTransaction();
        }
    }
}
