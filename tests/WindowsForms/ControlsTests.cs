/*
 * Exercises the library's custom WinForms controls on one form per test: the validator extender,
 * name-based data binding, enabling bar items by caption, the search panel, the check-box tree and
 * the list-detail box. Add puts a control on the form and shows it, and Click and reflection reach
 * protected and private members to act as a user would. xUnit builds a new instance per test, so
 * each test gets its own form, which Dispose disposes together with the controls added to it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using Rainbow.Windows.Forms;
using Rainbow.Windows.Forms.Controls;
using Rainbow.Windows.Forms.DataBind;
using Xunit;

namespace Ralletra.Tests.WindowsForms
{
    /// <summary>
    /// The controls of Rainbow.Windows.Forms on a shown form. WinForms runs on one thread: these share the DataService collection.
    /// </summary>
    [Collection("DataService")]
    public class ControlsTests : IDisposable
    {
        private readonly Form form = new Form { ShowInTaskbar = false };

        public void Dispose()
        {
            form.Dispose();
        }

        private T Add<T>(T control) where T : Control
        {
            // Showing after adding creates the handles; on a form that is already visible, Show
            // changes nothing.
            form.Controls.Add(control);
            form.Show();
            return control;
        }

        private static void Click(Control control)
        {
            // Calls the protected Control.OnClick by reflection, raising Click without mouse
            // input.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>What the designer writes for a control the validator extends.</summary>
        private static void Extend(ValidateController validator, Control control, bool allowEmpty, int maxLength, ValidateValueType type, string minValue, string maxValue)
        {
            // Sets every extender property for one control; messages holding {0} and {1} get the
            // limits filled in, as the expected texts below show.
            validator.SetAllowEmpty(control, allowEmpty);
            validator.SetEmptyMessage(control, "请输入内容");
            validator.SetLengthMessage(control, "长度应为{0}到{1}");
            validator.SetMaxLength(control, maxLength);
            validator.SetMaxValue(control, maxValue);
            validator.SetMaxValueMessage(control, "不能大于{0}");
            validator.SetMinLength(control, 0);
            validator.SetMinValue(control, minValue);
            validator.SetMinValueMessage(control, "不能小于{0}");
            validator.SetTargetProperty(control, "Text");
            validator.SetTypeMessage(control, "请输入整数");
            validator.SetValueType(control, type);
        }

        [Fact]
        public void ValidateRefusesEmptyTooLongAndMistypedInputWithTheDesignersMessageAndPassesGoodInput()
        {
            TextEdit name = Add(new TextEdit()), code = Add(new TextEdit()), count = Add(new TextEdit());
            ValidateController validator = new ValidateController();
            // name may not be empty, code may have at most 3 characters, and count must be an
            // integer but may be empty.
            Extend(validator, name, false, 0, ValidateValueType.String, "", "");
            Extend(validator, code, true, 3, ValidateValueType.None, "", "");
            Extend(validator, count, true, 0, ValidateValueType.Integer, "", "");
            code.Text = "A1";
            count.Text = "12";

            // Only name is wrong here, so it gets the empty message.
            Assert.False(validator.Validate());
            Assert.Equal("请输入内容", name.ErrorText);
            name.Text = "张三";
            code.Text = "A1234";
            Assert.False(validator.Validate());
            // The length message is filled with the minimum 0 and the maximum 3.
            Assert.Equal("长度应为0到3", code.ErrorText);
            code.Text = "A12";
            count.Text = "十二";
            Assert.False(validator.Validate());
            // A non-numeric string fails the Integer type check.
            Assert.Equal("请输入整数", count.ErrorText);
            count.Text = "12";
            Assert.True(validator.Validate());
            count.Text = "";
            // An empty value passes because count allows empty.
            Assert.True(validator.Validate());
        }

        [Fact]
        public void ValidateKeepsNumbersInTheirRangeAndRefusesABadSetup()
        {
            TextEdit count = Add(new TextEdit());
            ValidateController validator = new ValidateController();
            // The limits 1 and 10 are given as strings and compared as integers.
            Extend(validator, count, true, 0, ValidateValueType.Integer, "1", "10");
            count.Text = "11";
            Assert.False(validator.Validate());
            Assert.Equal("不能大于10", count.ErrorText);
            count.Text = "0";
            Assert.False(validator.Validate());
            Assert.Equal("不能小于1", count.ErrorText);
            count.Text = "10";
            // 10 passes, so the upper limit is inclusive.
            Assert.True(validator.Validate());

            // A limit that is no integer, and a target property the control lacks, are refused.
            Assert.Contains("MaxValue", Assert.ThrowsAny<Exception>(() => validator.SetMaxValue(count, "abc")).Message);
            // A limit that is not an integer is refused when it is set, but an unknown property
            // only when Validate runs.
            validator.SetTargetProperty(count, "NoSuchProperty");
            Assert.Contains("TargetProperty", Assert.ThrowsAny<Exception>(() => validator.Validate()).Message);
        }

        /// <summary>
        /// The property names match editor names so binding by name can pair them; Area has no
        /// editor.
        /// </summary>
        public class Client
        {
            public string ClientName { get; set; }
            public decimal Area { get; set; }
        }

        [Fact]
        public void DataBindingerBindsEditorsByNameBothWays()
        {
            Panel panel = Add(new Panel());
            TextEdit clientName = new TextEdit { Name = "ClientName" }, other = new TextEdit { Name = "txtOther" };
            panel.Controls.Add(clientName);
            panel.Controls.Add(other);
            Client client = new Client { ClientName = "张三", Area = 80 };
            // Binding reaches editors nested in the panel, not only direct children of the form.
            form.Binding(client);
            Assert.Equal("张三", clientName.EditValue);
            // Writing the editor updates the object: the binding works both ways.
            clientName.EditValue = "李四";
            Assert.Equal("李四", client.ClientName);
            Assert.Null(other.EditValue);
            // An editor whose name matches no property gets no binding at all.
            Assert.Empty(other.DataBindings);
        }

        [Fact]
        public void ToolbarManagerEnablesAndDisablesBarItemsByCaption()
        {
            BarManager bars = new BarManager();
            BarItem add = new BarButtonItem { Caption = "新增" }, delete = new BarButtonItem { Caption = "删除" }, save = new BarButtonItem { Caption = "保存" };
            bars.Items.AddRange(new[] { add, delete, save });
            // With captions, only the matching items change and the others keep their state.
            bars.ChangeButtonEnabled(false, "删除", "保存");
            Assert.Equal(new[] { true, false, false }, new[] { add.Enabled, delete.Enabled, save.Enabled });
            // With no captions, the setting applies to every item.
            bars.ChangeButtonEnabled(false);
            Assert.False(add.Enabled);
            bars.ChangeButtonEnabled(true);
            Assert.Equal(new[] { true, true, true }, new[] { add.Enabled, delete.Enabled, save.Enabled });
        }

        [Fact]
        public void SearchPanelRaisesSearchWithItsTextAndReadsThePromptAsNoText()
        {
            SearchPanel search = Add(new SearchPanel());
            List<string> searched = new List<string>();
            search.Search += delegate { searched.Add(search.Text); };
            // The inner text box is private, so it is read by reflection to type into it.
            TextEdit box = (TextEdit)typeof(SearchPanel).GetField("txtSearch", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(search);
            search.ShowSearchBox();
            search.PerformSearch();
            box.Text = "张";
            search.PerformSearch();
            // The first search ran while the prompt was shown and reported empty text.
            Assert.Equal(new[] { "", "张" }, searched);
        }

        public class Item
        {
            public Item(string id, string parentID) { ID = id; ParentID = parentID; }
            public string ID { get; set; }
            public string ParentID { get; set; }
        }

        private static CheckBoxTreeListControl Tree()
        {
            CheckBoxTreeListControl tree = new CheckBoxTreeListControl();
            tree.Columns.AddRange(new[] { new TreeListColumn { FieldName = "ID", Visible = true } });
            tree.KeyFieldName = "ID";
            // A1 and A2 sit under A, A11 sits under A1, and B is a second root; the Nodes indexing
            // below relies on this.
            tree.DataSource = new[] { new Item("A", ""), new Item("A1", "A"), new Item("A11", "A1"), new Item("A2", "A"), new Item("B", "") };
            tree.CheckBoxes = true;
            return tree;
        }

        private static string Checks(CheckBoxTreeListControl tree)
        {
            // IDs that appear only in GetCheckedNodes(true) get a ? mark; in the expected strings
            // these are the partly checked parents.
            List<string> full = tree.GetCheckedNodes(false).Select(n => (string)n.GetValue("ID")).ToList();
            return string.Join(",", tree.GetCheckedNodes(true).Select(n => (string)n.GetValue("ID")).Select(id => full.Contains(id) ? id : id + "?"));
        }

        [Fact]
        public void CheckBoxTreeListChecksChildrenAndMakesParentsThreeStateAndReadsAndSetsCheckedNodes()
        {
            CheckBoxTreeListControl tree = Add(Tree());
            // Checking A1 also checks A11 and, with A2 unchecked, leaves A partly checked.
            tree.SetNodeAndChildCheckState(tree.Nodes[0].Nodes[0], CheckState.Checked);
            Assert.Equal("A?,A1,A11", Checks(tree));
            // Once both of its children are checked, A becomes fully checked.
            tree.SetNodeAndChildCheckState(tree.Nodes[0].Nodes[1], CheckState.Checked);
            Assert.Equal("A,A1,A11,A2", Checks(tree));
            // Unchecking A11 also unchecks A1, whose only child it is, and A drops back to partly
            // checked.
            tree.SetNodeAndChildCheckState(tree.Nodes[0].Nodes[0].Nodes[0], CheckState.Unchecked);
            Assert.Equal("A?,A2", Checks(tree));

            tree.ClearNodesChecked();
            // Setting by key values works up from the leaves: A11 makes A1 checked and A partly
            // checked.
            tree.SetCheckedNodes(new List<object> { "A11", "B" }, CheckState.Checked);
            Assert.Equal("A?,A1,A11,B", Checks(tree));
            tree.CheckBoxes = false;
            // With check boxes off, no node counts as checked.
            Assert.Empty(tree.GetCheckedNodes());
        }

        [Fact]
        public void ListDetailBoxAddsExpandsSelectsAndRemovesRows()
        {
            ListDetailBox box = Add(new ListDetailBox());
            box.Columns = new List<ListDetailColumn>
            {
                new ListDetailColumn("title", "", null, StringAlignment.Center, "", SystemFonts.DefaultFont, 27, new Padding(3)),
                new ListDetailColumn("sponsor", "发起人：", null, StringAlignment.Center, "", SystemFonts.DefaultFont, 23, new Padding(3))
            };
            ListDetailItem first = box.AddItem(new object[] { "订单 O1", "张三" });
            ListDetailItem second = box.AddItem(new object[] { "订单 O2", "李四" });
            // The first item added becomes selected.
            Assert.Same(first, box.SelectedItem);
            // The selected row is 50 high, the sum of the column heights 27 + 23; other rows show
            // only the first column's 27.
            Assert.Equal(new[] { 50, 27 }, new[] { first.Height, second.Height });

            Click(second);
            Assert.Same(second, box.SelectedItem);
            Assert.Equal(new[] { false, true }, new[] { first.Selected, second.Selected });
            Assert.Equal(new[] { 27, 50 }, new[] { first.Height, second.Height });
            // GetValue reads the named column of the selected item.
            Assert.Equal("李四", box.GetValue("sponsor"));
            Assert.Equal("列名不存在！", Assert.ThrowsAny<Exception>(() => box.GetValue("nothing")).Message);

            // Removing the selected item detaches it and leaves nothing selected.
            box.RemoveItem(second);
            Assert.Null(second.Parent);
            Assert.Null(box.SelectedItem);
            box.Clear();
            Assert.Null(box.SelectedItem);
            Assert.Null(first.Parent);
            // With no items, an index lookup gives null instead of throwing.
            Assert.Null(box.GetValue(0));
        }
    }
}
