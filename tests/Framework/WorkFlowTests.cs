/*
 * Runs an order-approval workflow end to end on a new database. The constructor creates orders O1
 * to O4 in a TestOrder table and registers it as table T1 for OrderForm, with items I1 (order ID)
 * and I2 (amount). It adds route MF1 and puts boss1 and boss2 in role R1. It then stores a design
 * whose start step branches on I2 to either the manager step or the R1 step, both leading to the
 * end step. Tests start runs with WorkFlowEngine, find them by form and key, by actor or by
 * sponsor, and submit pending items. Helpers read a run's ready WorkFlowStep rows, whose StepRunID
 * is the item ID that Submit and GetWorkFlowEngine take.
 */
using System;
using System.Linq;
using Rainbow.Framework.Data;
using Rainbow.Framework.MessageFlow;
using Rainbow.Framework.ORM;
using Rainbow.Framework.Power;
using Rainbow.Framework.Power.Design;
using Rainbow.Framework.WorkFlow;
using Rainbow.Framework.WorkFlow.Design;
using Xunit;
using TableInfo = Rainbow.Framework.Base.TableInfo;
using TableItemInfo = Rainbow.Framework.Base.TableItemInfo;

namespace Ralletra.Tests.Framework
{
    /// <summary>
    /// The business form whose records go through the order workflow.
    /// </summary>
    public class OrderForm
    {
    }

    public class WorkFlowTests : SQLiteDatabaseTest
    {
        private readonly TestUser sponsor, manager;
        /// <summary>
        /// The step IDs are made once per test instance, so actors, conditions and the passed-step
        /// assertion can all refer to them.
        /// </summary>
        private readonly Guid start = Guid.NewGuid(), managerStep = Guid.NewGuid(), bossStep = Guid.NewGuid(), end = Guid.NewGuid();

        /// <summary>
        /// Orders over 100 go to the manager, who countersigns (an End step needing 100% agreement follows);
        /// smaller ones go to every member of role R1; both then end.
        /// </summary>
        public WorkFlowTests()
        {
            sponsor = new TestUser("sponsor", "D1");
            manager = new TestUser("manager", "D1");
            DataService.Current.ExecuteSQL("CREATE TABLE TestOrder (orderID nvarchar(50) PRIMARY KEY, amount int)");
            // Amounts 500 and 800 are over 100 and go to the manager. Amounts 50 and 30 go to role
            // R1.
            DataService.Current.ExecuteSQL("INSERT INTO TestOrder VALUES ({0}, {1}), ({2}, {3}), ({4}, {5}), ({6}, {7})", "O1", 500, "O2", 50, "O3", 800, "O4", 30);
            TableInfo table = new TableInfo();
            table.TableID = "T1";
            // RealViewName ties T1 to TestOrder, and each item's FieldName ties it to a column.
            // Through these the I2 conditions see an order's amount.
            table.RealViewName = "TestOrder";
            table.FormType = typeof(OrderForm).FullName;
            table.IsWorkFlow = true;
            table.Insert();
            Item("I1", "orderID");
            Item("I2", "amount");
            MessageFlow route = new MessageFlow();
            route.MessageFlowID = "MF1";
            route.Title = "待审批";
            route.Insert();
            foreach (string boss in new[] { "boss1", "boss2" })
            {
                UserRoleRelation member = new UserRoleRelation();
                member.UserID = boss;
                member.RoleID = "R1";
                member.Insert();
            }

            WorkFlowDesign design = new WorkFlowDesign();
            design.WorkFlowID = Guid.NewGuid();
            design.WorkFlowName = "订单审批";
            design.TableID = "T1";
            // KeyItemID I1 makes orderID the key value that Start and GetWorkFlowEngine take after
            // the form type.
            design.KeyItemID = "I1";
            // MF1 is the route for notices about new items. The first test finds one message per
            // ready item.
            design.MessageFlowID = "MF1";
            design.Insert();
            Step(design.WorkFlowID, start, WorkFlowStepType.Start, false, 0);
            // Only the manager step is auditing. With AgreeRate 100 on the end step, a single
            // refusal there ends O1 refused.
            Step(design.WorkFlowID, managerStep, WorkFlowStepType.Normal, true, 0);
            Step(design.WorkFlowID, bossStep, WorkFlowStepType.Normal, false, 0);
            Step(design.WorkFlowID, end, WorkFlowStepType.End, false, 100);
            Actor(managerStep, "manager", WorkFlowActorType.User);
            // The role actor gives each member of R1 its own item, as the O2 run shows for boss1
            // and boss2.
            Actor(bossStep, "R1", WorkFlowActorType.Role);
            // Compare values are strings. O1 (500) matches > 100 and O2 (50) matches <= 100, so
            // each run takes exactly one branch.
            Condition(start, managerStep, "I2", ">", "100");
            Condition(start, bossStep, "I2", "<=", "100");
            // A null item, operator and value make a transition with no condition.
            Condition(managerStep, end, null, null, null);
            Condition(bossStep, end, null, null, null);
        }

