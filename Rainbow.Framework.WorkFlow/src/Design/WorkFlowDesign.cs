/*
 * Describes a workflow definition as a BaseEntity built on the names "WorkFlow" and "vWorkFlow".
 * Each column is a private field behind an attributed property. Eight properties are flagged
 * IsTable = true: ID, auto number, name, table ID, key item ID, message flow ID, remark and the
 * deleted flag. The other seven (captions, view name, form type, URL, property name and field
 * name) are flagged IsTable = false. The _Member strings at the end give each property's name for
 * lookups by name.
 */
using System;

using Rainbow.Framework;
using Rainbow.Framework.Data;
using Rainbow.Framework.Common;

namespace Rainbow.Framework.WorkFlow.Design
{

    /// <summary>
    /// 工作流设计器定义类
    /// </summary>
    public class WorkFlowDesign : Rainbow.Framework.ORM.BaseEntity
    {

        #region 私有字段

        /// <summary>
        /// Unlike in WorkFlowActor, AutoID here is marked Increment but not Primary; the key is
        /// WorkFlowID.
        /// </summary>
        private int autoID = 0;
        /// <summary>
        /// Starts as Guid.Empty. Since WorkFlowID is the primary key, assign a value for each new
        /// definition, or two unset ones would share the same key.
        /// </summary>
        private Guid workFlowID = new Guid();
        private String workFlowName = String.Empty;
        /// <summary>
        /// tableID, keyItemID and messageFlowID are stored as plain strings, not as Guids like
        /// workFlowID.
        /// </summary>
        private String tableID = String.Empty;
        private String tableCaption = String.Empty;
        /// <summary>
        /// Backs RealViewName; the property name differs from both this field and the attribute's
        /// "viewName".
        /// </summary>
        private String viewName = String.Empty;
        private String formType = String.Empty;
        private String url = String.Empty;
        private String propertyName = String.Empty;
        private string keyItemID = String.Empty;
        private String itemCaption = String.Empty;
        private String fieldName = String.Empty;
        private string messageFlowID = String.Empty;
        private string remark = String.Empty;
        /// <summary>
        /// Backs Deleted, a stored flag that is false for a new definition; nothing in this class
        /// reads it.
        /// </summary>
        private bool deleted = false;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public WorkFlowDesign() : base( "WorkFlow", "vWorkFlow" )
        {
        }

        #endregion

        #region 公有属性(数据项)

        /// <summary>
        /// 自动编号
        /// </summary>
        [DataServiceDescription("autoID", Primary = false, Increment = true, IsTable = true)]
        public int AutoID
        {
            get
            {
                return this.autoID;
            }
            set
            {
                this.autoID = value;
            }
        }

        /// <summary>
        /// 流程ID
        /// </summary>
        [DataServiceDescription("workFlowID", Primary = true, Increment = false, IsTable = true)]
        public Guid WorkFlowID
        {
            // Guid is a value type, so callers get a copy and can't change this field through the
            // returned value.
            get
            {
                return this.workFlowID;
            }
            set
            {
                this.workFlowID = value;
            }
        }

        /// <summary>
        /// 工作流名称
        /// </summary>
        [DataServiceDescription("workFlowName", Primary = false, Increment = false, IsTable = true)]
        public String WorkFlowName
        {
            // There are no checks here; an empty or null name is accepted as given.
            get
            {
                return this.workFlowName;
            }
            set
            {
                this.workFlowName = value;
            }
        }

        /// <summary>
        /// 表ID
        /// </summary>
        [DataServiceDescription("tableID", Primary = false, Increment = false, IsTable = true)]
        public String TableID
        {
            get
            {
                return this.tableID;
            }
            set
            {
                this.tableID = value;
            }
        }

        /// <summary>
        /// 表说明
        /// </summary>
        [DataServiceDescription("tableCaption", Primary = false, Increment = false, IsTable = false)]
        public String TableCaption
        {
            get
            {
                return this.tableCaption;
            }
            set
            {
                this.tableCaption = value;
            }
        }

