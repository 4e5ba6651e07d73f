public static class RainbowAssemblyInfo
{
    /// <summary>
    /// 覆盖公司信息
    /// </summary>
    public const string AssemblyCompany = "Example Corp.";

    /// <summary>
    /// 覆盖版权信息
    /// </summary>
    public const string AssemblyCopyright = "版权所有 (c) 2006-2009 Example Corp.";

    /// <summary>
    /// 程序集版本号
    /// </summary>
    public const string Version = "3.0.0.0";
}
