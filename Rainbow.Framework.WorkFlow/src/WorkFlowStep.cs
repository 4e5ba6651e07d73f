/*
 * Represents one workflow step run as a BaseEntity built on the names WorkFlowStepRun and
 * vWorkFlowStepRun, with each property tagged by DataServiceDescription giving a column name and
 * key, increment and table flags. Step type, distribution type, status and auditing status live in
 * int fields. Typed properties convert those ints to and from the workflow enums through
 * Converter, and the int field stays the only storage behind both views. WorkFlowStepStatusName
 * and Actor are read-only values computed on each read: a label from the status, and a user name
 * looked up from ActorID.
 */
using System;
using Rainbow.Framework.ORM;
using Rainbow.Framework.Data;
using Rainbow.Framework.Base;
using Rainbow.Framework.Common;

namespace Rainbow.Framework.WorkFlow
{
    public class WorkFlowStep : BaseEntity
    {
        /// <summary>
        /// Each of these nineteen strings equals the name of exactly one property below, so callers
        /// can refer to a member by its name as text.
        /// </summary>
        public static string AutoID_Member = "AutoID";
        public static string StepRunID_Member = "StepRunID";
        public static string StepID_Member = "StepID";
        public static string PreviousStepID_Member = "PreviousStepID";
        public static string WorkFlowID_Member = "WorkFlowID";
        public static string StepName_Member = "StepName";
        public static string StepType_Member = "StepType";
        public static string DistributeType_Member = "DistributeType";
        public static string ActorCount_Member = "ActorCount";
        public static string IsAuditing_Member = "IsAuditing";
        public static string IsPostil_Member = "IsPostil";
        public static string AgreeRate_Member = "AgreeRate";
        public static string WorkFlowRunID_Member = "WorkFlowRunID";
        public static string ActorID_Member = "ActorID";
        public static string IsAccredit_Member = "IsAccredit";
        public static string Status_Member = "Status";
        public static string WorkDate_Member = "WorkDate";
        public static string AuditingStatus_Member = "AuditingStatus";
        public static string Remark_Member = "Remark";

        /// <summary>
        /// AutoID is flagged Increment = true but Primary = false; StepRunID is the only property
        /// flagged Primary.
        /// </summary>
        private int autoID = 0;

        [DataServiceDescription("autoID", Primary = false, Increment = true, IsTable = true)]
        public int AutoID
        {
            get { return autoID; }
            set { autoID = value; }
        }

        private Guid stepRunID = Guid.Empty;

        /// <summary>
        /// Holds Guid.Empty until assigned, like every Guid field here; nothing in this class
        /// generates a value for it.
        /// </summary>
        [DataServiceDescription("stepRunID", Primary = true, Increment = false, IsTable = true)]
        public Guid StepRunID
        {
            get { return stepRunID; }
            set { stepRunID = value; }
        }

        private Guid stepID = Guid.Empty;

        [DataServiceDescription("stepID", Primary = false, Increment = false, IsTable = true)]
        public Guid StepID
        {
            get { return stepID; }
            set { stepID = value; }
        }

        private Guid previousStepID = Guid.Empty;

        [DataServiceDescription("previousStepID", Primary = false, Increment = false, IsTable = true)]
        public Guid PreviousStepID
        {
            get { return previousStepID; }
            set { previousStepID = value; }
        }

        /// <summary>
        /// WorkFlowID and the seven properties after it, through AgreeRate, are the only ones
        /// flagged IsTable = false; the other eleven, AutoID to PreviousStepID and WorkFlowRunID to
        /// Remark, carry IsTable = true.
        /// </summary>
        private Guid workFlowID = Guid.Empty;

        [DataServiceDescription("workFlowID", Primary = false, Increment = false, IsTable = false)]
        public Guid WorkFlowID
        {
            get { return workFlowID; }
            set { workFlowID = value; }
        }

        private string stepName = String.Empty;

        [DataServiceDescription("stepName", Primary = false, Increment = false, IsTable = false)]
        public string StepName
        {
            get { return stepName; }
            set { stepName = value; }
        }

        /// <summary>
        /// Raw int behind WorkFlowStepType; its default 0 equals the value of
        /// WorkFlowStepType.Start.
        /// </summary>
        private int stepType = 0;

