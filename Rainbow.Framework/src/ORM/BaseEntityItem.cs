/*
 * Carries one mapped column value together with its DataServiceDescriptionAttribute. It exposes
 * the description's field name as its collection key, which lets keyed collections such as
 * BaseEntityItemCollection find items by column name.
 */
using System;
using System.Xml.Serialization;
using Rainbow.Framework.Data;
using Rainbow.Framework.Collections;

namespace Rainbow.Framework.ORM
{
    /// <summary>扩展属性实体
    /// </summary>
    [Serializable()]
    public class BaseEntityItem : IKeyValueCollectionItem
    {
        private object _value;
        private DataServiceDescriptionAttribute _description;
        
        /// <summary>构造 BaseEntityItem
        /// </summary>
        public BaseEntityItem()
        { }
        /// <summary>构造 BaseEntityItem
        /// </summary>
        /// <param name="description">属性描述特性</param>
        public BaseEntityItem(DataServiceDescriptionAttribute description)
        {
            this._description = description;
        }

        /// <summary>属性对应的值
        /// </summary>
        public object Value
        {
            get { return this._value; }
            set { this._value = value; }
        }

        /// <summary>属性对应的值描述
        /// </summary>
        public DataServiceDescriptionAttribute Description
        {
            get { return this._description; }
            set { this._description = value; }
        }

        /// <summary>键
        /// </summary>
        public object Key
        {
            // Key always mirrors Description.FieldName and ignores assignments. Reading it
            // requires Description to be set, because it is null after the parameterless
            // constructor.
            get { return this._description.FieldName; }
            set { }
        }
    }
}
