using System;


namespace Rainbow.Framework.Common
{
    #region 
    /// <summary>
    /// 业务协调器
    /// </summary>
    public static class Coordinator
    {
        /// <summary>
        /// 生成一个新的 Guid 组对象。
        /// </summary>
        /// <returns>Guid</returns>
        public static Guid NewGuid()
        {
            return Guid.NewGuid();
        }
    }
    #endregion
}
