/*
 * Maps one row of the log table named in the base constructor. Each public property carries a
 * DataServiceDescription attribute that gives its column name and whether it is primary,
 * auto-incremented and stored in the table. Values sit in private fields with defaults, and the
 * static _Member strings repeat the column names for code that refers to columns by string.
 */
using System;
using Rainbow.Framework.Data;
using Rainbow.Framework.Common;
using Rainbow.Framework.Base;
using System.Data.SqlClient;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.Log
{
    public class UserLog : BaseEntity
    {
        public UserLog()
            : base("userlog", "")
        {

        }

        /// <summary>
        /// AutoID is the only column marked primary and incremented, and LogManager never sets it,
        /// so inserts leave it at 0.
        /// </summary>
        [DataServiceDescription("AutoID", Primary = true, Increment = true, IsTable = true)]
        public Int32 AutoID
        {
            get { return autoID; }
            set { autoID = value; }
        }
        private Int32 autoID = 0;

        [DataServiceDescription("WorkDate", Primary = false, Increment = false, IsTable = true)]
        public DateTime WorkDate
        {
            get { return workDate; }
            set { workDate = value; }
        }
        /// <summary>
        /// Until it is set, WorkDate holds 1900-01-01, which is parsed when each instance is built;
        /// LogManager always overwrites it with DateTime.Now.
        /// </summary>
        private DateTime workDate = DateTime.Parse("1900-01-01");

        [DataServiceDescription("UserID", Primary = false, Increment = false, IsTable = true)]
        public String UserID
        {
            get { return userID; }
            set { userID = value; }
        }
        private String userID = String.Empty;

        [DataServiceDescription("Model", Primary = false, Increment = false, IsTable = true)]
        public String Model
        {
            get { return model; }
            set { model = value; }
        }
        private String model = String.Empty;

        [DataServiceDescription("Description", Primary = false, Increment = false, IsTable = true)]
        public String Description
        {
            get { return description; }
            set { description = value; }
        }
        private String description = String.Empty;

        public static String AutoID_Member = "AutoID";
        public static String WorkDate_Member = "WorkDate";
        public static String UserID_Member = "UserID";
        public static String Model_Member = "Model";
        public static String Description_Member = "Description";
    }
}
