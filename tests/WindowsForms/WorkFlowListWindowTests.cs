/*
 * Tests for the workflow list window. The constructor builds an order approval workflow from
 * scratch: a real TestOrder table, its registration as a workflow table keyed on orderID, a
 * message flow, and a design whose start, approval and end steps are linked by conditions, with u1
 * as the only approver. It then starts three runs. Rows reads the title of each list item, sorted,
 * and Show changes a filter combo and reads the rows again. The test relies on that selection
 * change refreshing the list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rainbow.Framework.Data;
using Rainbow.Framework.MessageFlow;
using Rainbow.Framework.Power.Design;
using Rainbow.Framework.WorkFlow;
using Rainbow.Framework.WorkFlow.Design;
using Rainbow.Windows.Forms.Controls;
using Rainbow.Windows.Forms.WorkFlow;
using Ralletra.Tests.Framework;
using Xunit;
using TableInfo = Rainbow.Framework.Base.TableInfo;
using TableItemInfo = Rainbow.Framework.Base.TableItemInfo;

namespace Ralletra.Tests.WindowsForms
{
    public class WorkFlowListWindowTests : HostTest
    {
        /// <summary>
        /// Orders go from their start to u1's approval and end there. u1 started O1 and O3 (O3 is held), u2 started O2.
        /// </summary>
        public WorkFlowListWindowTests()
        {
            // The order rows live in a real table so that the registration's RealViewName can
            // point at it.
            DataService.Current.ExecuteSQL("CREATE TABLE TestOrder (orderID nvarchar(50) PRIMARY KEY, amount int)");
            // The placeholders are filled from the trailing arguments, giving O1, O2 and O3
            // amounts 1, 2 and 3.
            DataService.Current.ExecuteSQL("INSERT INTO TestOrder VALUES ({0}, {1}), ({2}, {3}), ({4}, {5})", "O1", 1, "O2", 2, "O3", 3);
            TableInfo table = new TableInfo();
            table.TableID = "T1";
            table.RealViewName = "TestOrder";
            // This is the same type that is later passed to WorkFlowEngine.Start and
            // GetWorkFlowEngine.
            table.FormType = typeof(OrderForm).FullName;
            table.IsWorkFlow = true;
            table.Insert();
            // Item I1 maps to the orderID column, and the design names I1 as its key item.
            TableItemInfo key = new TableItemInfo();
            key.TableID = "T1";
            key.ItemID = "I1";
            key.FieldName = "orderID";
            key.Insert();
            MessageFlow route = new MessageFlow();
            route.MessageFlowID = "MF1";
            route.Title = "待审批";
            route.Insert();
            WorkFlowDesign design = new WorkFlowDesign();
            design.WorkFlowID = Guid.NewGuid();
            design.WorkFlowName = "订单审批";
            design.TableID = "T1";
            design.KeyItemID = "I1";
            design.MessageFlowID = "MF1";
            design.Insert();
            // The steps are chained start to approval to end by the two Condition calls below.
            // Only the end step gets an AgreeRate of 100.
            Guid start = Step(design.WorkFlowID, WorkFlowStepType.Start, 0), approve = Step(design.WorkFlowID, WorkFlowStepType.Normal, 0), end = Step(design.WorkFlowID, WorkFlowStepType.End, 100);
            // u1 is the only actor, on the approval step, so in the actor view all three runs are
            // listed.
            WorkFlowActor actor = new WorkFlowActor();
            actor.StepID = approve;
            actor.ActorID = "u1";
            actor.WorkFlowActorType = WorkFlowActorType.User;
            actor.Insert();
            Condition(start, approve);
            Condition(approve, end);

            WorkFlowEngine.Start(typeof(OrderForm), "O1", "订单 O1", "", new TestUser("u1", "D1"));
            WorkFlowEngine.Start(typeof(OrderForm), "O2", "订单 O2", "", new TestUser("u2", "D1"));
            WorkFlowEngine held = WorkFlowEngine.Start(typeof(OrderForm), "O3", "订单 O3", "", new TestUser("u1", "D1"));
            // The held status only reaches storage through Update. The sponsor filter at index 2
            // then lists O3 alone.
            held.WorkFlowStatus = WorkFlowStatus.Abeyance;
            held.Update();
        }

        private static string[] Rows(WorkFlowListWindow window)
        {
            ListDetailBox listBox = Field<ListDetailBox>(window, "listBox");
            // Sorting makes the assertions independent of the order in which the list places its
            // items.
            return Field<FlowLayoutPanel>(listBox, "panelBackground").Controls.Cast<ListDetailItem>().Select(i => (string)i.Values[0]).OrderBy(t => t).ToArray();
        }

        private static string[] Show(WorkFlowListWindow window, string combo, int index)
        {
            // Setting SelectedIndex is expected to refresh the list, so the rows are read straight
            // after.
            Field<ComboBoxEdit>(window, combo).SelectedIndex = index;
            return Rows(window);
        }

        [Fact]
        public void ListsTheRunsIStartedAndTakePartInAndProcessingOneAdvancesItAndRemovesItsRow()
        {
            using (ModalDialogs dialogs = new ModalDialogs())
            using (WorkFlowListWindow window = new WorkFlowListWindow())
            {
                window.Show();
                // The default view lists only the runs u1 started, so O2, started by u2, is
                // absent.
                Assert.Equal(new[] { "订单 O1", "订单 O3" }, Rows(window));
                Assert.Equal(new[] { "订单 O1" }, Show(window, "cmbSponsorSearchType", 1));
                Assert.Equal(new[] { "订单 O3" }, Show(window, "cmbSponsorSearchType", 2));
                Assert.Empty(Show(window, "cmbSponsorSearchType", 3));

                // False switches to the actor view, where u1 sees every run it must approve.
                Field<RadioGroup>(window, "radioUserType").EditValue = false;
                Assert.Equal(new[] { "订单 O1", "订单 O2", "订单 O3" }, Rows(window));
                // Index 2 is empty here, but it lists O2 once O2 has been processed.
                Assert.Empty(Show(window, "cmbActorSearchType", 2));
                Assert.Equal(new[] { "订单 O1", "订单 O2", "订单 O3" }, Show(window, "cmbActorSearchType", 1));

                ListDetailBox listBox = Field<ListDetailBox>(window, "listBox");
                listBox.SelectedItem = Field<FlowLayoutPanel>(listBox, "panelBackground").Controls.Cast<ListDetailItem>().Single(i => (string)i.Values[0] == "订单 O2");
                // The click shows a single dialog with the run's title. Since the approval leads
                // straight to the end step, O2 finishes as EndAgree and leaves this list.
                Field<SimpleButton>(window, "butWork").PerformClick();
                Assert.Equal("处理工作流:订单 O2", Assert.Single(dialogs.Seen));
                Assert.Equal(new[] { "订单 O1", "订单 O3" }, Rows(window));
                Assert.Equal(WorkFlowStatus.EndAgree, WorkFlowEngine.GetWorkFlowEngine(typeof(OrderForm), "O2").WorkFlowStatus);
                Assert.Equal(new[] { "订单 O2" }, Show(window, "cmbActorSearchType", 2));
            }
        }

        /// <summary>
        /// Inserts one step named after its type and returns the new id, which the actor and
        /// conditions refer to.
        /// </summary>
        private static Guid Step(Guid workFlowID, WorkFlowStepType type, int agreeRate)
        {
            WorkFlowStepDesign step = new WorkFlowStepDesign();
            step.StepID = Guid.NewGuid();
            step.WorkFlowID = workFlowID;
            step.StepName = type.ToString();
            step.WorkFlowStepType = type;
            step.AgreeRate = agreeRate;
            step.Insert();
            return step.StepID;
        }

        /// <summary>
        /// Inserts one AND condition that leads from stepID to nextStepID.
        /// </summary>
        private static void Condition(Guid stepID, Guid nextStepID)
        {
            WorkFlowCondition condition = new WorkFlowCondition();
            condition.StepID = stepID;
            condition.NextStepID = nextStepID;
            condition.LogicType = "AND";
            condition.Insert();
        }
    }
}
