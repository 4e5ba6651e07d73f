using System;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;

namespace Rainbow.Framework.Reflection
{
    /// <summary>
    /// 反射器
    /// </summary>
    public class Reflectioner
    {
        /// <summary>
        /// 要应用反射的类型
        /// </summary>
        private Type _type = null;

        /// <summary>
        /// 创建反射器的新实例
        /// </summary>
        /// <param name="type">对象类型</param>
        public Reflectioner(Type type)
        {
            _type = type;
        }

        /// <summary>
        /// 创建反射器的实例
        /// </summary>
        /// <param name="asm">程序集</param>
        /// <param name="className">完全限定名，该名称与 GetType() 返回的名称类似。</param>
        public Reflectioner(Assembly asm, string className)
        {
            _type = asm.GetType(className);
        }

        /// <summary>
        /// 创建反射器的新实例
        /// </summary>
        /// <param name="obj">对象实例</param>
        public Reflectioner(Object obj)
        {
            _type = obj.GetType();
        }

        /// <summary>
        /// 要应用反射的类型
        /// </summary>
        public Type Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// 获取指定类型的字段集合
        /// </summary>
        /// <param name="fieldType">字段类型</param>
        /// <returns>FieldInfo 集合</returns>
        public List<FieldInfo> GetFieldInfo(Type fieldType)
        {
            List<FieldInfo> list = new List<FieldInfo>();

            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

            foreach (FieldInfo fi in _type.GetFields(flags))
            {
                if (fi.FieldType == fieldType)
                {
                    list.Add(fi);
                }
            }

            return list;
        }

        /// <summary>
        /// 使用系统激活器创建类型的实例
        /// </summary>
        /// <typeparam name="T">目标实例</typeparam>
        /// <returns>类型的实例</returns>
        public T CreateInstance<T>()
        {
            T instance = (T)Activator.CreateInstance(_type);

            return instance;
        }

        /// <summary>
        /// 设置目标实例的字段值
        /// </summary>
        /// <param name="target">目标实例</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="value">待设置的值</param>
        public void SetFieldValue(object target, string fieldName, Object value)
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo filedInfo = _type.GetField(fieldName, flags);

            filedInfo.SetValue(target, value);
        }

        /// <summary>
        /// 获取目标实例的字段值
        /// </summary>
        /// <param name="target">目标实例</param>
        /// <param name="fieldName">字段名称</param>
        /// <returns>字段值</returns>
        public object GetFieldValue(object target, string fieldName)
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo filedInfo = _type.GetField(fieldName, flags);

            return filedInfo.GetValue(target);
        }

        /// <summary>
        /// 设置目标实例的属性值
        /// </summary>
        /// <param name="target">目标实例</param>
        /// <param name="propertyName">属性名称</param>
        /// <param name="value">待设置的值</param>
        public void SetPropertyValue(object target, string propertyName, Object value)
        {
            PropertyInfo propertyInfo = _type.GetProperty(propertyName);

            propertyInfo.SetValue(target, value, null);
        }

        /// <summary>
        /// 获取目标实例的属性值
        /// </summary>
        /// <param name="target">目标实例</param>
        /// <param name="propertyName">属性名称</param>
        /// <returns>属性值</returns>
        public object GetPropertyValue(object target, string propertyName)
        {
            PropertyInfo propertyInfo = _type.GetProperty(propertyName);

            return propertyInfo.GetValue(target, null);
        }

        /// <summary>
        /// 调用对象的方法
        /// </summary>
        /// <param name="name">要调用的方法的名称。</param>
        /// <param name="types">目标方法的特定参数类型</param>
        /// <param name="target">要调用的方法的实例范围内的对象。</param>
        /// <param name="parameters">一个数组，该数组的元素数、顺序和类型与要获取的方法参数的数目、顺序和类型出相同。</param>
        /// <returns>对象实例</returns>
        /// <exception cref="System.InvalidOperationException">
        /// 多个方法与指定的绑定约束相匹配。
        /// </exception>
        /// <exception cref="T:System.Reflection.AmbiguousMatchException">
        /// 当前 Type 对象表示 System.TypedReference 类型。
        /// -或-有一个以上的与绑定标志和参数类型相匹配的方法。
        /// </exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// 参数为 null。
        /// </exception>
        /// <exception cref="T:System.ArgumentException">
        /// name 为 null 引用。
        /// </exception>
        public object InvokeMethod(string name, Type[] types, object target, params object[] parameters)
        {
            MethodInfo method = _type.GetMethod(name, types);

            return method.Invoke(target, parameters);
        }
    }
}
