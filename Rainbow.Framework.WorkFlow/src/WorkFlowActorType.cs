namespace Rainbow.Framework.WorkFlow
{
    /// <summary>
    /// 授权类型
    /// </summary>
    public enum WorkFlowActorType
    {
        /// <summary>
        /// 用户
        /// </summary>
        User = 0,
        /// <summary>
        /// 角色
        /// </summary>
        Role = 1,
        /// <summary>
        /// 部门
        /// </summary>
        Deptment = 2,
        /// <summary>
        /// 发起人领导
        /// </summary>
        PrincipalOfSponsor = 3,
        /// <summary>
        /// 部门领导
        /// </summary>
        PrincipalOfDeptment = 4
    }
}
