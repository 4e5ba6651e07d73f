/*
 * Tests for the power management form, run against storage that the base class sets up. The
 * constructor seeds a three-power tree (P1 holding P2 and P3) and two roles. Open gives each test
 * a shown form with one department and two users. Each test reaches the form's private controls by
 * name, drives them, and then checks two things: the prompts that ModalDialogs collected, and what
 * PowerManager reads back. The focused user must be set before roles or powers are edited, because
 * moving the focus reloads the role and power lists for that user.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rainbow.Framework.Power;
using Rainbow.Windows.Forms;
using Rainbow.Windows.Forms.Power;
using Xunit;

namespace Ralletra.Tests.WindowsForms
{
    public class PowerManageFormTests : HostTest
    {
        public PowerManageFormTests()
        {
            // The third argument is the text the power search matches, as the search for P3's name
            // at the end of the search test shows.
            Power("P1", "", "系统");
            // P2 and P3 both name P1 as their second argument, so P1 becomes the parent whose
            // partial check the reopening assertions expect.
            Power("P2", "P1", "客户");
            Power("P3", "P1", "收费");
            // The roles are inserted in this order, so index 0 of the role list is R1 and index 1
            // is R2.
            foreach (string id in new[] { "R1", "R2" })
            {
                RoleInfo role = new RoleInfo();
                role.RoleID = id;
                role.RoleName = "角色" + id;
                role.Insert();
            }
        }

        private static PowerManageForm Open()
        {
            PowerManageForm form = new PowerManageForm();
            // The last argument marks real users. The tests show that focusing the department
            // entry D1 counts as having no user chosen.
            form.DeptUsers = new[] { new DeptUser("D1", "", "总部", false), new DeptUser("u1", "D1", "张三", true), new DeptUser("u2", "D1", "李四", true) };
            form.Show();
            return form;
        }

        /// <summary>
        /// Returns the PowerID of each checked node. With indeterminate set, partly checked parents
        /// are included too: after saving P2, false gives only P2 and true gives P1 and P2.
        /// </summary>
        private static string[] Checked(CheckBoxTreeListControl tree, bool indeterminate)
        {
            return tree.GetCheckedNodes(indeterminate).Select(n => (string)n.GetValue("PowerID")).ToArray();
        }

        [Fact]
        public void SavesAUsersRolesPowersAndDeniedPowersAndShowsThemOnReopening()
        {
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                using (PowerManageForm form = Open())
                {
                    TreeListControl users = Field<TreeListControl>(form, "treeListUser");
                    // Focus comes first, because the role and power lists show the focused user's
                    // saved state.
                    users.FocusedNode = Node(users, "ItemName", "张三");
                    Field<CheckedListBoxControl>(form, "listBoxRole").SetItemCheckState(1, CheckState.Checked);
                    CheckBoxTreeListControl powers = Field<CheckBoxTreeListControl>(form, "treeListPower");
                    powers.SetNodeAndChildCheckState(Node(powers, "PowerID", "P2"), CheckState.Checked);
                    CheckBoxTreeListControl unpowers = Field<CheckBoxTreeListControl>(form, "treeListUnpower");
                    unpowers.SetNodeAndChildCheckState(Node(unpowers, "PowerID", "P3"), CheckState.Checked);
                    // The click happens inside the using block, so the form is disposed before the
                    // prompts are checked.
                    Field<SimpleButton>(form, "butSave").PerformClick();
                }
                // Exactly one prompt appears, and it is the save message.
                Assert.Equal(new[] { "提示:权限保存成功！" }, dialogs.Seen);
            }
            // Checking index 1 stored R2, the second role inserted.
            Assert.Equal("R2", ((UserRoleInfo)Assert.Single(PowerManager.GetUserRoles("u1"))).RoleID);
            // A granted child grants its parent (the menu it sits in); a denied child denies only itself.
            Assert.Equal(new[] { "P1", "P2" }, PowerManager.GetUserPowers("u1").Cast<UserPowerInfo>().Select(p => p.PowerID).OrderBy(p => p));
            Assert.Equal("P3", ((UserPowerInfo)Assert.Single(PowerManager.GetUserUnpowers("u1"))).PowerID);
            // u2 was never focused, so nothing was saved for it.
            Assert.Empty(PowerManager.GetUserPowers("u2"));

            // A new form proves that the state is reloaded from storage and not kept from the
            // first form.
            using (PowerManageForm form = Open())
            {
                TreeListControl users = Field<TreeListControl>(form, "treeListUser");
                users.FocusedNode = Node(users, "ItemName", "张三");
                CheckedListBoxControl roles = Field<CheckedListBoxControl>(form, "listBoxRole");
                // Only the saved role R2 shows as checked.
                Assert.Equal(new[] { false, true }, Enumerable.Range(0, roles.ItemCount).Select(roles.GetItemChecked));
                Assert.Equal("张三 - 权限列表", Field<Control>(form, "panelPower").Text);
                // P1 is stored as granted but is shown only as partly checked, because not all of
                // its children are checked.
                Assert.Equal(new[] { "P2" }, Checked(Field<CheckBoxTreeListControl>(form, "treeListPower"), false));
                Assert.Equal(new[] { "P1", "P2" }, Checked(Field<CheckBoxTreeListControl>(form, "treeListPower"), true));
                Assert.Equal(new[] { "P3" }, Checked(Field<CheckBoxTreeListControl>(form, "treeListUnpower"), false));

                // Another user shows nothing of u1's.
                users.FocusedNode = Node(users, "ItemName", "李四");
                // Moving the focus to u2 clears u1's role and power checks.
                Assert.False(roles.GetItemChecked(1));
                Assert.Empty(Checked(Field<CheckBoxTreeListControl>(form, "treeListPower"), true));
            }
        }

        [Fact]
        public void TheFourSearchBoxesFocusTheNextMatchOrSayNothingWasFound()
        {
            using (ModalDialogs dialogs = new ModalDialogs())
            using (PowerManageForm form = Open())
            {
                TreeListControl users = Field<TreeListControl>(form, "treeListUser");
                SearchPanel searchUser = Field<SearchPanel>(form, "searchUser");
                // A partial name is enough. The match is focused, and the role panel caption
                // follows the focused user.
                searchUser.Text = "李";
                searchUser.PerformSearch();
                Assert.Equal("李四", users.FocusedNode.GetValue("ItemName"));
                Assert.Equal("李四 - 角色列表", Field<Control>(form, "panelRole").Text);

                CheckedListBoxControl roles = Field<CheckedListBoxControl>(form, "listBoxRole");
                SearchPanel searchRole = Field<SearchPanel>(form, "searchRole");
                // Both role names contain this text, so each search moves to the other match.
                searchRole.Text = "角色";
                searchRole.PerformSearch();
                int first = roles.SelectedIndex;
                searchRole.PerformSearch();
                Assert.NotEqual(first, roles.SelectedIndex);
                // From the last match the search starts again at the top.
                searchRole.PerformSearch();
                Assert.Equal(first, roles.SelectedIndex);

                CheckBoxTreeListControl powers = Field<CheckBoxTreeListControl>(form, "treeListPower");
                SearchPanel searchPower = Field<SearchPanel>(form, "searchPower");
                // This is P3's name, so the focus lands on P3 and no prompt is shown.
                searchPower.Text = "收费";
                searchPower.PerformSearch();
                Assert.Equal("P3", powers.FocusedNode.GetValue("PowerID"));
                Assert.Empty(dialogs.Seen);

                SearchPanel searchUnpower = Field<SearchPanel>(form, "searchUnpower");
                // No power name contains this text, so the only prompt is the not-found message.
                searchUnpower.Text = "没有";
                searchUnpower.PerformSearch();
                Assert.Equal(new[] { "提示:未找到指定信息。" }, dialogs.Seen);
            }
        }

        [Fact]
        public void SavingWithoutAUserChosenSavesNothing()
        {
            using (ModalDialogs dialogs = new ModalDialogs())
            using (PowerManageForm form = Open())
            {
                TreeListControl users = Field<TreeListControl>(form, "treeListUser");
                CheckedListBoxControl roles = Field<CheckedListBoxControl>(form, "listBoxRole");
                // The first save is tried with nothing focused.
                users.FocusedNode = null;
                roles.SetItemCheckState(0, CheckState.Checked);
                Field<SimpleButton>(form, "butSave").PerformClick();
                // The department entry is not a user, so the panel caption has no name prefix and
                // the second save also gets the choose-a-user prompt.
                users.FocusedNode = Node(users, "ItemName", "总部");
                Assert.Equal("角色列表", Field<Control>(form, "panelRole").Text);
                roles.SetItemCheckState(0, CheckState.Checked);
                Field<SimpleButton>(form, "butSave").PerformClick();
                Assert.Equal(new[] { "提示:请选择用户后执行此操作！", "提示:请选择用户后执行此操作！" }, dialogs.Seen);
            }
            // Neither save wrote a role relation, even though a role was checked both times.
            Assert.Equal(0, DataServiceCount("UserRoleRelation"));
        }

        /// <summary>
        /// Reads COUNT(*) from the first cell of the first row. Convert copes with whatever numeric
        /// type the provider returns.
        /// </summary>
        private static int DataServiceCount(string table)
        {
            return System.Convert.ToInt32(Rainbow.Framework.Data.DataService.Current.GetDataTable("SELECT COUNT(*) FROM " + table).Rows[0][0]);
        }
    }
}
