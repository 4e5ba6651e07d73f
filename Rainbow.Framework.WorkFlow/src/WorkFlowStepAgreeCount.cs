/*
 * Holds a PreviousStepID together with two ints, AgreeCount and EndCount, as a BaseEntity built on
 * the names WorkFlowStepRun and vWorkFlowStepAgreeCount. Only PreviousStepID is flagged IsTable =
 * true, the two counts are flagged false, and no property is flagged Primary.
 */
using System;
using Rainbow.Framework.ORM;
using Rainbow.Framework.Data;

namespace Rainbow.Framework.WorkFlow
{
    public class WorkFlowStepAgreeCount : BaseEntity
    {
        /// <summary>
        /// One name string per property, each equal to that property's name.
        /// </summary>
        public static string PreviousStepID_Member = "PreviousStepID";
        public static string AgreeCount_Member = "AgreeCount";
        public static string EndCount_Member = "EndCount";

        private Guid previousStepID = Guid.Empty;

        [DataServiceDescription("previousStepID", Primary = false, Increment = false, IsTable = true)]
        public Guid PreviousStepID
        {
            get { return previousStepID; }
            set { previousStepID = value; }
        }

        /// <summary>
        /// Both counts start at 0 until a value is assigned.
        /// </summary>
        private int agreeCount = 0;

        [DataServiceDescription("agreeCount", Primary = false, Increment = false, IsTable = false)]
        public int AgreeCount
        {
            get { return agreeCount; }
            set { agreeCount = value; }
        }

        private int endCount = 0;

        [DataServiceDescription("endCount", Primary = false, Increment = false, IsTable = false)]
        public int EndCount
        {
            get { return endCount; }
            set { endCount = value; }
        }

        public WorkFlowStepAgreeCount()
            : base("WorkFlowStepRun", "vWorkFlowStepAgreeCount")
        {
        }
    }
}
