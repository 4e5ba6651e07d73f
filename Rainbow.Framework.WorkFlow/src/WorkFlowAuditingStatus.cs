namespace Rainbow.Framework.WorkFlow
{
    /// <summary>
    /// 授权状态
    /// </summary>
    public enum WorkFlowAuditingStatus
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// 同意
        /// </summary>
        Agree = 1,
        /// <summary>
        /// 不同意
        /// </summary>
        Disaccord = 2
    }
}
