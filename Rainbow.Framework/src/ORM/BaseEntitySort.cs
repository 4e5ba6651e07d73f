/*
 * Describes one ORDER BY entry: the entity member to sort on, a name for the entry, and its
 * direction. OracleDataService.GetSortString maps the member to a column and treats Default as
 * ascending.
 */
using System;
using System.Xml.Serialization;

namespace Rainbow.Framework.ORM
{
    /// <summary>排序实体
    /// </summary>
    [Serializable]
    public class BaseEntitySort
    {
        /// <summary>排序字段
        /// </summary>
        /// <remarks>目标成员名</remarks>
        private string targetMember = string.Empty;
        /// <summary>排序名称
        /// </summary>
        /// <remarks>排序在SortCollection中的名称</remarks>
        private string sortName = string.Empty;
        /// <summary>排序类型
        /// </summary>
        private BaseEntitySortType sortType = BaseEntitySortType.Default;

        /// <summary>
        /// sortName only labels the entry; GetSortString reads just TargetMember and SortType.
        /// </summary>
        public BaseEntitySort(string sortName,string targetMember, BaseEntitySortType sortType)
        {
            this.sortName = sortName;
            this.targetMember = targetMember;
            this.sortType = sortType;
        }

        /// <summary>目标成员名</summary>
        public string TargetMember
        {
            get { return this.targetMember; }
            set { this.targetMember = value; }
        }

        /// <summary>排序名称</summary>
        public string SortName
        {
            get { return this.sortName; }
            set { this.sortName = value; }
        }

        /// <summary>排序类型</summary>
        public BaseEntitySortType SortType
        {
            get { return this.sortType; }
            set { this.sortType = value; }
        }
    }
}
