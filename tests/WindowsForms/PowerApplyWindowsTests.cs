/*
 * Checks that the power applier hides or keeps elements of a host form by the user's function
 * powers, and that the data-power applier hides or locks fields by the user's field rights.
 * CustomerForm carries each kind of element the appliers reach: plain controls directly and in a
 * panel, bar items, a nav item and group, a dock panel's editor, and grid columns. Each test
 * inserts power, role and right rows into the database HostTest sets up, shows a fresh
 * CustomerForm, applies u1's powers and reads back Visible, Visibility, ReadOnly or column
 * options.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Rainbow.Framework.Base;
using Rainbow.Framework.DataPower;
using Rainbow.Framework.Power;
using Rainbow.Framework.UI;
using Rainbow.Windows.Forms;
using Rainbow.Windows.Forms.DataPower;
using Ralletra.Tests.Framework;
using Xunit;

namespace Ralletra.Tests.WindowsForms
{
    /// <summary>
    /// A form of the host with controls in a panel, bar items, nav bar items and a group, and a dock panel.
    /// </summary>
    public class CustomerForm : Form
    {
        /// <summary>
        /// Fields are public so the tests can read them without reflection.
        /// </summary>
        public readonly Panel panel = new Panel();
        public readonly Button butDelete = new Button { Name = "butDelete" };
        public readonly Button butSave = new Button { Name = "butSave" };
        public readonly BarManager barManager = new BarManager();
        public readonly BarButtonItem barDelete = new BarButtonItem { Name = "barDelete" };
        public readonly BarButtonItem barSave = new BarButtonItem { Name = "barSave" };
        public readonly NavBarControl navBar = new NavBarControl();
        public readonly NavBarItem navDelete = new NavBarItem { Name = "navDelete" };
        public readonly NavBarGroup groupDelete = new NavBarGroup { Name = "groupDelete" };
        public readonly DockManager dockManager = new DockManager();
        public readonly DockPanel dockPanel = new DockPanel { Name = "dockPanel" };
        public readonly TextEdit txtNote = new TextEdit { Name = "txtNote" };
        public readonly TextEdit txtPhone = new TextEdit { Name = "txtPhone" };
        public readonly TextEdit txtName = new TextEdit { Name = "txtName" };
        public readonly DataGridControl grid = new DataGridControl();

        public CustomerForm()
        {
            // Must equal the FormName stored with the powers.
            Name = "CustomerForm";
            panel.Controls.Add(butDelete);
            panel.Controls.Add(txtName);
            Controls.Add(panel);
            Controls.Add(butSave);
            Controls.Add(txtPhone);
            barManager.Items.AddRange(new BarItem[] { barDelete, barSave });
            navBar.Items.AddRange(new[] { navDelete });
            navBar.Groups.Add(groupDelete);
            Controls.Add(navBar);
            dockPanel.Controls.Add(txtNote);
            dockManager.Panels.Add(dockPanel);
            Controls.Add(dockPanel);
            grid.MainView = new GridView();
            // FieldNames match the ColumnName values the data-power test stores.
            grid.GridView.Columns.Add(new GridColumn { FieldName = "colPhone", Visible = true });
            grid.GridView.Columns.Add(new GridColumn { FieldName = "colName", Visible = true });
            Controls.Add(grid);
            ShowInTaskbar = false;
        }
    }

    public class PowerApplyWindowsTests : HostTest
    {
        /// <summary>
        /// Grants a power directly to u1, or denies it when unpower is true.
        /// </summary>
        private static void Grant(string powerID, bool unpower)
        {
            UserPowerRelation relation = new UserPowerRelation();
            relation.UserID = "u1";
            relation.PowerID = powerID;
            relation.IsUnpower = unpower;
            relation.Insert();
        }

        [Fact]
        public void HidesTheControlsBarItemsNavItemsAndDockPanelControlsTheUserHasNoPowerFor()
        {
            // P1 covers five elements of different kinds and is not granted, so all are hidden; P2
            // is granted, so its items stay shown.
            Power("P1", "", "删除", "CustomerForm", "butDelete,barDelete,navDelete,groupDelete,txtNote");
            Power("P2", "", "保存", "CustomerForm", "butSave,barSave");
            Grant("P2", false);
            using (CustomerForm form = new CustomerForm())
            {
                // Shown first: Visible reads false for every control of a hidden form, so the True
                // assertions need it.
                form.Show();
                PowerApply.Apply("u1", form);
                Assert.False(form.butDelete.Visible);
                Assert.Equal(BarItemVisibility.Never, form.barDelete.Visibility);
                Assert.False(form.navDelete.Visible);
                Assert.False(form.groupDelete.Visible);
                Assert.False(form.txtNote.Visible);
                Assert.True(form.butSave.Visible);
                Assert.Equal(BarItemVisibility.Always, form.barSave.Visibility);
            }
        }

        [Fact]
        public void ARoleGrantsAPowerADenialWinsAndOtherFormsAndModelsAreLeftAlone()
        {
            Power("P1", "", "删除", "CustomerForm", "butDelete");
            Power("P2", "", "保存", "CustomerForm", "butSave,barSave");
            Power("P3", "", "别的窗体", "OtherForm", "barDelete");
            PowerInfo otherModel = new PowerInfo();
            otherModel.PowerID = "P4";
            otherModel.Model = "OtherModel";
            otherModel.FormName = "CustomerForm";
            otherModel.ControlName = "txtNote";
            otherModel.Insert();
            // u1 gets P1 only through role R1.
            UserRoleRelation member = new UserRoleRelation();
            member.UserID = "u1";
            member.RoleID = "R1";
            member.Insert();
            RolePowerRelation rolePower = new RolePowerRelation();
            rolePower.RoleID = "R1";
            rolePower.PowerID = "P1";
            rolePower.Insert();
            // Granting and then denying P2 to the same user hides its items: the denial wins.
            Grant("P2", false);
            Grant("P2", true);
            using (CustomerForm form = new CustomerForm())
            {
                form.Show();
                PowerApply.Apply("u1", form);
                Assert.True(form.butDelete.Visible);
                Assert.False(form.butSave.Visible);
                Assert.Equal(BarItemVisibility.Never, form.barSave.Visibility);
                // barDelete is named only by P3, which belongs to OtherForm, so this form's item
                // is left alone.
                Assert.Equal(BarItemVisibility.Always, form.barDelete.Visibility);
                // P4 belongs to another model, so it does not hide txtNote.
                Assert.True(form.txtNote.Visible);
            }
        }

        [Fact]
        public void DataPowerHidesOrLocksTheUsersFieldsInControlsAndGridColumns()
        {
            TableInfo table = new TableInfo();
            table.TableID = "T1";
            // Field rights are found by the form's full type name.
            table.FormType = typeof(CustomerForm).FullName;
            table.Insert();
            // I1 hides phone, I2 locks name and note, and I3 locks note again; colPhone and
            // colName carry the same rights in the grid.
            Item("I1", "txtPhone", "colPhone", true, false);
            Item("I2", "txtName,txtNote", "colName", false, true);
            Item("I3", "txtNote", "", false, true);
            DataPowerApply<ListControlDataCustom, TestUser>.PowerApplyer = new DataPowerApplyWindows();
            using (CustomerForm form = new CustomerForm())
            using (CustomerForm other = new CustomerForm())
            {
                form.Show();
                other.Show();
                DataPowerApply<ListControlDataCustom, TestUser>.ApplyToControl(new TestUser("u1", "D1"), form, form);
                DataPowerApply<ListControlDataCustom, TestUser>.ApplyToGrid(new TestUser("u1", "D1"), form, form.grid);
                Assert.False(form.txtPhone.Visible);
                // A hidden field is not also made read-only: Unvisible and Uneditable act
                // separately.
                Assert.False(form.txtPhone.Properties.ReadOnly);
                Assert.True(form.txtName.Visible);
                Assert.True(form.txtName.Properties.ReadOnly);
                Assert.True(form.txtNote.Properties.ReadOnly);
                Assert.False(form.grid.GridView.Columns["colPhone"].Visible);
                // colPhone is hidden but stays editable.
                Assert.True(form.grid.GridView.Columns["colPhone"].OptionsColumn.AllowEdit);
                Assert.True(form.grid.GridView.Columns["colName"].Visible);
                Assert.False(form.grid.GridView.Columns["colName"].OptionsColumn.AllowEdit);

                // Another user has no field rights.
                DataPowerApply<ListControlDataCustom, TestUser>.ApplyToControl(new TestUser("u2", "D1"), other, other);
                DataPowerApply<ListControlDataCustom, TestUser>.ApplyToGrid(new TestUser("u2", "D1"), other, other.grid);
                // u2 has no rights rows, so its form keeps every field shown and editable.
                Assert.True(other.txtPhone.Visible);
                Assert.False(other.txtName.Properties.ReadOnly);
                Assert.True(other.grid.GridView.Columns["colPhone"].Visible);
            }
        }

        /// <summary>
        /// Inserts a field item under T1 with the controls and grid column it covers, plus u1's
        /// right on it; an empty column name leaves the grid alone.
        /// </summary>
        private static void Item(string itemID, string controlNames, string columnName, bool unvisible, bool uneditable)
        {
            TableItemInfo item = new TableItemInfo();
            item.TableID = "T1";
            item.ItemID = itemID;
            item.ControlNames = controlNames;
            item.ColumnName = columnName;
            item.Insert();
            UserEditDataPowerRelation right = new UserEditDataPowerRelation();
            right.UserID = "u1";
            right.ItemID = itemID;
            right.Unvisible = unvisible;
            right.Uneditable = uneditable;
            right.Insert();
        }
    }
}
