using System;
using System.Collections.Generic;

namespace Rainbow.Framework.ORM
{
    /// <summary>排序集合
    /// </summary>
    [Serializable]
    public class BaseEntitySortCollection : List<BaseEntitySort>
    {
        public void Add(string targetMember, BaseEntitySortType sortType)
        {
            Add(new BaseEntitySort(targetMember, targetMember, sortType));
        }
    }
}
