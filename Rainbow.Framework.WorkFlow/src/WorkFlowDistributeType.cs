namespace Rainbow.Framework.WorkFlow
{
    /// <summary>
    /// 分发类型
    /// </summary>
    public enum WorkFlowDistributeType
    {
        /// <summary>
        /// 全部分发
        /// </summary>
        All = 0,
        /// <summary>
        /// 随机分发
        /// </summary>
        Random = 1,
        /// <summary>
        /// 工作量最少分发
        /// </summary>
        WorkLeast = 2
    }
}
