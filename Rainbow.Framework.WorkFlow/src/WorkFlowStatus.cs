namespace Rainbow.Framework.WorkFlow
{
    /// <summary>
    /// 流程状态
    /// </summary>
    public enum WorkFlowStatus
    {
        /// <summary>
        /// 就绪
        /// </summary>
        Ready = 0,
        /// <summary>
        /// 执行中
        /// </summary>
        Running = 1,
        /// <summary>
        /// 挂起
        /// </summary>
        Abeyance = 2,
        /// <summary>
        /// 完成(同意)
        /// </summary>
        EndAgree = 3,
        /// <summary>
        /// 完成(不同意)
        /// </summary>
        EndDisaccord = 4
    }
}