        /// <summary>
        /// 视图名
        /// </summary>
        [DataServiceDescription("viewName", Primary = false, Increment = false, IsTable = false)]
        public String RealViewName
        {
            // The property is named RealViewName rather than ViewName. Code that looks the member
            // up by name must use ViewName_Member, whose value is "RealViewName".
            get
            {
                return this.viewName;
            }
            set
            {
                this.viewName = value;
            }
        }

        /// <summary>
        /// 表单类型
        /// </summary>
        [DataServiceDescription("formType", Primary = false, Increment = false, IsTable = false)]
        public String FormType
        {
            // FormType, Url and PropertyName are plain strings with no parsing here; their values
            // pass through untouched.
            get
            {
                return this.formType;
            }
            set
            {
                this.formType = value;
            }
        }

        /// <summary>
        /// 表单URL
        /// </summary>
        [DataServiceDescription("url", Primary = false, Increment = false, IsTable = false)]
        public String Url
        {
            get
            {
                return this.url;
            }
            set
            {
                this.url = value;
            }
        }

        /// <summary>
        /// 属性程序集名
        /// </summary>
        [DataServiceDescription("propertyName", Primary = false, Increment = false, IsTable = false)]
        public String PropertyName
        {
            get
            {
                return this.propertyName;
            }
            set
            {
                this.propertyName = value;
            }
        }

        /// <summary>
        /// 关键字段ID
        /// </summary>
        [DataServiceDescription("keyItemID", Primary = false, Increment = false, IsTable = true)]
        public string KeyItemID
        {
            // KeyItemID is stored, while the two properties that follow it, ItemCaption and
            // FieldName, are flagged IsTable = false.
            get
            {
                return this.keyItemID;
            }
            set
            {
                this.keyItemID = value;
            }
        }

        /// <summary>
        /// 关键字段说明
        /// </summary>
        [DataServiceDescription("itemCaption", Primary = false, Increment = false, IsTable = false)]
        public String ItemCaption
        {
            get
            {
                return this.itemCaption;
            }
            set
            {
                this.itemCaption = value;
            }
        }

        /// <summary>
        /// 关键字段名
        /// </summary>
        [DataServiceDescription("fieldName", Primary = false, Increment = false, IsTable = false)]
        public String FieldName
        {
            get
            {
                return this.fieldName;
            }
            set
            {
                this.fieldName = value;
            }
        }

        /// <summary>
        /// 关联的消息流ID
        /// </summary>
        [DataServiceDescription("messageFlowID", Primary = false, Increment = false, IsTable = true)]
        public string MessageFlowID
        {
            // With nothing assigned, this is String.Empty rather than null.
            get
            {
                return this.messageFlowID;
            }
            set
            {
                this.messageFlowID = value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [DataServiceDescription("remark", Primary = false, Increment = false, IsTable = true)]
        public string Remark
        {
            // The setter accepts null, even though the field starts as String.Empty.
            get
            {
                return this.remark;
            }
            set
            {
                this.remark = value;
            }
        }

        [DataServiceDescription("deleted", Primary = false, Increment = false, IsTable = true)]
        public bool Deleted
        {
            get
            {
                return this.deleted;
            }
            set
            {
                this.deleted = value;
            }
        }

        #endregion

        #region 属性标识名称

        /// <summary>
        /// There is one public static string per attributed property, fifteen in all, and each
        /// matches a public property name.
        /// </summary>
        public static string AutoID_Member = "AutoID";
        public static string WorkFlowID_Member = "WorkFlowID";
        public static string WorkFlowName_Member = "WorkFlowName";
        public static string TableID_Member = "TableID";
        public static string TableCaption_Member = "TableCaption";
        /// <summary>
        /// ViewName_Member is the one entry whose value differs from its own name. It holds
        /// "RealViewName", the actual property name.
        /// </summary>
        public static string ViewName_Member = "RealViewName";
        public static string FormType_Member = "FormType";
        public static string Url_Member = "Url";
        public static string PropertyName_Member = "PropertyName";
        public static string KeyItemID_Member = "KeyItemID";
        public static string ItemCaption_Member = "ItemCaption";
        public static string FieldName_Member = "FieldName";
        public static string MessageFlowID_Member = "MessageFlowID";
        public static string Remark_Member = "Remark";
        public static string Deleted_Member = "Deleted";

        #endregion

    }

}
