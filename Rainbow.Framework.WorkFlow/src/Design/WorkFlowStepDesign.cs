/*
 * Describes one step of a workflow definition as a BaseEntity built on "WorkFlowStep" with an
 * empty second name. Scalar columns live in private fields behind attributed properties. Two enum
 * properties, WorkFlowStepType and WorkFlowDistributeType, read and write the stepType and
 * distributeType integers through Converter. The Actors property lazily builds a WorkFlowActor
 * collection tied to this step by StepID. It fills the collection on the first read, then keeps
 * returning the same instance.
 */
using System;

using Rainbow.Framework;
using Rainbow.Framework.ORM;
using Rainbow.Framework.Data;
using Rainbow.Framework.Common;

namespace Rainbow.Framework.WorkFlow.Design
{
    /// <summary>
    /// 工作流定义中环节定义类
    /// </summary>
    public class WorkFlowStepDesign : Rainbow.Framework.ORM.BaseEntity
    {

        #region 私有字段

        /// <summary>
        /// As in WorkFlowDesign, AutoID is marked Increment but not Primary; StepID is the key.
        /// </summary>
        private int autoID = 0;
        /// <summary>
        /// Starts as Guid.Empty. It is both this step's key and the value the Actors relation
        /// matches on, so set it before the first read of Actors.
        /// </summary>
        private Guid stepID = new Guid();
        /// <summary>
        /// Holds a workflow ID; WorkFlowDesign uses a Guid named WorkFlowID as its primary key.
        /// </summary>
        private Guid workFlowID = new Guid();
        private String stepName = String.Empty;
        /// <summary>
        /// stepType and distributeType are each the single field shared by an integer property and
        /// its enum counterpart.
        /// </summary>
        private int stepType = 0;
        private int actorCount = 0;
        private int distributeType = 0;
        private bool isAuditing = false;
        private bool isPostil = false;
        /// <summary>
        /// Plain int with no range check; any value, including a negative one, is kept as given.
        /// </summary>
        private int agreeRate = 0;
        private String remark = String.Empty;

        /// <summary>
        /// Stays null until Actors is first read; null signals that the collection still has to be
        /// built and filled.
        /// </summary>
        private BaseEntityRelationshipCollection<WorkFlowActor> actors = null;

        #endregion

        #region 构造函数

        /// <summary>
        /// An empty string goes to BaseEntity as the second name, as in WorkFlowActor, whereas
        /// WorkFlowDesign passes "vWorkFlow" there.
        /// </summary>
        public WorkFlowStepDesign() : base("WorkFlowStep", "")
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
        /// 环节ID
        /// </summary>
        [DataServiceDescription("stepID", Primary = true, Increment = false, IsTable = true)]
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
        /// 流程ID
        /// </summary>
        [DataServiceDescription("workFlowID", Primary = false, Increment = false, IsTable = true)]
        public Guid WorkFlowID
        {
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
        /// 环节名称
        /// </summary>
        [DataServiceDescription("stepName", Primary = false, Increment = false, IsTable = true)]
        public String StepName
        {
            get
            {
                return this.stepName;
            }
            set
            {
                this.stepName = value;
            }
        }

        /// <summary>
        /// 环节类型
        /// </summary>
        [DataServiceDescription("stepType", Primary = false, Increment = false, IsTable = true)]
        public int StepType
        {
            get
            {
                return this.stepType;
            }
            set
            {
                this.stepType = value;
            }
        }

        /// <summary>
        /// 参与者数量
        /// </summary>
        [DataServiceDescription("actorCount", Primary = false, Increment = false, IsTable = true)]
        public int ActorCount
        {
            get
            {
                return this.actorCount;
            }
            set
            {
                this.actorCount = value;
            }
        }

        /// <summary>
        /// 分配方式
        /// </summary>
        [DataServiceDescription("distributeType", Primary = false, Increment = false, IsTable = true)]
        public int DistributeType
        {
            get
            {
                return this.distributeType;
            }
            set
            {
                this.distributeType = value;
            }
        }

        /// <summary>
        /// 是否审批环节
        /// </summary>
        [DataServiceDescription("isAuditing", Primary = false, Increment = false, IsTable = true)]
        public bool IsAuditing
        {
            get
            {
                return isAuditing;
            }
            set
            {
                this.isAuditing = value;
            }
        }

        /// <summary>
        /// 是否提供批注
        /// </summary>
        [DataServiceDescription("isPostil", Primary = false, Increment = false, IsTable = true)]
        public bool IsPostil
        {
            get
            {
                return this.isPostil;
            }
            set
            {
                this.isPostil = value;
            }
        }

        /// <summary>
        /// 同意比率
        /// </summary>
        [DataServiceDescription("agreeRate", Primary = false, Increment = false, IsTable = true)]
        public int AgreeRate
        {
            get
            {
                return this.agreeRate;
            }
            set
            {
                this.agreeRate = value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [DataServiceDescription("remark", Primary = false, Increment = false, IsTable = true)]
        public String Remark
        {
            get
            {
                return this.remark;
            }
            set
            {
                this.remark = value;
            }
        }

        /// <summary>
        /// 环节类型(枚举)
        /// </summary>
        public WorkFlowStepType WorkFlowStepType
        {
            get
            {
                // Converted from the integer on every read, so changes made through StepType show
                // here immediately.
                return Converter.ToEnum<WorkFlowStepType>(this.stepType);
            }
            set
            {
                this.stepType = Converter.ToInt32<WorkFlowStepType>(value);
            }
        }

        /// <summary>
        /// 参与者分配方式(枚举)
        /// </summary>
        public WorkFlowDistributeType WorkFlowDistributeType
        {
            get
            {
                return Converter.ToEnum<WorkFlowDistributeType>(this.distributeType);
            }
            set
            {
                // Setting the enum rewrites distributeType, which DistributeType then returns.
                // Neither enum property has a DataServiceDescription, so only the integer
                // properties are described.
                this.distributeType = Converter.ToInt32<WorkFlowDistributeType>(value);
            }
        }

        public BaseEntityRelationshipCollection<WorkFlowActor> Actors
        {
            get
            {
                // On the first read, this creates the collection with this entity as its owner,
                // adds a single relation pairing StepID with StepID, and calls Fill once.
                if( this.actors == null )
                {
                    this.actors = new BaseEntityRelationshipCollection<WorkFlowActor>( this );
                    // "relation0" names the relation; both sides use StepID, the field that links
                    // WorkFlowActor rows to this step.
                    this.actors.Relations.Add( new BaseEntityRelation( "relation0", "StepID", "StepID" ) );
                    this.actors.Fill();
                }
                // Later reads return the cached collection without calling Fill again, so changing
                // StepID afterwards does not reload it.
                return this.actors;
            }
            set
            {
                // Assigning replaces the cache; assigning null makes the next read build and fill
                // a fresh collection.
                this.actors = value;
            }
        }

        #endregion

        #region 属性标识名称

        /// <summary>
        /// These are names for the eleven attributed properties; Actors and the two enum properties
        /// have none.
        /// </summary>
        public static string AutoID_Member = "AutoID";
        public static string StepID_Member = "StepID";
        public static string WorkFlowID_Member = "WorkFlowID";
        public static string StepName_Member = "StepName";
        public static string StepType_Member = "StepType";
        public static string ActorCount_Member = "ActorCount";
        public static string DistributeType_Member = "DistributeType";
        public static string IsAuditing_Member = "IsAuditing";
        public static string IsPostil_Member = "IsPostil";
        public static string AgreeRate_Member = "AgreeRate";
        public static string Remark_Member = "Remark";

        #endregion

    }

}
