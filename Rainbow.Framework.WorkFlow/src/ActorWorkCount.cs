/*
 * Describes one row of an actor's unfinished-work tally as a BaseEntity. The constructor hands
 * BaseEntity the names "WorkFlowStepRun" and "vActorWorkCount", and two attributed properties
 * carry the actor's ID and its count.
 */
using System;

using Rainbow.Framework.Data;

namespace Rainbow.Framework.WorkFlow
{

    /// <summary>
    /// 参与者未完成工作统计
    /// </summary>
    public	class ActorWorkCount : Rainbow.Framework.ORM.BaseEntity
    {

        #region 私有字段

        private string actorID = String.Empty;
        private int workCount = 0;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public ActorWorkCount() : base( "WorkFlowStepRun", "vActorWorkCount" )
        {
        }

        #endregion

        #region 公有属性

        /// <summary>
        /// ActorID is flagged IsTable = true, while WorkCount below is flagged false, so the two
        /// properties are described differently to the data layer.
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

        [DataServiceDescription("workCount", Primary = false, Increment = false, IsTable = false)]
        public int WorkCount
        {
            get
            {
                return this.workCount;
            }
            set
            {
                this.workCount = value;
            }
        }

        #endregion

        #region 属性标识名称

        /// <summary>
        /// Hold the property names as strings for code that refers to a member by name.
        /// </summary>
        public static string ActorID_Member = "ActorID";
        public static string WorkCount_Member = "WorkCount";

        #endregion

    }

}
