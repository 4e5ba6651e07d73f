using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using Rainbow.Framework.Common;
using Rainbow.Framework.Data;
using Rainbow.Framework.MessageFlow;
using Rainbow.Framework.ORM;
using Rainbow.Framework.WorkFlow;
using Rainbow.Framework.WorkFlow.Design;
using Xunit;

namespace Ralletra.Tests.Framework
{
    public class DataServiceTests : SQLiteDatabaseTest
    {
        [Fact]
        public void ConnectsThroughTheDefaultSettingOfAppConfigAndRunsParameterizedSql()
        {
            string configPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");
            try
            {
                // No "default" entry: the connection is refused.
                DataService.ConfigPath = configPath;
                Exception missing = Assert.ThrowsAny<Exception>(() => DataService.ConnectionDB("default"));
                Assert.Contains("未配置数据源连接", missing.Message);

                AppConfig config = new AppConfig();
                SQLiteConnectionSetting setting = new SQLiteConnectionSetting();
                setting.DataSource = DatabasePath;
                config.ConnectionSettings["default"] = setting;
                config.Save(configPath);
                DataService.ConnectionSetting = null;
                DbConnection connection = DataService.ConnectionDB();
                Assert.Equal(ConnectionState.Open, connection.State);
                connection.Close();

                int inserted = DataService.Current.ExecuteSQL(
                    "INSERT INTO PowerInfo (powerID, powerName, orderNo, isPower, isVisible) VALUES ({0}, {1}, {2}, {3}, {4})",
                    "P1", "客户档案", 3, true, false);
                Assert.Equal(1, inserted);

                DataTable table = DataService.Current.GetDataTable(
                    "SELECT powerName, orderNo, isPower, isVisible FROM PowerInfo WHERE powerID = {0} AND isPower = {1}", "P1", true);
                DataRow row = Assert.Single(table.Rows.Cast<DataRow>());
                Assert.Equal("客户档案", row["powerName"]);
                Assert.Equal(3, row["orderNo"]);
                Assert.Equal(true, row["isPower"]);
                Assert.Equal(false, row["isVisible"]);
            }
            finally
            {
                File.Delete(configPath);
            }
        }

