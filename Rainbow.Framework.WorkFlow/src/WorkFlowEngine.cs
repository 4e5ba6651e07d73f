/*
 * Drives one run of an approval workflow from start to finish and stores it as a WorkFlowRun row
 * that is read back through the vWorkFlowRun view. Start creates the run, inserts an already
 * finished work item for the design's start step and hands it to Submit. Submit closes a work item
 * and waits until the end counts allow it to go on. It then checks sign-off rates, picks next
 * steps through GetNextStepDesign and opens them with StartStep, which resolves assignees through
 * GetActor and messages each one. Routing steps are submitted again at once, so control recurses
 * until it reaches a step that needs a person or the end step. The static DeptUser and StartWindow
 * must be assigned before department lookups or ShowStartWindow are used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;
using Rainbow.Framework.Common;
using Rainbow.Framework.MessageFlow;
using Rainbow.Framework.Power.Design;
using Rainbow.Framework.WorkFlow.Design;
using Rainbow.Framework.Base;
using Rainbow.Framework.Power;

namespace Rainbow.Framework.WorkFlow
{ 
	/// <summary>
	/// WorkFlowEngine
	/// [快速开发平台工作流引擎类]
	/// </summary>
	public class WorkFlowEngine : BaseEntity
	{
        #region 成员变量

        /// <summary>
        /// Start never sets this value; its mapping marks it as an increment column, so it only
        /// gets a value once the row exists.
        /// </summary>
        private int autoID = 0;
		/// <summary>
		/// Primary key of the run. Start gives it a new Guid before inserting, and every work item
		/// points back to it through WorkFlowRunID.
		/// </summary>
		private Guid workFlowRunID = Guid.Empty;
		private string title = string.Empty;
		private Guid workFlowID = Guid.Empty;
		private string workFlowName = string.Empty;
		private string tableID = string.Empty;
		/// <summary>
		/// Name of the form's view, filled only by Fill through vWorkFlowRun. GetNextStepDesign
		/// builds its branch queries against it, so it must be loaded before Submit runs.
		/// </summary>
		private string viewName = string.Empty;
		private string keyItemID = string.Empty;
		/// <summary>
		/// Key column of that view. GetNextStepDesign matches it against keyValue to pick the one
		/// form record that the branch conditions are tested on.
		/// </summary>
		private string fieldName = string.Empty;
		/// <summary>
		/// Message flow that StartStep passes to MessageFlowManager.SendMessage for every new
		/// assignee. Like viewName, it is loaded from the view and not set by Start.
		/// </summary>
		private string messageFlowID = string.Empty;
		private string formType = string.Empty;
		private string url = string.Empty;
		private string propertyName = string.Empty;
		private string sponsorID = string.Empty;
		/// <summary>
		/// Primary key value of the form record this run approves. It is written by Start and
		/// quoted into every branch query.
		/// </summary>
		private string keyValue = string.Empty;
		private bool isEffective = false;
		/// <summary>
		/// Dates stay at 1900-01-01 until they are assigned. Start replaces StartDate and EndDate
		/// only when isEffective is true.
		/// </summary>
		private DateTime startDate = DateTime.Parse("1900-01-01");
		private DateTime endDate = DateTime.Parse("1900-01-01");
		/// <summary>
		/// Raw status code as stored. WorkFlowStatus converts it to and from the enum, so both
		/// properties always read the same value.
		/// </summary>
		private int status = 0;
		private string statusName = string.Empty;
		private string remark = string.Empty;
		private DateTime workDate = DateTime.Parse("1900-01-01");

        #endregion

        #region 构造函数重载

        /// <summary>
        /// 初始化WorkFlowEngine实例
        /// </summary>
        public WorkFlowEngine() : base("WorkFlowRun", "vWorkFlowRun") {}

        #endregion

        #region 实体属性映射

        /// <summary>
		///  自动增长编号[底层表属性=WorkFlowRun.AutoID]
		/// </summary>
        [DataServiceDescription("autoID", Primary = false, Increment = true, IsTable = true)]
		public int AutoID
		{
			get
			{
				return autoID;
			}
			set
			{
				autoID = value;
			}
		}
		/// <summary>
		///  主键[底层表属性=WorkFlowRun.WorkFlowRunID]
		/// </summary>
		[DataServiceDescription("workFlowRunID", Primary = true, Increment = false, IsTable = true)]
		public Guid WorkFlowRunID
		{
			get
			{
				return workFlowRunID;
			}
			set
			{
				workFlowRunID = value;
			}
		}
		/// <summary>
		///  标题[底层表属性=WorkFlowRun.Title]
		/// </summary>
		[DataServiceDescription("title", Primary = false, Increment = false, IsTable = true)]
		public string Title
		{
			get
			{
				return title;
			}
			set
			{
				title = value;
			}
		}
		/// <summary>
		///  工作流标识[底层表属性=WorkFlowRun.WorkFlowID]
		/// </summary>
		[DataServiceDescription("workFlowID", Primary = false, Increment = false, IsTable = true)]
		public Guid WorkFlowID
		{
			get
			{
				return workFlowID;
			}
			set
			{
				workFlowID = value;
			}
		}
		/// <summary>
		///  工作流名称[表属性=vWorkFlowMessageFlow.WorkFlowName]
		/// </summary>
		[DataServiceDescription("workFlowName", Primary = false, Increment = false, IsTable = false)]
		public string WorkFlowName
		{
			get
			{
				return workFlowName;
			}
			set
			{
				workFlowName = value;
			}
		}
		/// <summary>
		///  数据库表标识[表属性=vWorkFlowMessageFlow.TableID]
		/// </summary>
		[DataServiceDescription("tableID", Primary = false, Increment = false, IsTable = false)]
		public string TableID
		{
			get
			{
				return tableID;
			}
			set
			{
				tableID = value;
			}
		}
		/// <summary>
		///  数据库表名称[表属性=vWorkFlowMessageFlow.ViewName]
		/// </summary>
		[DataServiceDescription("viewName", Primary = false, Increment = false, IsTable = false)]
		public string TargetViewName
		{
			get
			{
				return viewName;
			}
			set
			{
				viewName = value;
			}
		}
		/// <summary>
		///  数据库表属性[表属性=vWorkFlowMessageFlow.KeyItemID]
		/// </summary>
		[DataServiceDescription("keyItemID", Primary = false, Increment = false, IsTable = false)]
		public string KeyItemID
		{
			get
			{
				return keyItemID;
			}
			set
			{
				keyItemID = value;
			}
		}
		/// <summary>
		///  数据库表属性英文[表属性=vWorkFlowMessageFlow.FieldName]
		/// </summary>
		[DataServiceDescription("fieldName", Primary = false, Increment = false, IsTable = false)]
		public string FieldName
		{
			get
			{
				return fieldName;
			}
			set
			{
				fieldName = value;
			}
		}
		/// <summary>
		///  消息标识[表属性=vWorkFlowMessageFlow.MessageFlowID]
		/// </summary>
		[DataServiceDescription("messageFlowID", Primary = false, Increment = false, IsTable = false)]
		public string MessageFlowID
		{
			get
			{
				return messageFlowID;
			}
			set
			{
				messageFlowID = value;
			}
		}
		/// <summary>
		///  表单类型[表属性=vWorkFlowMessageFlow.FormType]
		/// </summary>
		[DataServiceDescription("formType", Primary = false, Increment = false, IsTable = false)]
		public string FormType
		{
			get
			{
				return formType;
			}
			set
			{
				formType = value;
			}
		}
		/// <summary>
		///  消息栏地址[表属性=vWorkFlowMessageFlow.Url]
		/// </summary>
		[DataServiceDescription("url", Primary = false, Increment = false, IsTable = false)]
		public string Url
		{
			get
			{
				return url;
			}
			set
			{
				url = value;
			}
		}
		/// <summary>
		///  实体类型[表属性=vWorkFlowMessageFlow.PropertyName]
		/// </summary>
		[DataServiceDescription("propertyName", Primary = false, Increment = false, IsTable = false)]
		public string PropertyName
		{
			get
			{
				return propertyName;
			}
			set
			{
				propertyName = value;
			}
		}
		/// <summary>
		///  发起人标识[底层表属性=WorkFlowRun.SponsorID]
		/// </summary>
		[DataServiceDescription("sponsorID", Primary = false, Increment = false, IsTable = true)]
		public string SponsorID
		{
			get
			{
				return sponsorID;
			}
			set
			{
				sponsorID = value;
			}
		}
		/// <summary>
		///  关键值[底层表属性=WorkFlowRun.KeyValue]
		/// </summary>
		[DataServiceDescription("keyValue", Primary = false, Increment = false, IsTable = true)]
		public string KeyValue
		{
			get
			{
				return keyValue;
			}
			set
			{
				keyValue = value;
			}
		}
		/// <summary>
		///  是否在指定的有效期内[底层表属性=WorkFlowRun.IsEffective]
		/// </summary>
		[DataServiceDescription("isEffective", Primary = false, Increment = false, IsTable = true)]
		public bool IsEffective
		{
			get
			{
				return isEffective;
			}
			set
			{
				isEffective = value;
			}
		}
		/// <summary>
		///  有效期开始时间[底层表属性=WorkFlowRun.StartDate]
		/// </summary>
		[DataServiceDescription("startDate", Primary = false, Increment = false, IsTable = true)]
		public DateTime StartDate
		{
			get
			{
				return startDate;
			}
			set
			{
				startDate = value;
			}
		}
		/// <summary>
		///  有效期结束时间[底层表属性=WorkFlowRun.EndDate]
		/// </summary>
		[DataServiceDescription("endDate", Primary = false, Increment = false, IsTable = true)]
		public DateTime EndDate
		{
			get
			{
				return endDate;
			}
			set
			{
				endDate = value;
			}
		}
		/// <summary>
		///  状态:0=准备 1=运行 2=完成[底层表属性=WorkFlowRun.Status]
		/// </summary>
		[DataServiceDescription("status", Primary = false, Increment = false, IsTable = true)]
		public int Status
		{
			get
			{
				return status;
			}
			set
			{
				status = value;
			}
		}
		/// <summary>
		///  状态名称[表属性=fun_WorkFlowRun_GetWorkFlowStatus.StatusName]
		/// </summary>
		[DataServiceDescription("statusName", Primary = false, Increment = false, IsTable = false)]
		public string StatusName
		{
			get
			{
				return statusName;
			}
			set
			{
				statusName = value;
			}
		}
		/// <summary>
		///  备注[底层表属性=WorkFlowRun.Remark]
		/// </summary>
		[DataServiceDescription("remark", Primary = false, Increment = false, IsTable = true)]
		public string Remark
		{
			get
			{
				return remark;
			}
			set
			{
				remark = value;
			}
		}
		/// <summary>
		///  发起日期[底层表属性=WorkFlowRun.WorkDate]
		/// </summary>
		[DataServiceDescription("workDate", Primary = false, Increment = false, IsTable = true)]
		public DateTime WorkDate
		{
			get
			{
				return workDate;
			}
			set
			{
				workDate = value;
			}
		}
		/// <summary>
		/// 状态,省略等值.[底层表属性=WorkFlowRun.Status]
		/// </summary>
		public WorkFlowStatus WorkFlowStatus
		{
			get
			{
				// Converts on every read, so setting Status directly is reflected here at once.
				return status.ToEnum<WorkFlowStatus>();
			}
			set
			{
				status = value.ToInt32<WorkFlowStatus>();
			}
		}
		/// <summary>
		/// 发起人.[表属性=User.UserName]
		/// </summary>
		public string Sponsor
		{
			get
			{
				// Looks up the sponsor's user record on every read; the name is not kept on the
				// entity.
				return BaseInfo.FindUser( SponsorID ).UserName;
			}
		}

        #endregion

        #region 实体属性查询关键字：可用于扩展点

		// 属性查询关键字集合

		/// <summary>
        /// 自动增长编号
        /// </summary>
		public static string AutoID_Member = "AutoID";
		/// <summary>
        /// 主键
        /// </summary>
		public static string WorkFlowRunID_Member = "WorkFlowRunID";
		/// <summary>
        /// 标题
        /// </summary>
		public static string Title_Member = "Title";
		/// <summary>
        /// 工作流标识
        /// </summary>
		public static string WorkFlowID_Member = "WorkFlowID";
		/// <summary>
        /// 工作流名称
        /// </summary>
		public static string WorkFlowName_Member = "WorkFlowName";
		/// <summary>
        /// 数据库表标识
        /// </summary>
		public static string TableID_Member = "TableID";
		/// <summary>
        /// 数据库表名称
        /// </summary>
		public static string ViewName_Member = "ViewName";
		/// <summary>
        /// 数据库表属性
        /// </summary>
		public static string KeyItemID_Member = "KeyItemID";
		/// <summary>
        /// 数据库表属性英文
        /// </summary>
		public static string FieldName_Member = "FieldName";
		/// <summary>
        /// 消息标识
        /// </summary>
		public static string MessageFlowID_Member = "MessageFlowID";
		/// <summary>
        /// 表单类型
        /// </summary>
		public static string FormType_Member = "FormType";
		/// <summary>
        /// 消息栏地址
        /// </summary>
		public static string Url_Member = "Url";
		/// <summary>
        /// 实体类型
        /// </summary>
		public static string PropertyName_Member = "PropertyName";
		/// <summary>
        /// 发起人标识
        /// </summary>
		public static string SponsorID_Member = "SponsorID";
		/// <summary>
        /// 关键值
        /// </summary>
		public static string KeyValue_Member = "KeyValue";
		/// <summary>
        /// 是否在指定的有效期内
        /// </summary>
		public static string IsEffective_Member = "IsEffective";
		/// <summary>
        /// 有效期开始时间
        /// </summary>
		public static string StartDate_Member = "StartDate";
		/// <summary>
        /// 有效期结束时间
        /// </summary>
		public static string EndDate_Member = "EndDate";
		/// <summary>
        /// 状态:0=准备 1=运行 2=完成
        /// </summary>
		public static string Status_Member = "Status";
		/// <summary>
        /// 状态名称
        /// </summary>
		public static string StatusName_Member = "StatusName";
		/// <summary>
        /// 备注
        /// </summary>
		public static string Remark_Member = "Remark";
		/// <summary>
        /// 发起日期
        /// </summary>
		public static string WorkDate_Member = "WorkDate";

        #endregion

        #region 扩展实体静态属性[可修改]
		
		/// <summary>
		/// Department and user list shared by all instances. FindUserOfDept, FindPrincipalOfSponsor
		/// and FindPrincipalOfDeptment enumerate it and cast each item to IDeptUser. It must
		/// therefore be set, and hold IDeptUser items, before a step assigned to a department or a
		/// principal is started.
		/// </summary>
		private static BindingSource _deptUser = null;
		
		/// <summary>
		/// [可修改]部门人员绑定数据源。
		/// </summary>
		public static BindingSource DeptUser
		{
			get
			{
				return _deptUser;
			}
			set
			{
				_deptUser = value;
			}
		}

        /// <summary>
        /// Shared start-window implementation used by ShowStartWindow. It must be assigned before
        /// that call.
        /// </summary>
        private static IWorkFlowStartWindow _startWindow;
		/// <summary>
		/// [可修改]启动工作流窗体实现类。
		/// </summary>
		public static IWorkFlowStartWindow StartWindow
		{
			get
			{
				return _startWindow;
			}
			set
			{
				_startWindow = value;
			}
		}
        #endregion
        #region 可扩展的数据库访问方法[可修改]

        /// <summary>
        /// [可修改]显示工作流发起窗体
        /// </summary>
        /// <param name="type"></param>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        public static bool ShowStartWindow(Type type,string keyValue)
        {
            // Delegates to the registered window and returns its result unchanged.
            return _startWindow.Show(type,keyValue);
        }
        #endregion
        #region 可扩展的业务函数[可修改]

        /// <summary>
        /// 启动一个工作流
        /// </summary>
        /// <param name="type"></param>
        /// <param name="keyValue"></param>
        /// <param name="title"></param>
        /// <param name="remark"></param>
        /// <param name="sponsor"></param>
        /// <returns></returns>
        public static WorkFlowEngine Start(Type type, string keyValue, string title, string remark, IUserInfo sponsor)
        {
            // Passes isEffective false, so the two DateTime.Now values are ignored and the
            // validity dates keep their defaults.
            return Start(type, keyValue, title, false, DateTime.Now, DateTime.Now, remark, sponsor);
        }
        /// <summary>
        ///  启动一个工作流
        /// </summary>
        /// <param name="type">窗体类型（主控表）</param>
        /// <param name="keyValue">窗体对象（主表主键）</param>
        /// <param name="title">标题</param>
        /// <param name="isEffective">在有效期时间内提交有效</param>
        /// <param name="startDate">有效期开始时间</param>
        /// <param name="endDate">有效期结束时间</param>
        /// <param name="remark">备注</param>
        /// <param name="sponsor">工作流发起人</param>
        /// <returns></returns>
		public static WorkFlowEngine Start( Type type, string keyValue, string title, bool isEffective, DateTime startDate, DateTime endDate, string remark, IUserInfo sponsor )
		{
            // Designs are keyed by the form type's full name. For example, a type MyApp.OrderForm
            // matches a design whose FormType is MyApp.OrderForm.
            return Start(type.FullName, keyValue, title, isEffective, startDate, endDate, remark, sponsor);
		}
        /// <summary>
        /// 启动一个工作流
        /// </summary>
        /// <param name="type"></param>
        /// <param name="keyValue"></param>
        /// <param name="title"></param>
        /// <param name="isEffective"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="remark"></param>
        /// <param name="sponsor"></param>
        /// <returns></returns>
        public static WorkFlowEngine Start(string type, string keyValue, string title, bool isEffective, DateTime startDate, DateTime endDate, string remark, IUserInfo sponsor)
        {
            //获取工作流标识
            BaseEntityCollection<WorkFlowDesign> c = new BaseEntityCollection<WorkFlowDesign>();
            // Finds the design whose FormType equals the given name. When several designs match,
            // the first one loaded is used.
            BaseEntityFilterCollection ft = new BaseEntityFilterCollection();
            ft.Add(new BaseEntityFilter(WorkFlowDesign.FormType_Member, type));
            c.Filter.Add(ft);
            c.Fill();
            // A form type with no design stops the start before anything is written.
            if (c.CurrentObject == null)
            {
                throw new Exception("工作流不存在！");
            }
            return Start(c.CurrentObject.WorkFlowID, keyValue, title, isEffective, startDate, endDate, remark, sponsor);
        }
        /// <summary>
        ///  启动一个工作流
        /// </summary>
        /// <param name="workFlowID">工作流类型</param>
        /// <param name="keyValue">窗体对象（主表主键）</param>
        /// <param name="title">标题</param>
        /// <param name="remark">备注</param>
        /// <param name="sponsor">工作流发起人</param>
        /// <returns></returns>
        public static WorkFlowEngine Start(Guid workFlowID, string keyValue, string title, string remark, IUserInfo sponsor)
        {
            return Start(workFlowID, keyValue, title, false, DateTime.Now, DateTime.Now, remark, sponsor);
        }
		/// <summary>
		///  启动一个工作流
		/// </summary>
		/// <param name="workFlowID">工作流类型</param>
		/// <param name="keyValue">窗体对象（主表主键）</param>
		/// <param name="title">标题</param>
		/// <param name="isEffective">在有效期时间内提交有效</param>
		/// <param name="startDate">有效期开始时间</param>
		/// <param name="endDate">有效期结束时间</param>
		/// <param name="remark">备注</param>
		/// <param name="sponsor">工作流发起人</param>
		/// <returns></returns>
		public static WorkFlowEngine Start( Guid workFlowID, string keyValue, string title, bool isEffective, DateTime startDate, DateTime endDate, string remark, IUserInfo sponsor )
		{
			// Loads the design first, so a missing workflow stops the start before any run row is
			// inserted. An empty WorkFlowName after Fill counts as not found.
			WorkFlowDesign workFlowDesign = new WorkFlowDesign();
			workFlowDesign.WorkFlowID = workFlowID;
			workFlowDesign.Fill();
			if ( string.IsNullOrEmpty( workFlowDesign.WorkFlowName ) )
			{
				throw new Exception( "工作流不存在！" );
			}
			WorkFlowEngine workFlowRun = new WorkFlowEngine();
			workFlowRun.WorkFlowRunID = Coordinator.NewGuid();
			workFlowRun.WorkFlowID = workFlowID;
			workFlowRun.Title = title;
			// Only the sponsor's UserID is stored; Sponsor resolves the name later.
			workFlowRun.SponsorID = sponsor.UserID;
			workFlowRun.KeyValue = keyValue;
			workFlowRun.IsEffective = isEffective;
			// Validity dates are copied only for time-limited runs.
			if (workFlowRun.IsEffective)
            {
                workFlowRun.StartDate = startDate;
                workFlowRun.EndDate = endDate;
            }
			// The run begins as Ready; the Submit call below moves it to Running.
			workFlowRun.WorkFlowStatus = WorkFlowStatus.Ready;
			workFlowRun.WorkDate = DateTime.Now;
			workFlowRun.Remark = remark;
			// The Fill after Insert reloads the run through vWorkFlowRun. That fills the view-only
			// fields, such as TargetViewName, FieldName and MessageFlowID, which nothing in Start
			// sets. Without it, GetNextStepDesign and StartStep would work with empty strings.
			workFlowRun.Insert();
			workFlowRun.Fill();
			//取得开始节点设置
			BaseEntityCollection<WorkFlowStepDesign> workFlowStepDesignColleciton = new BaseEntityCollection<WorkFlowStepDesign>();
			BaseEntityFilterCollection workFlowStepDesignFilterCollection = new BaseEntityFilterCollection();
            workFlowStepDesignFilterCollection.Add(new BaseEntityFilter(WorkFlowStepDesign.WorkFlowID_Member, workFlowID));
            // Loads only the design's step whose type is Start; the first one found becomes the
            // start work item.
            workFlowStepDesignFilterCollection.Add(new BaseEntityFilter(WorkFlowStepDesign.StepType_Member, WorkFlowStepType.Start.ToInt32<WorkFlowStepType>()));
            workFlowStepDesignColleciton.Filter.Add(workFlowStepDesignFilterCollection);
            workFlowStepDesignColleciton.Fill();
			//增加节点工作项
			WorkFlowStep workFlowStep = new WorkFlowStep();
			// The start work item has no actor and is inserted already End, because launching the
			// run counts as finishing the start step.
			workFlowStep.StepRunID = Coordinator.NewGuid();
			workFlowStep.StepID = workFlowStepDesignColleciton.CurrentObject.StepID;
			workFlowStep.WorkFlowRunID = workFlowRun.WorkFlowRunID;
			workFlowStep.WorkFlowStepStatus = WorkFlowStepStatus.End;
			workFlowStep.WorkFlowAuditingStatus = WorkFlowAuditingStatus.Unknown;
			workFlowStep.WorkDate = DateTime.Now;
			workFlowStep.Insert();
			// Submitting the start item routes the run to its first steps. Their work items are
			// inserted and their messages sent before Start returns.
			workFlowRun.Submit(workFlowStep, WorkFlowAuditingStatus.Unknown, string.Empty);
			return workFlowRun;
		}

        /// <summary>
        /// 按类型和关键主键取得工作流
        /// </summary>
        /// <param name="type"></param>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        public static WorkFlowEngine GetWorkFlowEngine(Type type, string keyValue)
        {
            //取得主表数据，判断工作流是否存在。
            BaseEntityCollection<WorkFlowEngine> c = new BaseEntityCollection<WorkFlowEngine>();
            BaseEntityFilterCollection f = new BaseEntityFilterCollection();
            // Matches on FormType, the form type's full name read from the view, together with the
            // record key, so one form record leads to its run.
            f.Add(new BaseEntityFilter(WorkFlowEngine.FormType_Member, type.FullName));
            f.Add(new BaseEntityFilter(WorkFlowEngine.KeyValue_Member, keyValue));
            c.Filter.Add(f);
            c.Fill();
            c.Fill();
            // Returns null when the record has no run; otherwise the first match is returned.
            if (c.Count == 0) return null;
            return c.CurrentObject;
        }
        #endregion
        #region 静态函数[可修改]

        /// <summary>
        /// 通过操作人查询相关工作流
        /// </summary>
        /// <param name="actor"></param>
        /// <param name="searchType"></param>
        /// <returns></returns>
        public static BaseEntityCollection<WorkFlowEngine> GetWorkFlowEngineByActor(IUserInfo actor, WorkFlowSearchType searchType)
        {
            // Collects the actor's work items first; the runs are derived from them afterwards.
            BaseEntityCollection<WorkFlowStep> cStep = new BaseEntityCollection<WorkFlowStep>();
            BaseEntityFilterCollection fStep = new BaseEntityFilterCollection();
            fStep.Add(new BaseEntityFilter(WorkFlowStep.ActorID_Member, actor.UserID));
            cStep.Filter.Add(fStep);
            BaseEntityFilterCollection filterCollection;
            BaseEntityFilter filter;
            BaseEntityFilterCollection filterCollectionEnd;
            // Working keeps items that are Ready or Running, and End keeps finished ones. Any
            // other search type adds no status filter, so every work item of the actor counts.
            switch (searchType)
            {
                case WorkFlowSearchType.Working:
                    filterCollection = new BaseEntityFilterCollection();
                    filterCollection.Add(new BaseEntityFilter(WorkFlowStep.Status_Member, WorkFlowStepStatus.Ready));

                    filter = new BaseEntityFilter(WorkFlowStep.Status_Member, WorkFlowStepStatus.Running);
                    //注意这里，逻辑表达式为逻辑"或"
                    filter.LogicType = BaseEntityLogicType.Or;
                    filterCollection.Add(filter);
                    cStep.Filter.Add(filterCollection);
                    break;
                case WorkFlowSearchType.End:
                    filterCollectionEnd = new BaseEntityFilterCollection();
                    filterCollectionEnd.Add(new BaseEntityFilter(WorkFlowStep.Status_Member, WorkFlowStepStatus.End));
                    cStep.Filter.Add(filterCollectionEnd);
                    break;
            }

            // Ordering by AutoID makes the runs come out in the order in which the actor first
            // received work in them.
            cStep.Order.Add(WorkFlowStep.AutoID_Member, BaseEntitySortType.ASC);
            cStep.Fill();
            //防止重复记录
            Hashtable he = new Hashtable();
            BaseEntityCollection<WorkFlowEngine> c = new BaseEntityCollection<WorkFlowEngine>();
            foreach (WorkFlowStep step in cStep)
            {
                // The Hashtable is keyed by WorkFlowRunID, so each run is added once. For example,
                // three work items in the same run add that run a single time.
                if (he[step.WorkFlowRunID] == null)
                {
                    WorkFlowEngine workFlowEngine = new WorkFlowEngine();
                    workFlowEngine.WorkFlowRunID = step.WorkFlowRunID;
                    // Each distinct run is loaded separately by its key, one query per run.
                    workFlowEngine.Fill();
                    c.Add(workFlowEngine);
                    he[step.WorkFlowRunID] = true;
                }
            }
            return c;
        }
        /// <summary>
        /// 通过发起人查询相关工作流
        /// </summary>
        /// <param name="sponsor"></param>
        /// <param name="searchType"></param>
        /// <returns></returns>
        public static BaseEntityCollection<WorkFlowEngine> GetWorkFlowEngineBySponsor(IUserInfo sponsor, WorkFlowSearchType searchType)
        {
            BaseEntityCollection<WorkFlowEngine> c = new BaseEntityCollection<WorkFlowEngine>();
            BaseEntityFilterCollection filterSponsor = new BaseEntityFilterCollection();
            // The result is always limited to runs that this user started.
            filterSponsor.Add(new BaseEntityFilter(SponsorID_Member, sponsor.UserID));
            c.Filter.Add(filterSponsor);
            BaseEntityFilterCollection filterCollection;
            BaseEntityFilter filter;
            // All adds no status filter. Working accepts Running or Ready, End accepts either
            // outcome (EndAgree or EndDisaccord), and Abeyance accepts only Abeyance.
            switch (searchType)
            {
                case WorkFlowSearchType.All:
                    break;
                case WorkFlowSearchType.Working:
                    filterCollection = new BaseEntityFilterCollection();
                    filterCollection.Add(new BaseEntityFilter(Status_Member, WorkFlowStatus.Running));

                    filter = new BaseEntityFilter(Status_Member, WorkFlowStatus.Ready);
                    //注意这里，逻辑表达式为逻辑"或"
                    filter.LogicType = BaseEntityLogicType.Or;
                    filterCollection.Add(filter);
                    c.Filter.Add(filterCollection);
                    break;
                case WorkFlowSearchType.End:
                    filterCollection = new BaseEntityFilterCollection();
                    filterCollection.Add(new BaseEntityFilter(Status_Member, WorkFlowStatus.EndAgree));

                    filter = new BaseEntityFilter(Status_Member, WorkFlowStatus.EndDisaccord);
                    //注意这里，逻辑表达式为逻辑"或"
                    filter.LogicType = BaseEntityLogicType.Or;
                    filterCollection.Add(filter);
                    c.Filter.Add(filterCollection);
                    break;
                case WorkFlowSearchType.Abeyance:
                    filterCollection = new BaseEntityFilterCollection();
                    filterCollection.Add(new BaseEntityFilter(Status_Member, WorkFlowStatus.Abeyance));
                    c.Filter.Add(filterCollection);
                    break;
            }
            c.Fill();
            return c;
        }
        /// <summary>
        /// 通过当前操作人的节点标识查询
        /// </summary>
        /// <param name="stepID"></param>
        /// <returns></returns>
        public static WorkFlowEngine GetWorkFlowEngine(Guid stepID)
        {
            WorkFlowStep currentStep = new WorkFlowStep();
            // stepID is a work item's StepRunID, the value StartStep sends as the message
            // parameter, so a message can be traced back to its run.
            currentStep.StepRunID = stepID;
            currentStep.Fill();
            WorkFlowEngine workFlowEngine = new WorkFlowEngine();
            // The run is found through the work item's WorkFlowRunID.
            workFlowEngine.WorkFlowRunID = currentStep.WorkFlowRunID;
            workFlowEngine.Fill();
            return workFlowEngine;
        }
        #endregion
        #region 可扩展的业务类[可修改]

        /// <summary>
        /// One resolved assignee: the user to create a work item for, and whether the assignment
        /// came from a delegated (accredited) actor entry. Because this is a struct, two entries
        /// are equal when both fields match, and the WorkLeast branch relies on that in IndexOf.
        /// </summary>
        private struct ActorInfo
        {
            private string _userID;
            private bool _isAccredit;

            /// <summary>
            /// Used for assignees that come from roles, departments and principals, which are
            /// therefore never marked as delegated.
            /// </summary>
            public ActorInfo(string userID)
                : this(userID, false)
            { 
            }

            public ActorInfo(string userID, bool isAccredit)
            {
                _userID = userID;
                _isAccredit = isAccredit;
            }

            public string UserID
            {
                get { return _userID; }
                set { _userID = value; }
            }

            public bool IsAccredit
            {
                get{return _isAccredit;}
                set { _isAccredit = value; }
            }
        }

		/// <summary>
		/// 提交流程
		/// </summary>
		/// <param name="stepID">节点ID</param>
		/// <param name="auditingStatus">审批状态</param>
		/// <param name="remark">备注</param>
		public void Submit(Guid stepID, WorkFlowAuditingStatus auditingStatus, string remark)
		{
			// Loads the work item by its StepRunID and submits it. New items are attached to this
			// instance's run, so the engine should be the item's own run, as
			// GetWorkFlowEngine(Guid) returns it.
			WorkFlowStep workFlowStep = new WorkFlowStep();
			workFlowStep.StepRunID = stepID;
            workFlowStep.Fill();
            this.Submit(workFlowStep, auditingStatus, remark);
		}
		/// <summary>
		/// 提交流程
		/// </summary>
		/// <param name="workFlowStep">工作流节点</param>
		/// <param name="auditingStatus">审批状态</param>
		/// <param name="remark">备注</param>
		public void Submit( WorkFlowStep workFlowStep, WorkFlowAuditingStatus auditingStatus, string remark )
		{
			// The item is saved as End before WorkFlowStepEndCount is read below, so this
			// submission is already part of those counts.
			workFlowStep.WorkFlowStepStatus = WorkFlowStepStatus.End;
			//设置审批状态
			workFlowStep.WorkFlowAuditingStatus = auditingStatus;
			workFlowStep.Remark = remark;
			workFlowStep.WorkDate = System.DateTime.Now;
			workFlowStep.Update();
			//设置工作流运行状态
			if ( WorkFlowStatus != WorkFlowStatus.Running )
			{
				WorkFlowStatus = WorkFlowStatus.Running;
				base.Update();
			}
			//取得分发标识
			BaseEntityCollection<WorkFlowStep> c = new BaseEntityCollection<WorkFlowStep>();
			BaseEntityFilterCollection farmFilterCollection = new BaseEntityFilterCollection();
            // Loads every other work item created for the same design step in this run, which
            // includes the copies sent to other assignees.
            farmFilterCollection.Add(new BaseEntityFilter(WorkFlowStep.StepID_Member, workFlowStep.StepID));
            farmFilterCollection.Add(new BaseEntityFilter(WorkFlowStep.WorkFlowRunID_Member, workFlowStep.WorkFlowRunID));
            farmFilterCollection.Add(new BaseEntityFilter(WorkFlowStep.StepRunID_Member, workFlowStep.StepRunID, BaseEntityCompareType.NotEqual));
            c.Filter.Add(farmFilterCollection);
			c.Fill();
			//将重复任务设置为"超越"
			foreach ( WorkFlowStep farm in c )
			{
				// Once one assignee has handled the step, the other copies are set to Overleap and
				// saved in one batch. They then no longer match the Working search, which looks
				// only for Ready or Running.
				farm.WorkFlowStepStatus = WorkFlowStepStatus.Overleap;
			}
			c.Save();
			//取得处理结束的节点数量
            BaseEntityCollection<WorkFlowStepEndCount> workFlowStepEndCountCollection = new BaseEntityCollection<WorkFlowStepEndCount>();
            BaseEntityFilterCollection workFlowStepEndCountFilterCollection = new BaseEntityFilterCollection();
            // Reads the end counts recorded for this item's PreviousStepID in this run.
            workFlowStepEndCountFilterCollection.Add(new BaseEntityFilter(WorkFlowStepEndCount.PreviousStepID_Member, workFlowStep.PreviousStepID));
            workFlowStepEndCountFilterCollection.Add(new BaseEntityFilter("workFlowRunID", workFlowStep.WorkFlowRunID));
            workFlowStepEndCountCollection.Filter.Add(workFlowStepEndCountFilterCollection);
            workFlowStepEndCountCollection.Fill();
			//是否完成进入下一步的条件设定
			bool reply = true;
			foreach ( WorkFlowStepEndCount workFlowStepEndCountFarm in workFlowStepEndCountCollection )
			{
				// Any row with EndCount of zero or less stops routing here, and a later Submit of
				// another item checks again. With no rows at all, reply stays true and routing
				// continues.
				if ( workFlowStepEndCountFarm.EndCount <= 0 )
				{
					reply = false;
					break;
				}
			}
			//是否进入下一步
			if ( !reply ) return;
            //取得下一步
			BaseEntityCollection<WorkFlowStepDesign> nextStepDesignCollection = GetNextStepDesign( workFlowStep );

            //如果工作项需要会签，进行会签判断。
            if (workFlowStep.IsAuditing)
            {
                //取得默认同意率
                int auditingSuccessRate = 100;
                //会签判断：如果同意率低，设置工作流结束，并不同意。
                BaseEntityCollection<WorkFlowStepAgreeCount> workFlowStepAgreeCountCollection = new BaseEntityCollection<WorkFlowStepAgreeCount>();
                // The agree-count row for the same PreviousStepID in this run supplies how many
                // finished items agreed and how many ended.
                BaseEntityFilterCollection workFlowStepAgreeCountFilterCollection = new BaseEntityFilterCollection();
                workFlowStepAgreeCountFilterCollection.Add(new BaseEntityFilter(WorkFlowStepAgreeCount.PreviousStepID_Member, workFlowStep.PreviousStepID));
                workFlowStepAgreeCountFilterCollection.Add(new BaseEntityFilter("workFlowRunID", workFlowStep.WorkFlowRunID));
                workFlowStepAgreeCountCollection.Filter.Add(workFlowStepAgreeCountFilterCollection);
                workFlowStepAgreeCountCollection.Fill();
                // Without a row the rate stays at 100, which fails only a next step whose
                // AgreeRate is above 100.
                if (workFlowStepAgreeCountCollection.CurrentObject != null)
                {
                    // This is an integer percentage with the fraction dropped. For example, 2
                    // agreements out of 3 finished items give 200 / 3 = 66.
                    auditingSuccessRate = workFlowStepAgreeCountCollection.CurrentObject.AgreeCount * 100 / workFlowStepAgreeCountCollection.CurrentObject.EndCount;
                }
                foreach (WorkFlowStepDesign workFlowStepDesign in nextStepDesignCollection)
                {
                    // The first next step whose AgreeRate is higher than the rate ends the run.
                    // With 66 against an AgreeRate of 70, an End/Disaccord work item is recorded
                    // for that step, the run becomes EndDisaccord, and no further step is started.
                    if (auditingSuccessRate < workFlowStepDesign.AgreeRate)
                    {
                        WorkFlowStep newWorkFlowStepDesign = new WorkFlowStep();
                        newWorkFlowStepDesign.StepRunID = Coordinator.NewGuid();
                        newWorkFlowStepDesign.StepID = workFlowStepDesign.StepID;
                        newWorkFlowStepDesign.PreviousStepID = workFlowStep.StepID;
                        newWorkFlowStepDesign.WorkFlowRunID = this.workFlowRunID;
                        newWorkFlowStepDesign.ActorID = string.Empty;
                        newWorkFlowStepDesign.IsAccredit = false;

                        newWorkFlowStepDesign.WorkFlowStepStatus = WorkFlowStepStatus.End;
                        newWorkFlowStepDesign.WorkFlowAuditingStatus = WorkFlowAuditingStatus.Disaccord;

                        newWorkFlowStepDesign.Insert();

                        WorkFlowStatus = WorkFlowStatus.EndDisaccord;
                        base.Update();
                        return;
                    }
                }
            }

            // Every selected next step is handled by its type. Several steps can be selected, so
            // one submission may open several branches.
            foreach (WorkFlowStepDesign workFlowStepDesign in nextStepDesignCollection)
            {
                switch (workFlowStepDesign.WorkFlowStepType)
                {
                    case WorkFlowStepType.Start:
                        //函数不可能到达这种情况
                        break;
                    case WorkFlowStepType.End:
                        //插入结束节点："同意"
                        WorkFlowStep newWorkFlowStepDesign = new WorkFlowStep();
                        // Reaching the End step records a finished work item without an actor and
                        // marks the run EndAgree.
                        newWorkFlowStepDesign.StepRunID = Coordinator.NewGuid();
                        newWorkFlowStepDesign.StepID = workFlowStepDesign.StepID;
                        newWorkFlowStepDesign.PreviousStepID = workFlowStep.StepID;
                        newWorkFlowStepDesign.WorkFlowRunID = this.workFlowRunID;
                        newWorkFlowStepDesign.ActorID = string.Empty;
                        newWorkFlowStepDesign.IsAccredit = false;

                        newWorkFlowStepDesign.WorkFlowStepStatus = WorkFlowStepStatus.End;
                        newWorkFlowStepDesign.WorkFlowAuditingStatus = WorkFlowAuditingStatus.Unknown;

                        newWorkFlowStepDesign.Insert();

                        WorkFlowStatus = WorkFlowStatus.EndAgree;
                        base.Update();
                        break;
                    case WorkFlowStepType.Normal:
                        // A Normal step gets new work items for its assignees, and the person who
                        // just submitted is named as the message sender.
                        this.StartStep(workFlowStepDesign, workFlowStep.StepID, workFlowStep.ActorID);
                        break;
                    case WorkFlowStepType.OrSplit:
                        // Routing steps need no person. StartStep creates their items with the
                        // sponsor as sender, and the item it returns is submitted at once, so
                        // control recurses through chains of splits and joins until it reaches
                        // Normal or End steps.
                        Submit(this.StartStep(workFlowStepDesign, workFlowStep.StepID, string.Empty), WorkFlowAuditingStatus.Unknown, string.Empty);
                        break;
                    case WorkFlowStepType.OrJoin:
                        Submit(this.StartStep(workFlowStepDesign, workFlowStep.StepID, string.Empty), WorkFlowAuditingStatus.Unknown, string.Empty);
                        break;
                    case WorkFlowStepType.AndSplit:
                        Submit(this.StartStep(workFlowStepDesign, workFlowStep.StepID, string.Empty), WorkFlowAuditingStatus.Unknown, string.Empty);
                        break;
                    case WorkFlowStepType.AndJoin:
                        Submit(this.StartStep(workFlowStepDesign, workFlowStep.StepID, string.Empty), WorkFlowAuditingStatus.Unknown, string.Empty);
                        break;
                }
            }
        }
        /// <summary>
        /// 取得工作流的处理历程
        /// </summary>
        /// <returns></returns>
        public BaseEntityCollection<WorkFlowStep> GetSubmitWorkFlowStep()
        {
            BaseEntityCollection<WorkFlowStep> workFlowStepColleciton = new BaseEntityCollection<WorkFlowStep>();
            BaseEntityFilterCollection workFlowStepFilterCollection = new BaseEntityFilterCollection();
            // This is the run's history: only finished items of this run, oldest first by AutoID.
            // Items set to Overleap are left out.
            workFlowStepFilterCollection.Add(new BaseEntityFilter(WorkFlowStep.WorkFlowRunID_Member, this.WorkFlowRunID));
            workFlowStepFilterCollection.Add(new BaseEntityFilter(WorkFlowStep.Status_Member, WorkFlowStepStatus.End));
            workFlowStepColleciton.Filter.Add(workFlowStepFilterCollection);
            workFlowStepColleciton.Order.Add(WorkFlowStep.AutoID_Member, BaseEntitySortType.ASC);
            workFlowStepColleciton.Fill();
            return workFlowStepColleciton;
        }

		/// <summary>
		/// 取得下一步节点
		/// </summary>
		/// <param name="currentStep">当前工作项设置</param>
		/// <returns></returns>
		private BaseEntityCollection<WorkFlowStepDesign> GetNextStepDesign( WorkFlowStep currentStep )
		{
            //找到当前工作项
            WorkFlowStepDesign currentWorkFlowStepDesign = new WorkFlowStepDesign();
            // Loads the design of the step just finished; its StepID keys the branch conditions.
            currentWorkFlowStepDesign.StepID = currentStep.StepID;
            currentWorkFlowStepDesign.Fill();
			//取得当前节点的条件分支
			BaseEntityCollection<WorkFlowCondition> _workFlowConditionCollection = new BaseEntityCollection<WorkFlowCondition>();
			BaseEntityFilterCollection _workFlowConditionFilterCollection = new BaseEntityFilterCollection();
            _workFlowConditionFilterCollection.Add(new BaseEntityFilter(WorkFlowCondition.StepID_Member, currentWorkFlowStepDesign.StepID));
            _workFlowConditionCollection.Filter.Add(_workFlowConditionFilterCollection);
            // Sorting by NextStepID first keeps the conditions of each target step together, and
            // OrderNo fixes their order inside a group. The loop below depends on this grouping to
            // detect where one target ends.
            _workFlowConditionCollection.Order.Add(WorkFlowCondition.NextStepID_Member, BaseEntitySortType.ASC);
            _workFlowConditionCollection.Order.Add(WorkFlowCondition.OrderNo_Member, BaseEntitySortType.ASC);
            _workFlowConditionCollection.Fill();
			//实例化下一步工作项集合
			BaseEntityCollection<WorkFlowStepDesign> workFlowStepDesignColleciton = new BaseEntityCollection<WorkFlowStepDesign>();
			// _id holds the target step of the group being built, starting with the first
			// condition's target.
			Guid _id = _workFlowConditionCollection.CurrentObject == null ? Guid.Empty : _workFlowConditionCollection.CurrentObject.NextStepID;
			// sqlWhere collects the condition text of the current group.
			string sqlWhere = string.Empty;
			//将所有的下一步操作记录遍历
			for ( int i = 0; i <= _workFlowConditionCollection.Count; i++ )
			{
				// The loop runs one extra time, when i equals Count, with no condition, and that
				// pass closes the last group.
				WorkFlowCondition workFlowCondition = null;
				//判等，大补发转到表的最后一行不存在的数据行
				if ( i < _workFlowConditionCollection.Count )
				{
					workFlowCondition = _workFlowConditionCollection[ i ];
				}
				//如果出现分支的时候将sql语句追加到上一分支的条件后面，注意逻辑关系表达式的优先级
				if ( ( workFlowCondition == null ) || ( _id != workFlowCondition.NextStepID ) )
				{
					// When the target changes or the list ends, the finished group is tested
					// against the form record. The row of the view whose key column equals
					// keyValue must also satisfy the group's text.
					sqlWhere = string.Format( "Select 1 From {0} Where ({1} = '{2}') AND ({3})", viewName, fieldName, EscapeSqlValue( keyValue ), sqlWhere );
					//如果数据库中存在满足条件的记录，将下一分支加入到工作项集合中
					if ( DataService.Current.GetDataTable( sqlWhere, new object[ 0 ] ).Rows.Count > 0 )
					{
						WorkFlowStepDesign nextWorkFlowStepDesign = new WorkFlowStepDesign();
						// Only targets whose query returns at least one row are loaded and added
						// to the result.
						nextWorkFlowStepDesign.StepID = _id;
						nextWorkFlowStepDesign.Fill();
						workFlowStepDesignColleciton.Add( nextWorkFlowStepDesign );
					}
					//最后一个时不需要生成新的过滤条件序列
					if ( i == _workFlowConditionCollection.Count ) break;
					// Clears the text and switches to the new target before this row's own
					// condition is appended below.
					sqlWhere = string.Empty;
					_id = workFlowCondition.NextStepID;
				}
				//生成sql：没有条件则转向无条件分支
				if ( string.IsNullOrEmpty( sqlWhere ) )
				{
					// Example: the rows (A: Amount > 100), (A: AND Type = X) and (B: no field)
					// build Amount > '100' and then Amount > '100' AND Type = 'X' for A. At i=2
					// the target changes, so A is tested, and B starts empty, falls back to 1=1
					// and is tested at i=3.
					if ( !string.IsNullOrEmpty( workFlowCondition.FieldName ) )
					{
						// The first condition of a group starts the text, and a condition with an
						// empty FieldName adds nothing.
						sqlWhere = string.Format( "{0} {1} '{2}'", workFlowCondition.FieldName, workFlowCondition.CompareType, EscapeSqlValue( workFlowCondition.CompareValue ) );
					}
				}
				else
				{
					if ( !string.IsNullOrEmpty( workFlowCondition.FieldName ) )
					{
						// Later conditions are appended with their own LogicType. Values are
						// quoted through EscapeSqlValue, while field names, compare types and
						// logic types are written as stored.
						sqlWhere = string.Format( " {0} {1} {2} {3} '{4}'", sqlWhere, workFlowCondition.LogicType, workFlowCondition.FieldName, workFlowCondition.CompareType, EscapeSqlValue( workFlowCondition.CompareValue ) );
					}
				}
				// A group whose rows have no field names ends up as 1=1. That branch passes
				// whenever the form record exists in the view.
				if ( string.IsNullOrEmpty( sqlWhere ) )
					sqlWhere = "1=1";
			}
			return workFlowStepDesignColleciton;
		}

		/// <summary>
		/// 转义SQL字符串常量中的单引号
		/// </summary>
		/// <param name="value">值</param>
		private static string EscapeSqlValue( object value )
		{
			// Convert.ToString turns null into an empty string and formats other values with
			// ToString. Each single quote is doubled, so O'Neil becomes O''Neil and the value
			// stays inside its quoted literal.
			string text = Convert.ToString( value );
			return text == null ? string.Empty : text.Replace( "'", "''" );
		}

		/// <summary>
		/// 启动一个节点工作项
		/// </summary>
		/// <param name="stepDesign">当前工作项</param>
		/// <param name="previousStepIDDesign">前一个工作项标识</param>
        /// <param name="submitUserID">系统提交人（如果不是通过系统提交的工作项，为空）</param>
		/// <returns></returns>
		private WorkFlowStep StartStep( WorkFlowStepDesign stepDesign, Guid previousStepIDDesign, string submitUserID )
		{
            // Work items started from routing steps pass no submitter, so the run's sponsor is
            // named as the message sender.
            if (string.IsNullOrEmpty(submitUserID)) submitUserID = this.SponsorID;
			// This ends up holding the last item created in the loop, and it stays null when
			// GetActor returns no one.
			WorkFlowStep farmFirst = null;
			// One work item is created per entry returned by GetActor, so an entry that appears
			// twice produces two items.
			foreach ( ActorInfo actorInfo in GetActor( stepDesign ) )
			{
				//增加工作流
				WorkFlowStep farm = new WorkFlowStep();
				farm.StepRunID = Coordinator.NewGuid();
				farm.StepID = stepDesign.StepID;
				farm.PreviousStepID = previousStepIDDesign;
                farm.WorkFlowRunID = workFlowRunID;
				farm.ActorID = actorInfo.UserID;
                farm.IsAccredit = actorInfo.IsAccredit;
				// New items start as Ready and Unknown until their assignee submits them.
				farm.WorkFlowStepStatus = WorkFlowStepStatus.Ready;
				farm.WorkFlowAuditingStatus = WorkFlowAuditingStatus.Unknown;
				farm.Insert();
                // Each assignee gets a message whose text is the run title and whose parameter is
                // the new StepRunID. That is the key that Submit(Guid) and GetWorkFlowEngine(Guid)
                // take.
                SendMessage( messageFlowID, string.Format( "{0}", Title ), string.Format( "{0}", farm.StepRunID ), submitUserID, actorInfo.UserID );
				farmFirst = farm;
			}
			return farmFirst;
		}
		/// <summary>
		/// 取得节点的所有分发列表
		/// </summary>
		/// <param name="stepDesign">节点</param>
		private List<ActorInfo> GetActor( WorkFlowStepDesign stepDesign )
		{
			BaseEntityCollection<WorkFlowActor> workFlowActorCollection = new BaseEntityCollection<WorkFlowActor>();
			BaseEntityFilterCollection workFlowActorFilterCollection = new BaseEntityFilterCollection();
            workFlowActorFilterCollection.Add(new BaseEntityFilter(WorkFlowActor.StepID_Member, stepDesign.StepID));
            workFlowActorCollection.Filter.Add(workFlowActorFilterCollection);
            BaseEntityFilterCollection normalActorFilterCollect = new BaseEntityFilterCollection();
            // Plain actor entries, with IsAccredit false, apply at any time.
            normalActorFilterCollect.Add(new BaseEntityFilter(WorkFlowActor.IsAccredit_Member, false));
            workFlowActorFilterCollection.Group.Add(normalActorFilterCollect);

            BaseEntityFilterCollection accreditActorFilterCollect = new BaseEntityFilterCollection();
            accreditActorFilterCollect.Add(new BaseEntityFilter(WorkFlowActor.IsAccredit_Member,true));
            // Delegated entries count only while now lies between AccreditStartDate and
            // AccreditEndDate, both ends included. This group carries LogicType Or, which joins it
            // to the plain entries as an alternative.
            accreditActorFilterCollect.Add(new BaseEntityFilter(WorkFlowActor.AccreditStartDate_Member,DateTime.Now, BaseEntityCompareType.LessEqual));
            accreditActorFilterCollect.Add(new BaseEntityFilter(WorkFlowActor.AccreditEndDate_Member,DateTime.Now, BaseEntityCompareType.MoreEqual));
            accreditActorFilterCollect.LogicType = BaseEntityLogicType.Or;
            workFlowActorFilterCollection.Group.Add(accreditActorFilterCollect);
			workFlowActorCollection.Fill();
            List<ActorInfo> collection = new List<ActorInfo>();
			//找到所有的参与人
			foreach ( WorkFlowActor workFlowActor in workFlowActorCollection )
            {
				// Each actor entry is expanded to user IDs by its type. A user is taken as is, a
				// role becomes all its members, a department becomes its users in DeptUser, and a
				// principal becomes the head of the sponsor's department or of the named
				// department. Unknown types add nobody.
				switch ( workFlowActor.WorkFlowActorType )
				{
					case WorkFlowActorType.User:
                        // Only direct user entries keep their delegation flag.
                        collection.Add(new ActorInfo(workFlowActor.ActorID, workFlowActor.IsAccredit));
						break;
					case WorkFlowActorType.Role:
                        BaseEntityCollection<UserRoleRelation> userRoleRelationCollection = new BaseEntityCollection<UserRoleRelation>();
						BaseEntityFilterCollection workFlowRoleFilterCollection = new BaseEntityFilterCollection();
                        workFlowRoleFilterCollection.Add(new BaseEntityFilter(UserRoleRelation.RoleID_Member, workFlowActor.ActorID));
                        userRoleRelationCollection.Filter.Add(workFlowRoleFilterCollection);
                        userRoleRelationCollection.Fill();
						foreach ( UserRoleRelation row in userRoleRelationCollection )
						{
                            collection.Add(new ActorInfo(row.UserID));
						}
						break;
					case WorkFlowActorType.Deptment:
                        foreach ( string id in FindUserOfDept( workFlowActor.ActorID ) )
						{
                            collection.Add(new ActorInfo(id));
						}
						break;
					case WorkFlowActorType.PrincipalOfSponsor:
						string principalOfSponsorID = FindPrincipalOfSponsor();
                        // Skipped when no principal is found, so an empty ID never becomes an
                        // assignee.
                        if (!string.IsNullOrEmpty( principalOfSponsorID ) )
						{
                            collection.Add(new ActorInfo(principalOfSponsorID));
						}
						break;
					case WorkFlowActorType.PrincipalOfDeptment:
						string principalOfDeptmentID = this.FindPrincipalOfDeptment( workFlowActor.ActorID );
                        if (!string.IsNullOrEmpty( principalOfDeptmentID ) )
						{
                            collection.Add(new ActorInfo(principalOfDeptmentID));
						}
						break;
					default:
						break;
				}
			}
            //节点类型
            List<ActorInfo> result = new List<ActorInfo>();
            // The distribute type decides which candidates get the work. All keeps every
            // candidate, including duplicates when one user is reached through several entries.
            switch (stepDesign.WorkFlowDistributeType)
            {
                case WorkFlowDistributeType.All:
                    result = collection;
                    break;
                case WorkFlowDistributeType.Random:
                    // Random picks ActorCount distinct candidates by position. The Hashtable
                    // rejects positions already drawn, so the loop repeats until enough different
                    // ones are found; for example, 5 candidates and ActorCount 2 yield two
                    // distinct entries.
                    if (collection.Count > stepDesign.ActorCount)
                    {
                        Random random = new Random(DateTime.Now.Second);
                        Hashtable hashTable = new Hashtable();
                        do
                        {
                            // The upper bound of Next is exclusive, so index runs from 0 to Count
                            // - 1.
                            int index =random.Next(0, collection.Count);
                            if (hashTable[index] == null)
                            {
                                hashTable[index] = true;
                                result.Add(collection[index]);
                            }
                        } while (result.Count < stepDesign.ActorCount);
                    }
                    break;
                case WorkFlowDistributeType.WorkLeast:
                    if (collection.Count > stepDesign.ActorCount)
                    {
                        // WorkLeast prefers the candidates with the lowest workload, reading
                        // ActorWorkCount rows sorted ascending by WorkCount.
                        BaseEntityCollection<ActorWorkCount> actorWorkCountCollection = new BaseEntityCollection<ActorWorkCount>();
                        BaseEntityFilterCollection  actorWorkCountFilter= new BaseEntityFilterCollection();
                        foreach (ActorInfo actorInfo in collection)
                        {
                            actorWorkCountFilter.Add(new BaseEntityFilter(ActorWorkCount.ActorID_Member, actorInfo.UserID) { LogicType = BaseEntityLogicType.Or });
                        }
                        actorWorkCountCollection.Filter.Add(actorWorkCountFilter);
                        actorWorkCountCollection.Order.Add(ActorWorkCount.WorkCount_Member, BaseEntitySortType.ASC);
                        actorWorkCountCollection.Fill();
                        //工作量少的人员集合
                        int eqLeastCount=(stepDesign.ActorCount > actorWorkCountCollection.Count ? actorWorkCountCollection.Count : stepDesign.ActorCount);
                        for (int i = 0; i < eqLeastCount; i++)
                        {
                            // MoveNext advances CurrentObject, so each pass reads the next-lowest
                            // workload, and every candidate entry with that user ID is added.
                            string userID = actorWorkCountCollection.CurrentObject.ActorID;
                            foreach (ActorInfo actor in collection)
                            {
                                if (string.Compare(userID, actor.UserID) == 0)
                                {
                                    result.Add(actor);
                                }
                            }
                            actorWorkCountCollection.MoveNext();
                        }
                        //补足工作量少的人数集合
                        eqLeastCount = stepDesign.ActorCount - actorWorkCountCollection.Count;
                        int count = 0;
                        foreach (ActorInfo actor in collection)
                        {
                            // IndexOf compares ActorInfo values field by field, so a candidate
                            // already chosen is skipped.
                            if (result.IndexOf(actor) < 0 && count < eqLeastCount)
                            {
                                 result.Add(actor);
                                 count++;
                            }
                            if (count >= eqLeastCount)
                            {
                                break;
                            }
                        }
                    }
                    break;
            }
            return result;
		}

		/// <summary>
		/// 取得该部门所有的人员
		/// </summary>
		/// <param name="deptID"></param>
		private List<string> FindUserOfDept( string deptID )
		{
			List<string> list = new List<string>();
			// Scans the whole DeptUser list. Entries flagged IsUser whose ParentID equals deptID
			// are the members, compared with String.Compare, which is case-sensitive.
			foreach ( object obj in DeptUser )
			{
				IDeptUser deptUser = obj as IDeptUser;
				//取得部门人员集合
				if ( deptUser.IsUser && ( String.Compare( deptUser.ParentID, deptID ) == 0 ) )
				{
					list.Add( deptUser.ItemID );
				}
			}
			return list;
		}
		/// <summary>
		/// 找到发起人部门的专管员
		/// </summary>
		private string FindPrincipalOfSponsor()
		{
			string sponsorDeptID = string.Empty;
			// Finds the sponsor among the user entries and takes its ParentID as the department;
			// the first match wins.
			foreach ( object obj in DeptUser )
			{
				IDeptUser deptUser = obj as IDeptUser;
				//取得工作流发起人所在部门
				if ( deptUser.IsUser && ( String.Compare( deptUser.ItemID, sponsorID ) == 0 ) )
				{
					sponsorDeptID = deptUser.ParentID;
					break;
				}
			}
			// The principal of that department is then resolved the same way as for a named
			// department.
			return FindPrincipalOfDeptment( sponsorDeptID );
		}
		/// <summary>
		/// 找到指定单位的专管员
		/// </summary>
		/// <param name="deptID">部门ID</param>
		private string FindPrincipalOfDeptment( string deptID )
		{
			string principalOfDeptmentID = string.Empty;
			// Among entries that are not users, the one whose ItemID matches supplies PrincipalID.
			// The loop has no break, so the last match wins, and no match returns an empty string,
			// which GetActor skips.
			foreach ( object obj in DeptUser )
			{
				IDeptUser deptUser = obj as IDeptUser;
				//有单位就指定到该单位，如果没有则不指定
				if ( deptUser.IsUser == false && ( String.Compare( deptUser.ItemID, deptID ) == 0 ) )
				{
					principalOfDeptmentID = deptUser.PrincipalID;
				}
			}
			return principalOfDeptmentID;
		}

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="messageFlowID"></param>
        /// <param name="detailInformation"></param>
        /// <param name="parameter"></param>
        /// <param name="sender"></param>
        /// <param name="receiver"></param>
        private void SendMessage(string messageFlowID, string detailInformation, string parameter, string sender, string receiver)
        {
            // Builds the message record field by field, stamps SendDate with the current time and
            // hands the record to MessageFlowManager in one call.
            MessageFlowRun messageFlowRun = new MessageFlowRun();
            messageFlowRun.MessageFlowID = messageFlowID;
            messageFlowRun.DetailInformation = detailInformation;
            messageFlowRun.Receiver = receiver;
            messageFlowRun.ParameterValue = parameter;
            messageFlowRun.Sender = sender;
            messageFlowRun.SendDate = DateTime.Now;
            MessageFlowManager.SendMessage(messageFlowRun)
            ;
        }

        #endregion
    }
}
