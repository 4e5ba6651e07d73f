/*
 * Holds several filter collections and joins their SQL text into one WHERE condition. The same
 * parameter value list is passed to each collection, so all their values end up in one list.
 */
using System;
using System.Collections.Generic;

using System.Xml.Serialization;

namespace Rainbow.Framework.ORM
{
    /// <summary>过滤条件组
    /// </summary>
    [Serializable]
    public class BaseEntityFilterGroup : List<BaseEntityFilterCollection>
    {
        private BaseEntityLogicType logicType = BaseEntityLogicType.And;
        /// <summary>构造 BaseEntityFilterGroup
        /// </summary>
        public BaseEntityFilterGroup()
        { }

        public BaseEntityLogicType LogicType
        {
            get { return logicType; }
            set { logicType = value; }
        }

        public string GetFilter(BaseEntity target, List<object> values)
        {
            string filter = string.Empty;
            // Each non-empty part is put in parentheses and joined using the LogicType of that
            // later part's own collection. For example, parts A and B give "(A) w (B)", where w is
            // GetLogicString of B's LogicType. Empty parts are skipped, so an all-empty group
            // returns an empty string.
            foreach (BaseEntityFilterCollection f in this)
            {
                string sub = f.GetFilter(target,values);
                if (string.IsNullOrEmpty(sub)) continue;
                if (filter == string.Empty)
                {
                    filter = string.Format("({0})", sub);
                }
                else
                {
                    filter = string.Format("{0} {1} ({2})", filter, Data.DataService.GetLogicString(f.LogicType), sub);
                }
            }
            if (filter == "()") filter = string.Empty;
            return filter;
        }

    }
}