        [Fact]
        public void EntitiesAreInsertedFilledUpdatedSavedAndDeletedAndListedThroughFiltersSortsAndRelations()
        {
            Guid workFlowID = Guid.NewGuid();
            WorkFlowStepDesign check = NewStep(workFlowID, "审核", WorkFlowStepType.Normal, "经理");
            check.IsAuditing = true;
            check.AgreeRate = 60;
            Assert.True(check.Insert());
            Assert.True(check.AutoID > 0);

            WorkFlowStepDesign read = new WorkFlowStepDesign();
            read.StepID = check.StepID;
            read.Fill();
            Assert.Equal("审核", read.StepName);
            Assert.Equal(workFlowID, read.WorkFlowID);
            Assert.Equal(WorkFlowStepType.Normal, read.WorkFlowStepType);
            Assert.True(read.IsAuditing);
            Assert.Equal(60, read.AgreeRate);
            Assert.Equal(check.AutoID, read.AutoID);

            read.StepName = "复核";
            read.Update();
            WorkFlowStepDesign start = NewStep(workFlowID, "开始", WorkFlowStepType.Start, null);
            Assert.False(start.Exists());
            start.Save();
            Assert.True(start.Exists());
            start.Remark = "发起";
            start.Save();
            WorkFlowStepDesign end = NewStep(workFlowID, "结束", WorkFlowStepType.End, "");
            end.Insert();
            NewStep(Guid.NewGuid(), "其他流程的复核", WorkFlowStepType.Normal, null).Insert();

            // This design's steps whose name holds 核 or whose remark is blank, newest first.
            BaseEntityCollection<WorkFlowStepDesign> steps = new BaseEntityCollection<WorkFlowStepDesign>();
            BaseEntityFilterCollection ofDesign = new BaseEntityFilterCollection();
            ofDesign.Add(new BaseEntityFilter(WorkFlowStepDesign.WorkFlowID_Member, workFlowID));
            steps.Filter.Add(ofDesign);
            BaseEntityFilterCollection nameOrRemark = new BaseEntityFilterCollection();
            nameOrRemark.Add(new BaseEntityFilter(WorkFlowStepDesign.StepName_Member, "核", BaseEntityCompareType.Like));
            BaseEntityFilter blank = new BaseEntityFilter(WorkFlowStepDesign.Remark_Member, null, BaseEntityCompareType.Blank);
            blank.LogicType = BaseEntityLogicType.Or;
            nameOrRemark.Add(blank);
            steps.Filter.Add(nameOrRemark);
            steps.Order.Add(WorkFlowStepDesign.AutoID_Member, BaseEntitySortType.DESC);
            steps.Fill();
            Assert.Equal(new[] { "结束", "复核" }, steps.Cast<WorkFlowStepDesign>().Select(s => s.StepName).ToArray());
            Assert.Equal("复核", steps[1].StepName);
            Assert.Same(steps[0], steps.CurrentObject);
            Assert.Same(steps, steps[0].Collection);

            // Relations: a step's actors, a route's receivers.
            WorkFlowActor actor = new WorkFlowActor();
            actor.StepID = check.StepID;
            actor.ActorID = "manager";
            actor.WorkFlowActorType = WorkFlowActorType.Role;
            actor.Insert();
            Assert.Equal("manager", ((WorkFlowActor)Assert.Single(read.Actors)).ActorID);
            Assert.Empty(start.Actors);

            MessageFlow route = new MessageFlow();
            route.MessageFlowID = "MF1";
            route.Title = "待审批";
            route.Insert();
            foreach (string receiver in new[] { "u1", "u2" })
            {
                MessageFlowReceiver item = new MessageFlowReceiver();
                item.MessageFlowID = "MF1";
                item.Receiver = receiver;
                item.Insert();
            }
            MessageFlowReceiver other = new MessageFlowReceiver();
            other.MessageFlowID = "MF2";
            other.Receiver = "u3";
            other.Insert();
            Assert.Equal(new[] { "u1", "u2" }, route.Receivers.Cast<MessageFlowReceiver>().Select(r => r.Receiver).OrderBy(r => r).ToArray());

            // Delete one entity, then the rest of the design's Start steps by filter.
            steps[0].Delete();
            Assert.Single(steps);
            Assert.False(end.Exists());
            BaseEntityCollection<WorkFlowStepDesign> starts = new BaseEntityCollection<WorkFlowStepDesign>();
            BaseEntityFilterCollection startFilter = new BaseEntityFilterCollection();
            startFilter.Add(new BaseEntityFilter(WorkFlowStepDesign.StepType_Member, WorkFlowStepType.Start));
            starts.Filter.Add(startFilter);
            starts.Delete();
            Assert.False(start.Exists());
            Assert.True(check.Exists());
        }

        [Fact]
        public void AFillOfMoreThanAHundredRowsIsCompleteAndInOrder()
        {
            Guid workFlowID = Guid.NewGuid();
            for (int i = 0; i < 150; i++)
            {
                NewStep(workFlowID, "步骤" + i, WorkFlowStepType.Normal, null).Insert();
            }
            BaseEntityCollection<WorkFlowStepDesign> steps = new BaseEntityCollection<WorkFlowStepDesign>();
            steps.Order.Add(WorkFlowStepDesign.AutoID_Member, BaseEntitySortType.DESC);
            steps.Fill();
            Assert.Equal(Enumerable.Range(0, 150).Reverse().Select(i => "步骤" + i), steps.Cast<WorkFlowStepDesign>().Select(s => s.StepName));
        }

        private static WorkFlowStepDesign NewStep(Guid workFlowID, string name, WorkFlowStepType type, string remark)
        {
            WorkFlowStepDesign step = new WorkFlowStepDesign();
            step.StepID = Guid.NewGuid();
            step.WorkFlowID = workFlowID;
            step.StepName = name;
            step.WorkFlowStepType = type;
            step.Remark = remark;
            return step;
        }
    }
}
