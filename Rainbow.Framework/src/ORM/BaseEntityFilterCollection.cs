/*
 * Builds the WHERE-clause text for a list of filters followed by one nested filter group, joining
 * the pieces with the SQL connectives that DataService.GetLogicString supplies.
 */
using System.Collections.Generic;
using Rainbow.Framework.Data;

namespace Rainbow.Framework.ORM
{
    /// <summary>
    /// BaseEntity 过滤器集合
    /// </summary>
    [System.Serializable]
    public class BaseEntityFilterCollection : List<BaseEntityFilter>
    {
        /// <summary>
        /// GetFilter below does not read this value; each filter's own LogicType joins it to the
        /// previous one.
        /// </summary>
        private BaseEntityLogicType logicType = BaseEntityLogicType.And;

        /// <summary>
        /// Nested group, empty by default; it is appended in parentheses only when it has members.
        /// </summary>
        private BaseEntityFilterGroup group = new BaseEntityFilterGroup();

        /// <summary>
        /// 构造
        /// </summary>
        public BaseEntityFilterCollection()
        {

        }

        /// <summary>
        /// 逻辑符 默认为 And
        /// </summary>
        public BaseEntityLogicType LogicType
        {
            get { return logicType; }
            set { logicType = value; }
        }

        /// <summary>
        /// 组
        /// </summary>
        public BaseEntityFilterGroup Group
        {
            get { return group; }
            set { group = value; }
        }

        /// <summary>
        /// 读取过滤器条件
        /// </summary>
        /// <param name="target">实体对象</param>
        /// <param name="values">条件值</param>
        /// <returns>返回条件字符</returns>
        public string GetFilter(BaseEntity target, List<object> values)
        {
            // Joins the filters in list order: the first is written alone and each later one is
            // prefixed by its own LogicType. A non-empty group then follows in parentheses, joined
            // by the group's LogicType. For example, filters A and B(Or) with group G(And) give A
            // OR B AND (G); no filters and a group give just (G); everything empty gives an empty
            // string.
            string _return = string.Empty;

            foreach (BaseEntityFilter baseEntityFilter in this)
            {
                if (IndexOf(baseEntityFilter) == 0)
                {
                    _return = string.Format("{0}", baseEntityFilter.GetFilter(target, values));
                }
                else
                {
                    _return = string.Format("{0} {1} {2}", _return, DataService.GetLogicString(baseEntityFilter.LogicType), baseEntityFilter.GetFilter(target, values));
                }
            }

            if (this.group.Count > 0)
            {
                // values is handed to each filter and then to the group, in the same left-to-right
                // order as the text.
                _return = _return.Length == 0
                    ? string.Format("({0})", this.group.GetFilter(target, values))
                    : string.Format("{0} {1} ({2})", _return, DataService.GetLogicString(this.group.LogicType), this.group.GetFilter(target, values));
            }

            return _return;
        }
    }
}
