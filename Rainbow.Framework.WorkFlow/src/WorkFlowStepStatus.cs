namespace Rainbow.Framework.WorkFlow
{
    /// <summary>
    /// 办理状态
    /// </summary>
    public enum WorkFlowStepStatus
    {
        /// <summary>
        /// 就绪
        /// </summary>
        Ready = 0,
        /// <summary>
        /// 工作中
        /// </summary>
        Running = 1,
        /// <summary>
        /// 跳过
        /// </summary>
        Overleap = 2,
        /// <summary>
        /// 完成
        /// </summary>
        End = 3
    }
}
