/*
 * A keyed collection of BaseEntityItem, looked up by each item's field name.
 */
using System;
using Rainbow.Framework.Collections;

namespace Rainbow.Framework.ORM
{
    /// <summary>扩展属性实体集合
    /// </summary>
    [Serializable()]
    public class BaseEntityItemCollection : KeyValueCollection<BaseEntityItem>
    {
        public BaseEntityItemCollection()
        { }

    }
}
