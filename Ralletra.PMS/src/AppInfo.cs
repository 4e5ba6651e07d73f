/*
 * What the whole program shares while it runs: the signed-in user, the company, the system options
 * (read from the SysOption rows by Code) and the user's permissions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using NHibernate.Linq;
using Ralletra.PMS.Models;

namespace Ralletra.PMS
{
    public static class AppInfo
    {
        /// <summary>当前登录用户</summary>
        public static UserInfo User { get; set; }

        /// <summary>公司信息</summary>
        public static Company Company { get; set; }

        /// <summary>系统选项，每次读取都取自 SysOption 表</summary>
        public static SysOptions SysOptions
        {
            get { return new SysOptions(DatabaseFactory.Current.Session.Query<SysOption>().ToList()); }
        }

        /// <summary>表格隔行的背景色</summary>
        public static Color RowColor
        {
            get { return Color.FromArgb(235, 242, 252); }
        }

        /// <summary>用户的全部权限（含是否授权）</summary>
        public static IEnumerable<UserRealPermission> GetUserPermissions(UserInfo user)
        {
            long userId = user.Id;
            return DatabaseFactory.Current.Session.Query<UserRealPermission>()
                .Where(item => item.UserId == userId)
                .OrderBy(item => item.SortOrder)
                .ToList();
        }
    }

    /// <summary>
    /// 系统选项: each property is the Value of the SysOption row whose Code is the property's name.
    /// </summary>
    public class SysOptions
    {
        private readonly IList<SysOption> _options;

        public SysOptions(IList<SysOption> options)
        {
            _options = options;
        }

        /// <summary>启用上期结存</summary>
        public bool EnabledBalance { get { return GetBoolean("EnabledBalance"); } }

        /// <summary>启用预交款</summary>
        public bool EnabledPrestore { get { return GetBoolean("EnabledPrestore"); } }

        /// <summary>生成收费数据时自动从预交款扣款</summary>
        public bool AutoFeeIncome { get { return GetBoolean("AutoFeeIncome"); } }

        /// <summary>结余处理方式（3：余额转入不指定帐户）</summary>
        public int BalanceType
        {
            get
            {
                int value;
                return int.TryParse(GetValue("BalanceType"), out value) ? value : 0;
            }
        }

        /// <summary>打印模板纸张（模板文件名的后缀）</summary>
        public string PrintPage { get { return GetValue("PrintPage") ?? string.Empty; } }

        private string GetValue(string code)
        {
            SysOption option = _options.FirstOrDefault(item => item.Code == code);
            return option == null ? null : option.Value;
        }

        private bool GetBoolean(string code)
        {
            string value = GetValue(code);
            return value == "1" || string.Compare(value, "true", StringComparison.OrdinalIgnoreCase) == 0;
        }
    }
}
