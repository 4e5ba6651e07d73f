using System;
using System.Collections.Generic;
using Rainbow.Framework.Data;

namespace Rainbow.Framework.ORM
{
    /// <summary>过滤条件
    /// </summary>
    [Serializable]
    public class BaseEntityFilter
    {
        private string targetMember;
        private object value;
        private BaseEntityCompareType compareType = BaseEntityCompareType.Equal;
        private BaseEntityLogicType logicType = BaseEntityLogicType.And;

        public BaseEntityFilter(string targetMember, object value)
            : this(targetMember, value, BaseEntityCompareType.Equal)
        { }

        public BaseEntityFilter(string targetMember, object value, BaseEntityCompareType compareType)
            : this(targetMember, value, compareType, true)
        { }

        /// <param name="targetMember">属性名或动态字段名</param>
        /// <param name="value">条件值</param>
        /// <param name="compareType">比较符</param>
        /// <param name="parameterized">条件值以参数传入</param>
        public BaseEntityFilter(string targetMember, object value, BaseEntityCompareType compareType, bool parameterized)
        {
            this.targetMember = targetMember;
            this.value = value;
            this.compareType = compareType;
        }

        /// <summary>逻辑符 默认为 And</summary>
        public BaseEntityLogicType LogicType
        {
            get { return logicType; }
            set { logicType = value; }
        }

        /// <summary>
        /// 读取过滤器条件，条件值按 {n} 的次序加入 values
        /// </summary>
        public string GetFilter(BaseEntity target, List<object> values)
        {
            string fieldName = DataService.GetFieldName(target, targetMember);
            if (fieldName == string.Empty) fieldName = targetMember;

            string format = DataService.GetCompareString(compareType);
            if (!format.Contains("{1}")) return string.Format(format, fieldName);

            string filter = string.Format(format, fieldName, "{" + values.Count + "}");
            values.Add(value is Enum ? Convert.ToInt32(value) : value);
            return filter;
        }
    }
}