        [Fact]
        public void RunsAreStartedRoutedSubmittedToTheirEndAndFound()
        {
            // This overload takes the form name as a string. An unknown name throws, and the
            // message must contain the engine's not-found text.
            Exception unknown = Assert.ThrowsAny<Exception>(() => WorkFlowEngine.Start("NoSuchForm", "O1", "x", false, DateTime.Now, DateTime.Now, "", sponsor));
            Assert.Contains("工作流不存在", unknown.Message);

            WorkFlowEngine run1 = WorkFlowEngine.Start(typeof(OrderForm), "O1", "订单 O1", "", sponsor);
            WorkFlowEngine run2 = WorkFlowEngine.Start(typeof(OrderForm), "O2", "订单 O2", "", sponsor);
            WorkFlowEngine run3 = WorkFlowEngine.Start(typeof(OrderForm), "O3", "订单 O3", "", sponsor);
            Assert.Equal(WorkFlowStatus.Running, run1.WorkFlowStatus);
            // Lookup by form type and key finds the same run that Start returned; the unknown key
            // O9 gives null.
            Assert.Equal(run2.WorkFlowRunID, WorkFlowEngine.GetWorkFlowEngine(typeof(OrderForm), "O2").WorkFlowRunID);
            Assert.Null(WorkFlowEngine.GetWorkFlowEngine(typeof(OrderForm), "O9"));

            // O1 and O3 wait for the manager, O2 for both members of R1; each got a message naming the work item.
            Assert.Equal(Sorted(run1.WorkFlowRunID, run3.WorkFlowRunID), Runs(WorkFlowEngine.GetWorkFlowEngineByActor(manager, WorkFlowSearchType.Working)));
            // The All search already includes O2 while it is still waiting on boss2.
            Assert.Equal(Sorted(run2.WorkFlowRunID), Runs(WorkFlowEngine.GetWorkFlowEngineByActor(new TestUser("boss2", "D2"), WorkFlowSearchType.All)));
            Guid item1 = PendingItem(run1, "manager");
            BaseEntityCollection<MessageFlowRun> messages = new BaseEntityCollection<MessageFlowRun>();
            messages.Fill();
            // The message points at the item through ParameterValue, the item's StepRunID as text,
            // and carries the run's title.
            Assert.Contains(messages.Cast<MessageFlowRun>(), m => m.Receiver == "manager" && m.ParameterValue == item1.ToString() && m.DetailInformation == "订单 O1");
            // Four messages: one each for the manager's items on O1 and O3, and one each for boss1
            // and boss2 on O2.
            Assert.Equal(4, messages.Count);

            // The manager refuses O1: the countersign falls short and the run ends refused; O3 still waits.
            WorkFlowEngine.GetWorkFlowEngine(item1).Submit(item1, WorkFlowAuditingStatus.Disaccord, "金额过大");
            // The status is read through a new lookup by item ID after the submit.
            Assert.Equal(WorkFlowStatus.EndDisaccord, WorkFlowEngine.GetWorkFlowEngine(item1).WorkFlowStatus);
            Assert.Equal(Sorted(run3.WorkFlowRunID), Runs(WorkFlowEngine.GetWorkFlowEngineByActor(manager, WorkFlowSearchType.Working)));
            // Once refused, O1 shows up in the manager's End search and no longer in Working.
            Assert.Equal(Sorted(run1.WorkFlowRunID), Runs(WorkFlowEngine.GetWorkFlowEngineByActor(manager, WorkFlowSearchType.End)));

            // O3 is held, then agreed: it ends agreed.
            run3.WorkFlowStatus = WorkFlowStatus.Abeyance;
            // Update stores the Abeyance status, so the sponsor's Abeyance search below finds O3.
            run3.Update();
            Assert.Equal(Sorted(run3.WorkFlowRunID), Runs(WorkFlowEngine.GetWorkFlowEngineBySponsor(sponsor, WorkFlowSearchType.Abeyance)));
            Guid item3 = PendingItem(run3, "manager");
            WorkFlowEngine.GetWorkFlowEngine(item3).Submit(item3, WorkFlowAuditingStatus.Agree, "同意");
            Assert.Equal(WorkFlowStatus.EndAgree, WorkFlowEngine.GetWorkFlowEngine(item3).WorkFlowStatus);

            // One member of R1 agrees to O2: the other's copy is skipped and the run ends.
            Guid item2 = PendingItem(run2, "boss1");
            WorkFlowEngine.GetWorkFlowEngine(item2).Submit(item2, WorkFlowAuditingStatus.Agree, "");
            // boss2's Working search is empty even though boss2 never submitted.
            Assert.Empty(WorkFlowEngine.GetWorkFlowEngineByActor(new TestUser("boss2", "D2"), WorkFlowSearchType.Working));
            WorkFlowEngine ended = WorkFlowEngine.GetWorkFlowEngine(typeof(OrderForm), "O2");
            Assert.Equal(WorkFlowStatus.EndAgree, ended.WorkFlowStatus);
            // The passed steps come back in order. The manager step is absent because O2's amount
            // routed around it.
            Assert.Equal(new[] { start, bossStep, end }, ended.GetSubmitWorkFlowStep().Cast<WorkFlowStep>().Select(s => s.StepID).ToArray());

            Assert.Equal(Sorted(run1.WorkFlowRunID, run2.WorkFlowRunID, run3.WorkFlowRunID), Runs(WorkFlowEngine.GetWorkFlowEngineBySponsor(sponsor, WorkFlowSearchType.All)));
            // O3 counts among the three ended runs, even though it was held, because agreeing
            // moved it to EndAgree.
            Assert.Equal(3, WorkFlowEngine.GetWorkFlowEngineBySponsor(sponsor, WorkFlowSearchType.End).Count);
            Assert.Empty(WorkFlowEngine.GetWorkFlowEngineBySponsor(sponsor, WorkFlowSearchType.Working));
            Assert.Empty(WorkFlowEngine.GetWorkFlowEngineBySponsor(sponsor, WorkFlowSearchType.Abeyance));
        }

