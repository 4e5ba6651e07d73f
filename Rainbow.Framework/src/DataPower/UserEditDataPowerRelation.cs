/*
 * Entity for a user's per-item edit and visibility settings on a form, fetched by
 * DataPowerApplyBase.GetUserDataPower filtered on UserID and FormType.
 */
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.DataPower
{
    public class UserEditDataPowerRelation : BaseEntity
    {
        private string userID = string.Empty;
        private string itemID = string.Empty;
        private string formType = string.Empty;
        private string controlNames = string.Empty;
        private string columnName = string.Empty;
        private bool uneditable = false;
        private bool unvisible = false;

        /// <summary>
        /// Unlike UserDataPowerRelation and the Power entities, which pass an empty second name to
        /// the base constructor, this one passes a second, separate name.
        /// </summary>
        public UserEditDataPowerRelation()
            : base("UserEditDataPowerRelation", "vUserEditDataPowerRelation")
        {

        }

        /// <summary>
        /// UserID and ItemID are both marked Primary, so an entry is identified by the pair and not
        /// by either value alone.
        /// </summary>
        [DataServiceDescriptionAttribute("userID", Primary = true, Increment = false, IsTable = true)]
        public string UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        [DataServiceDescriptionAttribute("itemID", Primary = true, Increment = false, IsTable = true)]
        public string ItemID
        {
            get { return itemID; }
            set { itemID = value; }
        }

        /// <summary>
        /// FormType, ControlNames and ColumnName are marked IsTable = false while the other
        /// properties are marked true; GetUserDataPower still filters on FormType.
        /// </summary>
        [DataServiceDescriptionAttribute("formType", Primary = false, Increment = false, IsTable = false)]
        public string FormType
        {
            get { return formType; }
            set { formType = value; }
        }

        [DataServiceDescriptionAttribute("controlNames", Primary = false, Increment = false, IsTable = false)]
        public string ControlNames
        {
            get { return controlNames; }
            set { controlNames = value; }
        }

        [DataServiceDescriptionAttribute("columnName", Primary = false, Increment = false, IsTable = false)]
        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }

        /// <summary>
        /// Uneditable and Unvisible both default to false on a new instance.
        /// </summary>
        [DataServiceDescriptionAttribute("uneditable", Primary = false, Increment = false, IsTable = true)]
        public bool Uneditable
        {
            get { return uneditable; }
            set { uneditable = value; }
        }

        [DataServiceDescriptionAttribute("unvisible", Primary = false, Increment = false, IsTable = true)]
        public bool Unvisible
        {
            get { return unvisible; }
            set { unvisible = value; }
        }


        /// <summary>
        /// These strings name properties for BaseEntityFilter; GetUserDataPower uses UserID_Member
        /// and FormType_Member.
        /// </summary>
        public static string UserID_Member = "UserID";
        public static string ItemID_Member = "ItemID";
        public static string FormType_Member = "FormType";
        public static string ControlNames_Member = "ControlNames";
        public static string ColumnName_Member = "ColumnName";
        public static string Uneditable_Member = "Uneditable";
        public static string Unvisible_Member = "Unvisible";
    }
}
