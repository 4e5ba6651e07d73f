namespace Rainbow.Framework.WorkFlow
{
    /// <summary>
    /// 步骤类型
    /// </summary>
    public enum WorkFlowStepType
    {
        /// <summary>
        /// 开始
        /// </summary>
        Start = 0,
        /// <summary>
        /// 结束
        /// </summary>
        End = 1,
        /// <summary>
        /// 流转
        /// </summary>
        Normal = 2,
        /// <summary>
        /// 异或分发
        /// </summary>
        OrSplit = 3,
        /// <summary>
        /// 异或集成
        /// </summary>
        OrJoin = 4,
        /// <summary>
        /// 并行分发
        /// </summary>
        AndSplit = 5,
        /// <summary>
        /// 并行集成
        /// </summary>
        AndJoin = 6
    }
}
