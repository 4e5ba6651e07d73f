using System;
using System.Data;
using Rainbow.Framework.Data;

namespace Rainbow.Framework.ORM
{
    /// <summary>
    /// 强类型的 BaseEntity 集合
    /// </summary>
    /// <typeparam name="T">BaseEntity 的派生类</typeparam>
    public class BaseEntityCollection<T> : BaseEntityCollectionBase where T : BaseEntity, new()
    {
        /// <summary>
        /// 按关键值查找的方法
        /// </summary>
        public delegate BaseEntityCollection<T> FindByKey(BaseEntityCollection<T> collection, object key);

        private BaseEntityFilterGroup filter = new BaseEntityFilterGroup();
        private BaseEntitySortCollection order = new BaseEntitySortCollection();
        private DataTable dataTableSource;
        private FindByKey findMethod;

        /// <summary>查询条件</summary>
        public BaseEntityFilterGroup Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>排序条件</summary>
        public BaseEntitySortCollection Order
        {
            get { return order; }
            set { order = value; }
        }

        /// <summary>填充集合的数据表</summary>
        public DataTable DataTableSource
        {
            get { return dataTableSource; }
            set { dataTableSource = value; }
        }

        /// <summary>Find 使用的查找方法</summary>
        public FindByKey FindMethod
        {
            get { return findMethod; }
            set { findMethod = value; }
        }

        /// <summary>集合的当前成员，集合为空时返回 null</summary>
        public T CurrentObject
        {
            get { return (T)Current; }
        }

        public new T this[int index]
        {
            get { return (T)base[index]; }
            set { base[index] = value; }
        }

        /// <summary>按 Filter 和 Order 重新填充集合</summary>
        public bool Fill()
        {
            Clear();
            return DataService.Current.Select<T>(this, filter, order);
        }

        /// <summary>删除符合 Filter 的记录（不加载）</summary>
        public bool Delete()
        {
            return DataService.Current.Delete(new T(), filter);
        }

        /// <summary>保存集合中的每个实体</summary>
        public bool Save()
        {
            foreach (T item in this)
            {
                item.Save();
            }
            return true;
        }

        /// <summary>用 FindMethod 查找关键值</summary>
        public BaseEntityCollection<T> Find(object key, bool useFindMethod)
        {
            return findMethod(this, key);
        }
    }
}