        [DataServiceDescription("stepType", Primary = false, Increment = false, IsTable = false)]
        public int StepType
        {
            get { return stepType; }
            set { stepType = value; }
        }

        /// <summary>
        /// 分发类型
        /// </summary>
        private int distributeType = 0;
        /// <summary>
        /// 分发类型
        /// </summary>
        [DataServiceDescription("distributeType", Primary = false, Increment = false, IsTable = false)]
        public int DistributeType
        {
            // distributeType defaults to 0, the value of WorkFlowDistributeType.All, and the
            // WorkFlowDistributeType property reads and writes this same field.
            get { return distributeType; }
            set { distributeType = value; }
        }

        /// <summary>
        /// 办理人数
        /// </summary>
        private int actorCount = 0;
        /// <summary>
        /// 办理人数
        /// </summary>
        [DataServiceDescription("actorCount", Primary = false, Increment = false, IsTable = false)]
        public int ActorCount
        {
            get { return actorCount; }
            set { actorCount = value; }
        }

        /// <summary>
        /// 允许审核
        /// </summary>
        private bool isAuditing = false;
        /// <summary>
        /// 允许审核
        /// </summary>
        [DataServiceDescription("isAuditing", Primary = false, Increment = false, IsTable = false)]
        public bool IsAuditing
        {
            get { return isAuditing; }
            set { isAuditing = value; }
        }

        /// <summary>
        /// 允许会签
        /// </summary>
        private bool isPostil = false;
        /// <summary>
        /// 允许会签
        /// </summary>
        [DataServiceDescription("isPostil", Primary = false, Increment = false, IsTable = false)]
        public bool IsPostil
        {
            get { return isPostil; }
            set { isPostil = value; }
        }

        /// <summary>
        /// 同意率
        /// </summary>
        private int agreeRate = 0;
        /// <summary>
        /// 同意率
        /// </summary>
        [DataServiceDescription("agreeRate", Primary = false, Increment = false, IsTable = false)]
        public int AgreeRate
        {
            // Returned exactly as stored; nothing in this class computes or bounds the rate.
            get { return agreeRate; }
            set { agreeRate = value; }
        }

        private Guid workFlowRunID = Guid.Empty;

        [DataServiceDescription("workFlowRunID", Primary = false, Increment = false, IsTable = true)]
        public Guid WorkFlowRunID
        {
            get { return workFlowRunID; }
            set { workFlowRunID = value; }
        }

        /// <summary>
        /// 办理人
        /// </summary>
        private string actorID = String.Empty;
        /// <summary>
        /// 办理人
        /// </summary>
        [DataServiceDescription("actorID", Primary = false, Increment = false, IsTable = true)]
        public string ActorID
        {
            // An empty or null ActorID makes Actor return String.Empty without a user lookup; any
            // other value goes to BaseInfo.FindUser.
            get { return actorID; }
            set { actorID = value; }
        }

