/*
 * Holds a PreviousStepID and StepID pair with an EndCount int, as a BaseEntity built on the names
 * WorkFlowStepRun and vWorkFlowStepEndCount. Both Guids are flagged IsTable = true and start as
 * Guid.Empty; EndCount is flagged false and starts at 0, and no property is flagged Primary.
 */
using System;
using Rainbow.Framework.ORM;
using Rainbow.Framework.Data;

namespace Rainbow.Framework.WorkFlow
{
    public class WorkFlowStepEndCount : BaseEntity
    {
        /// <summary>
        /// One name string per property, each equal to that property's name.
        /// </summary>
        public static string PreviousStepID_Member = "PreviousStepID";
        public static string StepID_Member = "StepID";
        public static string EndCount_Member = "EndCount";

        private Guid previousStepID = Guid.Empty;

        [DataServiceDescription("previousStepID", Primary = false, Increment = false, IsTable = true)]
        public Guid PreviousStepID
        {
            get { return previousStepID; }
            set { previousStepID = value; }
        }

        private Guid stepID = Guid.Empty;

        [DataServiceDescription("stepID", Primary = false, Increment = false, IsTable = true)]
        public Guid StepID
        {
            get { return stepID; }
            set { stepID = value; }
        }

        private int endCount = 0;

        [DataServiceDescription("endCount", Primary = false, Increment = false, IsTable = false)]
        public int EndCount
        {
            get { return endCount; }
            set { endCount = value; }
        }

        public WorkFlowStepEndCount()
            : base("WorkFlowStepRun", "vWorkFlowStepEndCount")
        {
        }
    }
}