        [Fact]
        public void ADelegateActsOnItsOwnStepOnlyAndWorkLeastTakesTheLeastLoadedMember()
        {
            WorkFlowActor deputy = new WorkFlowActor();
            deputy.StepID = managerStep;
            deputy.ActorID = "deputy";
            deputy.WorkFlowActorType = WorkFlowActorType.User;
            // A user actor with IsAccredit and a date window around now acts as a delegate on the
            // manager step.
            deputy.IsAccredit = true;
            deputy.AccreditStartDate = DateTime.Now.AddDays(-1);
            deputy.AccreditEndDate = DateTime.Now.AddDays(1);
            deputy.Insert();
            // O1 routes to the manager step, so the deputy gets an item next to the manager.
            Assert.Equal(new[] { "deputy", "manager" }, ReadyActors(WorkFlowEngine.Start(typeof(OrderForm), "O1", "订单 O1", "", sponsor)));
            // O2 routes to the R1 step, where the deputy is not an actor.
            Assert.Equal(new[] { "boss1", "boss2" }, ReadyActors(WorkFlowEngine.Start(typeof(OrderForm), "O2", "订单 O2", "", sponsor)));

            // boss1 and boss2 now hold one open item each, the new member boss3 only a finished one.
            UserRoleRelation member = new UserRoleRelation();
            member.UserID = "boss3";
            member.RoleID = "R1";
            member.Insert();
            WorkFlowStep finished = new WorkFlowStep();
            finished.StepRunID = Guid.NewGuid();
            finished.ActorID = "boss3";
            finished.WorkFlowStepStatus = WorkFlowStepStatus.End;
            // Only ActorID and End status are set on this row, giving boss3 one finished item and
            // no open one.
            finished.Insert();
            WorkFlowStepDesign step = new WorkFlowStepDesign();
            step.StepID = bossStep;
            // Fill loads the stored step by StepID, so Update changes the distribution while
            // keeping the other fields.
            step.Fill();
            // WorkLeast with ActorCount 1 gives the item to one member with the fewest open items.
            // boss1 and boss2 each hold an open O2 item, and boss3 holds none.
            step.WorkFlowDistributeType = WorkFlowDistributeType.WorkLeast;
            step.ActorCount = 1;
            step.Update();
            // O4 (30) routes to the R1 step, and boss3 alone gets a ready item.
            Assert.Equal(new[] { "boss3" }, ReadyActors(WorkFlowEngine.Start(typeof(OrderForm), "O4", "订单 O4", "", sponsor)));
        }