        /// <summary>
        /// 是否代理
        /// </summary>
        private bool isAccredit = false;
        /// <summary>
        /// 是否代理
        /// </summary>
        [DataServiceDescription("isAccredit", Primary = false, Increment = false, IsTable = true)]
        public bool IsAccredit
        {
            get { return isAccredit; }
            set { isAccredit = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        private int status = 0;
        /// <summary>
        /// 状态
        /// </summary>
        [DataServiceDescription("status", Primary = false, Increment = false, IsTable = true)]
        public int Status
        {
            // status backs both WorkFlowStepStatus and WorkFlowStepStatusName; its default 0
            // equals the value of WorkFlowStepStatus.Ready.
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// 工作日期
        /// </summary>
        private DateTime workDate = DateTime.Parse("1900-01-01");
        /// <summary>
        /// 工作日期
        /// </summary>
        [DataServiceDescription("workDate", Primary = false, Increment = false, IsTable = true)]
        public DateTime WorkDate
        {
            // A new step starts with a fixed WorkDate parsed from a string in the field
            // initializer, not DateTime.MinValue or the current time.
            get { return workDate; }
            set { workDate = value; }
        }

        /// <summary>
        /// 授权状态
        /// </summary>
        private int auditingStatus = 0;
        /// <summary>
        /// 授权状态
        /// </summary>
        [DataServiceDescription("auditingStatus", Primary = false, Increment = false, IsTable = true)]
        public int AuditingStatus
        {
            // auditingStatus defaults to 0, the value of WorkFlowAuditingStatus.Unknown, and is
            // the storage behind the WorkFlowAuditingStatus property.
            get { return auditingStatus; }
            set { auditingStatus = value; }
        }

        /// <summary>
        /// 附加说明
        /// </summary>
        private string remark = String.Empty;
        /// <summary>
        /// 附加说明
        /// </summary>
        [DataServiceDescription("remark", Primary = false, Increment = false, IsTable = true)]
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// Passes WorkFlowStepRun and vWorkFlowStepRun to BaseEntity; WorkFlowStepAgreeCount and
        /// WorkFlowStepEndCount pass the same first name with their own second name.
        /// </summary>
        public WorkFlowStep()
            : base("WorkFlowStepRun", "vWorkFlowStepRun")
        {
        }

        /// <summary>
        /// Typed view over auditingStatus: the getter converts the stored int with Converter.ToEnum
        /// on every read, and the setter stores Converter.ToInt32 of the value. Because both go
        /// through the same field, AuditingStatus and this property never hold separate values.
        /// </summary>
        public WorkFlowAuditingStatus WorkFlowAuditingStatus
        {
            get
            {
                return Converter.ToEnum<WorkFlowAuditingStatus>(auditingStatus);
            }
            set
            {
                auditingStatus = Converter.ToInt32<WorkFlowAuditingStatus>(value);
            }
        }

        /// <summary>
        /// Same pattern over status; WorkFlowStepStatusName switches on this property.
        /// </summary>
        public WorkFlowStepStatus WorkFlowStepStatus
        {
            get
            {
                return Converter.ToEnum<WorkFlowStepStatus>(status);
            }
            set
            {
                status = Converter.ToInt32<WorkFlowStepStatus>(value);
            }
        }

        /// <summary>
        /// Builds the label on every read, so it follows any later change to Status: Ready,
        /// Running, Overleap and End give 就绪, 工作中, 跳过 and 完成.
        /// </summary>
        public string WorkFlowStepStatusName
        {
            get
            {
                string result = String.Empty;
                switch (WorkFlowStepStatus)
                {
                    case WorkFlowStepStatus.Ready:
                        result = "就绪";
                        break;
                    case WorkFlowStepStatus.Running:
                        result = "工作中";
                        break;
                    case WorkFlowStepStatus.Overleap:
                        result = "跳过";
                        break;
                    case WorkFlowStepStatus.End:
                        result = "完成";
                        break;
                    // A status that matches none of the four members leaves result as
                    // String.Empty, so an unexpected value yields an empty label rather than an
                    // exception.
                    default:
                        break;
                }
                return result;
            }
        }

        /// <summary>
        /// Typed view over stepType; setting it also changes StepType, since both share the field.
        /// </summary>
        public WorkFlowStepType WorkFlowStepType
        {
            get
            {
                return Converter.ToEnum<WorkFlowStepType>(stepType);
            }
            set
            {
                stepType = Converter.ToInt32<WorkFlowStepType>(value);
            }
        }

        /// <summary>
        /// Typed view over distributeType, kept in step with DistributeType the same way.
        /// </summary>
        public WorkFlowDistributeType WorkFlowDistributeType
        {
            get
            {
                return Converter.ToEnum<WorkFlowDistributeType>(distributeType);
            }
            set
            {
                distributeType = Converter.ToInt32<WorkFlowDistributeType>(value);
            }
        }

        /// <summary>
        /// Like the enum views, it carries no DataServiceDescription, and it has no setter.
        /// </summary>
        public string Actor
        {
            get
            {
                string result = String.Empty;
                if (!String.IsNullOrEmpty(ActorID))
                {
                    // Every read calls BaseInfo.FindUser again and takes UserName from the result;
                    // nothing is cached, so repeated reads repeat the lookup.
                    result = BaseInfo.FindUser(ActorID).UserName;
                }
                return result;
            }
        }
    }
}
