/*
 * Records one sent message, with its sender, receiver, send and receive dates, read flag, detail
 * content and parameter values. It is tied to a route through MessageFlowID. The base constructor
 * gets two names, "MessageFlowRun" and "vMessageFlowRun". The attributes divide the properties
 * into two groups. ID, MessageFlowID, DetailInformation, ParameterValue, IsReceive, Receiver,
 * ReceiveDate, Sender and SendDate are flagged IsTable true. Title, Information, IsShowDetail and
 * the detail and list form settings repeat MessageFlow's route settings and are flagged IsTable
 * false.
 */
using System;
using System.Data.SqlClient;
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.MessageFlow
{
    /// <summary>
    /// 信息流转实例。
    /// </summary>
    public class MessageFlowRun : BaseEntity
    {
        #region Fields

        /// <summary>
        /// 主键
        /// </summary>
        public static string ID_Member = "ID";
        /// <summary>
        /// Starts at 0 on a new instance, which is before any value has been assigned to it.
        /// </summary>
        private int iD = 0;
        /// <summary>
        /// Flagged Primary and Increment true, unlike MessageFlow, whose string key is flagged
        /// Increment false.
        /// </summary>
        [DataServiceDescription("ID", Primary = true, Increment = true, IsTable = true)]
        /// <summary>
        /// 主键
        /// </summary>
        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }

        /// <summary>
        /// 信息流转ID
        /// </summary>
        public static string MessageFlowID_Member = "MessageFlowID";
        /// <summary>
        /// Holds the same kind of string key as MessageFlow.MessageFlowID. It is not the primary
        /// key here, so many runs can share one route.
        /// </summary>
        private string messageFlowID = string.Empty;
        /// <summary>
        /// Flagged IsTable true, so the link to the route is one of this record's own columns.
        /// </summary>
        [DataServiceDescription("messageFlowID", Primary = false, Increment = false, IsTable = true)]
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
        /// <summary>
        /// The same column name is flagged IsTable true in MessageFlow but IsTable false here. This
        /// applies to every route setting repeated on a run.
        /// </summary>
        [DataServiceDescription("title", Primary = false, Increment = false, IsTable = false)]
        /// <summary>
        /// 单据名称
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        /// <summary>
        /// 基本信息
        /// </summary>
        public static string Information_Member = "Information";
        private string information = string.Empty;
        /// <summary>
        /// Flagged IsTable false here, while MessageFlow flags its Information property IsTable
        /// true.
        /// </summary>
        [DataServiceDescription("information", Primary = false, Increment = false, IsTable = false)]
        /// <summary>
        /// 基本信息
        /// </summary>
        public string Information
        {
            get { return information; }
            set { information = value; }
        }

        /// <summary>
        /// 明细信息
        /// </summary>
        public static string DetailInformation_Member = "DetailInformation";
        private string detailInformation = string.Empty;
        /// <summary>
        /// Unlike the repeated route settings around it, this is flagged IsTable true, so each run
        /// carries its own detail content.
        /// </summary>
        [DataServiceDescription("detailInformation", Primary = false, Increment = false, IsTable = true)]
        /// <summary>
        /// 明细信息
        /// </summary>
        public string DetailInformation
        {
            get { return detailInformation; }
            set { detailInformation = value; }
        }

        /// <summary>
        /// 是否显示明细信息
        /// </summary>
        public static string IsShowDetail_Member = "IsShowDetail";
        private bool isShowDetail = false;
        /// <summary>
        /// Flagged IsTable false and defaulting to false, so on a new run it reads as false until a
        /// value is assigned.
        /// </summary>
        [DataServiceDescription("isShowDetail", Primary = false, Increment = false, IsTable = false)]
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
        private string detailForm = string.Empty;
        /// <summary>
        /// The detail form, detail property, list form and list property settings below are all
        /// flagged IsTable false and default to empty strings.
        /// </summary>
        [DataServiceDescription("detailForm", Primary = false, Increment = false, IsTable = false)]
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
        [DataServiceDescription("detailProperty", Primary = false, Increment = false, IsTable = false)]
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
        [DataServiceDescription("listForm", Primary = false, Increment = false, IsTable = false)]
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
        [DataServiceDescription("listProperty", Primary = false, Increment = false, IsTable = false)]
        /// <summary>
        /// 列表属性
        /// </summary>
        public string ListProperty
        {
            get { return listProperty; }
            set { listProperty = value; }
        }

        /// <summary>
        /// 参数值（表单中定义的参数）
        /// </summary>
        public static string ParameterValue_Member = "ParameterValue";
        private string parameterValue = string.Empty;
        /// <summary>
        /// Flagged IsTable true, so each run keeps its own parameter values apart from the route's
        /// form settings. Defaults to an empty string.
        /// </summary>
        [DataServiceDescription("parameterValue", Primary = false, Increment = false, IsTable = true)]
        /// <summary>
        /// 参数值（表单中定义的参数）
        /// </summary>
        public string ParameterValue
        {
            get { return parameterValue; }
            set { parameterValue = value; }
        }

        /// <summary>
        /// 接收者是否已阅
        /// </summary>
        public static string IsReceive_Member = "IsReceive";
        /// <summary>
        /// Defaults to false, so a newly built run reads as unread until this is set.
        /// </summary>
        private bool isReceive = false;
        [DataServiceDescription("isReceive", Primary = false, Increment = false, IsTable = true)]
        /// <summary>
        /// 接收者是否已阅
        /// </summary>
        public bool IsReceive
        {
            get { return isReceive; }
            set { isReceive = value; }
        }

        /// <summary>
        /// 接收者
        /// </summary>
        public static string Receiver_Member = "Receiver";
        /// <summary>
        /// The receiver starts as an empty string, never null, on a new instance.
        /// </summary>
        private string receiver = string.Empty;
        [DataServiceDescription("receiver", Primary = false, Increment = false, IsTable = true)]
        /// <summary>
        /// 接收者
        /// </summary>
        public string Receiver
        {
            get { return receiver; }
            set { receiver = value; }
        }

        /// <summary>
        /// 接收时间
        /// </summary>
        public static string ReceiveDate_Member = "ReceiveDate";
        /// <summary>
        /// Parsed from "1900-01-01" each time an instance is built. An unassigned date therefore
        /// reads as 1900-01-01 rather than DateTime.MinValue, whose year 1 lies before the 1753
        /// lower bound of the SQL Server datetime type.
        /// </summary>
        private DateTime receiveDate = DateTime.Parse("1900-01-01");
        [DataServiceDescription("receiveDate", Primary = false, Increment = false, IsTable = true)]
        /// <summary>
        /// 接收时间
        /// </summary>
        public DateTime ReceiveDate
        {
            get { return receiveDate; }
            set { receiveDate = value; }
        }

        /// <summary>
        /// 发送者
        /// </summary>
        public static string Sender_Member = "Sender";
        /// <summary>
        /// The sender starts as an empty string, never null, on a new instance.
        /// </summary>
        private string sender = string.Empty;
        [DataServiceDescription("sender", Primary = false, Increment = false, IsTable = true)]
        /// <summary>
        /// 发送者
        /// </summary>
        public string Sender
        {
            get { return sender; }
            set { sender = value; }
        }

        /// <summary>
        /// 发送时间
        /// </summary>
        public static string SendDate_Member = "SendDate";
        /// <summary>
        /// Uses the same 1900-01-01 default as ReceiveDate, so on a new run both dates hold this
        /// value until they are assigned.
        /// </summary>
        private DateTime sendDate = DateTime.Parse("1900-01-01");
        [DataServiceDescription("sendDate", Primary = false, Increment = false, IsTable = true)]
        /// <summary>
        /// 发送时间
        /// </summary>
        public DateTime SendDate
        {
            get { return sendDate; }
            set { sendDate = value; }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// 构造
        /// </summary>
        public MessageFlowRun()
            : base("MessageFlowRun", "vMessageFlowRun")
        {
        }
        #endregion
    }
}