        private static Guid[] Sorted(params Guid[] ids)
        {
            // Sorting makes ID arrays comparable regardless of query order.
            return ids.OrderBy(id => id).ToArray();
        }

        private static Guid[] Runs(BaseEntityCollection<WorkFlowEngine> runs)
        {
            return runs.Cast<WorkFlowEngine>().Select(r => r.WorkFlowRunID).OrderBy(id => id).ToArray();
        }

        private static Guid PendingItem(WorkFlowEngine run, string actorID)
        {
            // Single with a predicate fails if the actor has no ready item on this run or more
            // than one.
            return Assert.Single(ReadyItems(run), item => item.ActorID == actorID).StepRunID;
        }

        private static string[] ReadyActors(WorkFlowEngine run)
        {
            return ReadyItems(run).Select(item => item.ActorID).OrderBy(id => id).ToArray();
        }

        private static WorkFlowStep[] ReadyItems(WorkFlowEngine run)
        {
            BaseEntityCollection<WorkFlowStep> items = new BaseEntityCollection<WorkFlowStep>();
            BaseEntityFilterCollection filter = new BaseEntityFilterCollection();
            filter.Add(new BaseEntityFilter(WorkFlowStep.WorkFlowRunID_Member, run.WorkFlowRunID));
            // Both filters sit in one collection and are joined with AND. The Ready status leaves
            // out finished or skipped items.
            filter.Add(new BaseEntityFilter(WorkFlowStep.Status_Member, WorkFlowStepStatus.Ready));
            items.Filter.Add(filter);
            items.Fill();
            return items.Cast<WorkFlowStep>().ToArray();
        }

        private static void Item(string itemID, string fieldName)
        {
            TableItemInfo item = new TableItemInfo();
            item.TableID = "T1";
            item.ItemID = itemID;
            item.FieldName = fieldName;
            item.Insert();
        }

        /// <summary>
        /// The step name is just the type's name. agreeRate is non-zero only for the end step.
        /// </summary>
        private static void Step(Guid workFlowID, Guid stepID, WorkFlowStepType type, bool isAuditing, int agreeRate)
        {
            WorkFlowStepDesign step = new WorkFlowStepDesign();
            step.StepID = stepID;
            step.WorkFlowID = workFlowID;
            step.StepName = type.ToString();
            step.WorkFlowStepType = type;
            step.IsAuditing = isAuditing;
            step.AgreeRate = agreeRate;
            step.Insert();
        }

        private static void Actor(Guid stepID, string actorID, WorkFlowActorType type)
        {
            WorkFlowActor actor = new WorkFlowActor();
            actor.StepID = stepID;
            actor.ActorID = actorID;
            actor.WorkFlowActorType = type;
            actor.Insert();
        }

        private static void Condition(Guid stepID, Guid nextStepID, string itemID, string compareType, string compareValue)
        {
            WorkFlowCondition condition = new WorkFlowCondition();
            condition.StepID = stepID;
            condition.NextStepID = nextStepID;
            // The AND joins this condition with any other conditions of the same step.
            condition.LogicType = "AND";
            condition.ItemID = itemID;
            condition.CompareType = compareType;
            condition.CompareValue = compareValue;
            condition.Insert();
        }
    }
}
