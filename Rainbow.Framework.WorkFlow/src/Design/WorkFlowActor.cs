/*
 * Holds one participant assigned to a workflow step in the designer, as a BaseEntity built on
 * "WorkFlowActor" with an empty second name. Each column has a backing field and an attributed
 * property. The enum property WorkFlowActorType reads and writes the same actorType field as
 * ActorType, so the two always agree. The static _Member strings give the property names for code
 * that refers to members by name.
 */
using System;

using Rainbow.Framework;
using Rainbow.Framework.Data;
using Rainbow.Framework.Common;

namespace Rainbow.Framework.WorkFlow.Design
{

    /// <summary>
    /// 工作流设计器环节参与者定义类
    /// </summary>
    public class WorkFlowActor : Rainbow.Framework.ORM.BaseEntity
    {

        #region 私有字段

        /// <summary>
        /// AutoID is the one property here marked both Primary and Increment, so it acts as this
        /// entity's key; it stays 0 until a value is assigned.
        /// </summary>
        private int autoID = 0;
        /// <summary>
        /// Starts as Guid.Empty; it is the value WorkFlowStepDesign.Actors matches on to find a
        /// step's actors.
        /// </summary>
        private Guid stepID = new Guid();
        private string actorID = String.Empty;
        /// <summary>
        /// Raw integer behind both ActorType and WorkFlowActorType; it is 0 until set.
        /// </summary>
        private int actorType = 0;
        private bool isAccredit = false;
        /// <summary>
        /// Both accredit dates start at a fixed parsed value rather than DateTime.MinValue, so an
        /// unset date reads as that placeholder and not as the type's default.
        /// </summary>
        private DateTime accreditStartDate = DateTime.Parse("1900-01-01");
        private DateTime accreditEndDate = DateTime.Parse("1900-01-01");

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public WorkFlowActor() : base( "WorkFlowActor", "" )
        {
        }

        #endregion

        #region 公有属性

        /// <summary>
        /// 自动编号
        /// </summary>
        [DataServiceDescription("autoID", Primary = true, Increment = true, IsTable = true)]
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
        /// 环节ID
        /// </summary>
        [DataServiceDescription("stepID", Primary = false, Increment = false, IsTable = true)]
        public Guid StepID
        {
            get
            {
                return this.stepID;
            }
            set
            {
                this.stepID = value;
            }
        }

        /// <summary>
        /// 参与者ID
        /// </summary>
        [DataServiceDescription("actorID", Primary = false, Increment = false, IsTable = true)]
        public string ActorID
        {
            get
            {
                return this.actorID;
            }
            set
            {
                this.actorID = value;
            }
        }

        /// <summary>
        /// 参与者类别
        /// </summary>
        [DataServiceDescription("actorType", Primary = false, Increment = false, IsTable = true)]
        public int ActorType
        {
            get
            {
                return this.actorType;
            }
            set
            {
                this.actorType = value;
            }
        }

        /// <summary>
        /// 是否授权
        /// </summary>
        [DataServiceDescription("isAccredit", Primary = false, Increment = false, IsTable = true)]
        public bool IsAccredit
        {
            get
            {
                return this.isAccredit;
            }
            set
            {
                this.isAccredit = value;
            }
        }

        /// <summary>
        /// 授权开始日期
        /// </summary>
        [DataServiceDescription("accreditStartDate", Primary = false, Increment = false, IsTable = true)]
        public DateTime AccreditStartDate
        {
            get
            {
                return this.accreditStartDate;
            }
            set
            {
                this.accreditStartDate = value;
            }
        }

        /// <summary>
        /// 授权结束日期
        /// </summary>
        [DataServiceDescription("accreditEndDate", Primary = false, Increment = false, IsTable = true)]
        public DateTime AccreditEndDate
        {
            get
            {
                return this.accreditEndDate;
            }
            set
            {
                this.accreditEndDate = value;
            }
        }

        /// <summary>
        /// 参与者类别(枚举)
        /// </summary>
        public WorkFlowActorType WorkFlowActorType
        {
            get
            {
                // Converts the stored integer to the enum through Converter on every read. Nothing
                // is cached, so a change made through ActorType shows here at once.
                return Converter.ToEnum<WorkFlowActorType>(this.actorType);
            }
            set
            {
                // This property carries no DataServiceDescription, so the column is described only
                // through ActorType; setting either property changes the other.
                this.actorType = Converter.ToInt32<WorkFlowActorType>(value);
            }
        }

        #endregion

        #region 属性标识名称

        /// <summary>
        /// These hold the property names, not the lowercase names given in the attributes.
        /// </summary>
        public static string AutoID_Member = "AutoID";
        public static string StepID_Member = "StepID";
        public static string ActorID_Member = "ActorID";
        public static string ActorType_Member = "ActorType";
        public static string IsAccredit_Member = "IsAccredit";
        public static string AccreditStartDate_Member = "AccreditStartDate";
        public static string AccreditEndDate_Member = "AccreditEndDate";

        #endregion

    }

}
