using System;

namespace Rainbow.Framework.Common
{
    #region Converter
    /// <summary>
    /// 类型转换器
    /// </summary>
    public static class Converter
    {
        /// <summary>
        /// 将一个固定大小和边界的整数常量转换为枚举成员。
        /// </summary>
        /// <typeparam name="T">枚举类型名称</typeparam>
        /// <param name="value">待转换的整数常量</param>
        /// <returns>枚举类型成员</returns>
        public static T ToEnum<T>(this int value)
        {
            return (T)Enum.ToObject(typeof(T), value);
        }

        /// <summary>
        /// 将枚举成员转换为固定大小和边界的整数常量。
        /// </summary>
        /// <typeparam name="T">枚举类型名称</typeparam>
        /// <param name="value">枚举类型成员</param>
        /// <returns>整数常量</returns>
        public static int ToInt32<T>(this T value)
        {
            return Convert.ToInt32(value);
        }
    }
    #endregion
}
