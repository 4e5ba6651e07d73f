/*
 * Builds a UserLog entry from a user, module name and description, stamps it with the local time
 * and inserts it, returning Insert's result; the shorter overload passes AppInfo.CurrentUser.
 */
using System;
using System.Data.SqlClient;
using Rainbow.Framework.ORM;
using Rainbow.Framework.Data;
using Rainbow.Framework.Common;
using Rainbow.Framework.Base;

namespace Rainbow.Framework.Log
{
    public static class LogManager
    {
        public static bool AddUserLog(String model, String description)
        {
            return AddUserLog(AppInfo.CurrentUser, model, description);
        }

        public static bool AddUserLog(IUserInfo user, String model, String description)
        {
            UserLog log = new UserLog();
            // A null user throws a NullReferenceException here, before anything is written.
            log.UserID = user.UserID;
            log.WorkDate = DateTime.Now;
            log.Model = model;
            log.Description = description;
            return log.Insert();
        }

    }
}
