/*
 * Defines a message route record that maps to the "MessageFlow" table and lazily loads the
 * receivers linked to it. Each property is backed by a private field. The DataServiceDescription
 * attribute above each property gives the column name and the primary, increment and table flags.
 * Each public static *_Member string holds the matching property name as plain text. On first
 * read, Receivers builds a relationship collection keyed on MessageFlowID, fills it once and then
 * keeps reusing that same instance.
 */
using System.Data.SqlClient;
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.MessageFlow
{
    /// <summary>
    /// 信息流转信息。
    /// </summary>
    public class MessageFlow : BaseEntity
    {
        #region Filed
        /// <summary>
        /// 信息流转ID
        /// </summary>
        public static string MessageFlowID_Member = "MessageFlowID";
        /// <summary>
        /// The key starts as an empty string rather than null, so a new route has an empty key
        /// until one is assigned.
        /// </summary>
        private string messageFlowID = string.Empty;
        /// <summary>
        /// This key is flagged Primary with Increment false, unlike MessageFlowRun.ID, which is an
        /// int flagged Increment true.
        /// </summary>
        [DataServiceDescription("messageFlowID", Primary = true, Increment = false, IsTable = true)]
        /// <summary>
        /// 信息流转ID
        /// </summary>
        public string MessageFlowID
        {
            get { return messageFlowID; }
            set { messageFlowID = value; }
        }

        /// <summary>
        /// 单据名称
        /// </summary>
        public static string Title_Member = "Title";
        private string title = string.Empty;
        [DataServiceDescription("title", Primary = false, Increment = false, IsTable = true)]
        /// <summary>
        /// 单据名称
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        /// <summary>
        /// 说明
        /// </summary>
        public static string Information_Member = "Information";
        private string information = string.Empty;
        [DataServiceDescription("information", Primary = false, Increment = false, IsTable = true)]
        /// <summary>
        /// 说明
        /// </summary>
        public string Information
        {
            get { return information; }
            set { information = value; }
        }

        /// <summary>
        /// 是否显示明细信息
        /// </summary>
        public static string IsShowDetail_Member = "IsShowDetail";
        /// <summary>
        /// Defaults to false, so a new route has the detail display switched off until it is set.
        /// </summary>
        private bool isShowDetail = false;
        [DataServiceDescription("isShowDetail", Primary = false, Increment = false, IsTable = true)]
        /// <summary>
        /// 是否显示明细信息
        /// </summary>
        public bool IsShowDetail
        {
            get { return isShowDetail; }
            set { isShowDetail = value; }
        }

        /// <summary>
        /// 明细信息表单
        /// </summary>
        public static string DetailForm_Member = "DetailForm";
        /// <summary>
        /// This and the other form and property settings below all start as empty strings, never
        /// null, on a new instance.
        /// </summary>
        private string detailForm = string.Empty;
        [DataServiceDescription("detailForm", Primary = false, Increment = false, IsTable = true)]
        /// <summary>
        /// 明细信息表单
        /// </summary>
        public string DetailForm
        {
            get { return detailForm; }
            set { detailForm = value; }
        }

        /// <summary>
        /// 明细信息属性
        /// </summary>
        public static string DetailProperty_Member = "DetailProperty";
        private string detailProperty = string.Empty;
        [DataServiceDescription("detailProperty", Primary = false, Increment = false, IsTable = true)]
        /// <summary>
        /// 明细信息属性
        /// </summary>
        public string DetailProperty
        {
            get { return detailProperty; }
            set { detailProperty = value; }
        }

        /// <summary>
        /// 列表表单
        /// </summary>
        public static string ListForm_Member = "ListForm";
        private string listForm = string.Empty;
        [DataServiceDescription("listForm", Primary = false, Increment = false, IsTable = true)]
        /// <summary>
        /// 列表表单
        /// </summary>
        public string ListForm
        {
            get { return listForm; }
            set { listForm = value; }
        }

        /// <summary>
        /// 列表属性
        /// </summary>
        public static string ListProperty_Member = "ListProperty";
        private string listProperty = string.Empty;
        [DataServiceDescription("listProperty", Primary = false, Increment = false, IsTable = true)]
        /// <summary>
        /// 列表属性
        /// </summary>
        public string ListProperty
        {
            get { return listProperty; }
            set { listProperty = value; }
        }
        #endregion

        #region Relationships

        /// <summary>
        /// A null value here means the receivers have not been loaded yet; the getter uses that as
        /// its signal to load them.
        /// </summary>
        private BaseEntityRelationshipCollection<MessageFlowReceiver> receivers = null;
        public BaseEntityRelationshipCollection<MessageFlowReceiver> Receivers
        {
            get
            {
                // The collection loads only on first access. Later reads return the same cached
                // instance without querying again, so changes made to the receivers elsewhere
                // afterwards are not picked up.
                if (receivers == null)
                {
                    // The collection is given this entity as its owner, and the relation built
                    // below refers to this owner's MessageFlowID.
                    receivers = new BaseEntityRelationshipCollection<MessageFlowReceiver>(this);
                    // The relation, named "relation0", pairs this route's MessageFlowID with the
                    // MessageFlowID of MessageFlowReceiver. It is added before Fill, so it is in
                    // place when the collection loads.
                    receivers.Relations.Add(
                        new BaseEntityRelation("relation0",
                                               "MessageFlowID",
                                               "MessageFlowID"));
                    // Fill runs only once per cached collection. If MessageFlowID is still empty
                    // at that point, the load is keyed on an empty value.
                    receivers.Fill();
                }
                return receivers;
            }

            // Assigning null clears the cache, so the next read builds and fills a new collection.
            // Assigning a collection makes reads return it without calling Fill.
            set { receivers = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// 构造
        /// </summary>
        public MessageFlow()
            : base("MessageFlow", string.Empty)
        {
        }
        #endregion
    }
}
