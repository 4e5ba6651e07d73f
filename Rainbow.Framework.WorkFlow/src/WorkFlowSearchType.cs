namespace Rainbow.Framework.WorkFlow
{
    /// <summary>
    /// 流程检索类型
    /// </summary>
    public enum WorkFlowSearchType
    {
        /// <summary>
        /// 全部
        /// </summary>
        All = 0,
        /// <summary>
        /// 运行中
        /// </summary>
        Working = 1,
        /// <summary>
        /// 已办理
        /// </summary>
        End = 2,
        /// <summary>
        /// 挂起
        /// </summary>
        Abeyance = 3
    }
}
