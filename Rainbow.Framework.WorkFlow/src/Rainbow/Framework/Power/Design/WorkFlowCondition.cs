/*
 * Describes one transfer condition between two workflow steps in the designer, as a BaseEntity
 * built on "WorkFlowCondition" and "vWorkFlowCondition". StepID and NextStepID name the step the
 * condition leaves from and the step it leads to, and OrderNo orders the conditions. LogicType,
 * ItemID, CompareType and CompareValue hold the comparison as plain strings. The caption, field,
 * table and view names are flagged IsTable = false. There is no logic here to evaluate a
 * condition.
 */
using System;

using Rainbow.Framework.Data;

namespace Rainbow.Framework.Power.Design
{
    /// <summary>
    /// 工作流设计器环节流转条件定义类
    /// </summary>
    public class WorkFlowCondition : Rainbow.Framework.ORM.BaseEntity
    {

        #region 私有字段

        /// <summary>
        /// AutoID is the key here, marked both Primary and Increment, as in WorkFlowActor.
        /// </summary>
        private int autoID = 0;
        /// <summary>
        /// Both step IDs start as Guid.Empty and are plain values, with no check that they differ
        /// or exist.
        /// </summary>
        private Guid stepID = new Guid();
        private Guid nextStepID = new Guid();
        /// <summary>
        /// This is an ordering number only; nothing here sorts by it or rejects duplicates, so two
        /// conditions may share a value.
        /// </summary>
        private int orderNo = 0;
        /// <summary>
        /// logicType, compareType and compareValue are free strings. No parsing or validation
        /// happens in this class, and the empty string is the default.
        /// </summary>
        private string logicType = String.Empty;
        /// <summary>
        /// itemID is stored, while the three fields after it (itemCaption, fieldName and
        /// tableCaption) are flagged IsTable = false in their attributes.
        /// </summary>
        private string itemID = String.Empty;
        private string itemCaption = String.Empty;
        private string fieldName = String.Empty;
        private string tableCaption = String.Empty;
        /// <summary>
        /// Backs RealViewName, following the same naming as WorkFlowDesign.
        /// </summary>
        private string viewName = String.Empty;
        private string compareType = String.Empty;
        private string compareValue = String.Empty;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public WorkFlowCondition() : base("WorkFlowCondition", "vWorkFlowCondition")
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
        ///	环节ID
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
        ///	下个环节ID
        /// </summary>
        [DataServiceDescription("nextStepID", Primary = false, Increment = false, IsTable = true)]
        public Guid NextStepID
        {
            // NextStepID sits beside StepID in the same entity, so one condition links exactly one
            // pair of steps.
            get
            {
                return this.nextStepID;
            }
            set
            {
                this.nextStepID = value;
            }
        }

        /// <summary>
        ///	顺序号
        /// </summary>
        [DataServiceDescription("orderNo", Primary = false, Increment = false, IsTable = true)]
        public int OrderNo
        {
            get
            {
                return this.orderNo;
            }
            set
            {
                this.orderNo = value;
            }
        }

        /// <summary>
        ///	逻辑运算类型
        /// </summary>
        [DataServiceDescription("logicType", Primary = false, Increment = false, IsTable = true)]
        public string LogicType
        {
            // The setter accepts any string, including null.
            get
            {
                return this.logicType;
            }
            set
            {
                this.logicType = value;
            }
        }

        /// <summary>
        ///	数据项ID
        /// </summary>
        [DataServiceDescription("itemID", Primary = false, Increment = false, IsTable = true)]
        public string ItemID
        {
            get
            {
                return this.itemID;
            }
            set
            {
                this.itemID = value;
            }
        }

        /// <summary>
        ///	数据项说明
        /// </summary>
        [DataServiceDescription("itemCaption", Primary = false, Increment = false, IsTable = false)]
        public string ItemCaption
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
        ///	字段名
        /// </summary>
        [DataServiceDescription("fieldName", Primary = false, Increment = false, IsTable = false)]
        public string FieldName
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
        ///	数据表名
        /// </summary>
        [DataServiceDescription("tableCaption", Primary = false, Increment = false, IsTable = false)]
        public string TableCaption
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
        ///	视图名
        /// </summary>
        [DataServiceDescription("viewName", Primary = false, Increment = false, IsTable = false)]
        public string RealViewName
        {
            // The property is RealViewName even though the field and attribute say viewName. Use
            // ViewName_Member, which holds "RealViewName", to refer to it by name.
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
        ///	比较类型
        /// </summary>
        [DataServiceDescription("compareType", Primary = false, Increment = false, IsTable = true)]
        public string CompareType
        {
            get
            {
                return this.compareType;
            }
            set
            {
                this.compareType = value;
            }
        }

        /// <summary>
        ///	用来比较的值
        /// </summary>
        [DataServiceDescription("compareValue", Primary = false, Increment = false, IsTable = true)]
        public string CompareValue
        {
            // Kept as text whatever the type of the item it is compared with; this class does no
            // conversion.
            get
            {
                return this.compareValue;
            }
            set
            {
                this.compareValue = value;
            }
        }

        #endregion

        #region 属性标识名称

        /// <summary>
        /// Each string names one of the twelve attributed properties. ViewName_Member is the one
        /// whose value differs from its own name.
        /// </summary>
        public static string AutoID_Member = "AutoID";
        public static string StepID_Member = "StepID";
        public static string NextStepID_Member = "NextStepID";
        public static string OrderNo_Member = "OrderNo";
        public static string LogicType_Member = "LogicType";
        public static string ItemID_Member = "ItemID";
        public static string ItemCaption_Member = "ItemCaption";
        public static string FieldName_Member = "FieldName";
        public static string TableCaption_Member = "TableCaption";
        public static string ViewName_Member = "RealViewName";
        public static string CompareType_Member = "CompareType";
        public static string CompareValue_Member = "CompareValue";
        #endregion

    }
}
