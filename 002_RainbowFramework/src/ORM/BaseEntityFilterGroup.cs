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
            foreach (BaseEntityFilterCollection f in this)
            {
                if (this.IndexOf(f) == 0)
                {
                    filter = string.Format("({0})", f.GetFilter(target,values));
                }
                else
                {
                    filter = string.Format("{0} {1} ({2})", filter, Data.DataService.GetLogicString(f.LogicType), f.GetFilter(target,values));
                }
            }
            if (filter == "()") filter = string.Empty;
            return filter;
        }

    }
}
