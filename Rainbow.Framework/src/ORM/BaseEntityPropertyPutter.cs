using System;
using System.Data;
using System.Reflection;
using Rainbow.Framework.Data;

namespace Rainbow.Framework.ORM
{
    /// <summary>
    /// 把数据行的值赋给实体属性
    /// </summary>
    public interface IBaseEntityPropertyPutter<T> where T : BaseEntity
    {
        void PutBaseEntityProperties(T target, DataRow row);
    }

    /// <summary>
    /// 按 DataServiceDescription 特性用反射赋值
    /// </summary>
    public class BaseEntityPropertyPutter<T> : IBaseEntityPropertyPutter<T> where T : BaseEntity
    {
        public static IBaseEntityPropertyPutter<T> Create()
        {
            return new BaseEntityPropertyPutter<T>();
        }

        public void PutBaseEntityProperties(T target, DataRow row)
        {
            foreach (PropertyInfo pInfo in typeof(T).GetProperties())
            {
                object[] attributes = pInfo.GetCustomAttributes(typeof(DataServiceDescriptionAttribute), true);
                if (attributes.Length == 0) continue;

                DataServiceDescriptionAttribute attribute = (DataServiceDescriptionAttribute)attributes[0];
                object value = row[attribute.FieldName];
                if (value == DBNull.Value) continue;

                if (row.Table.Columns[attribute.FieldName].DataType == typeof(string))
                {
                    pInfo.SetValue(target, value.ToString().TrimEnd(' '), null);
                }
                else
                {
                    // 计算列的值类型可能与属性不同(如 SQLite 的 0/1 之于 bool)
                    if (!pInfo.PropertyType.IsInstanceOfType(value) && value is IConvertible)
                    {
                        value = Convert.ChangeType(value, pInfo.PropertyType);
                    }
                    pInfo.SetValue(target, value, null);
                }
            }
        }
    }
}
