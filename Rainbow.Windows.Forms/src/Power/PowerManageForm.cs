/*
 * Edits one user's roles, granted powers and denied powers. The constructor fills the role list
 * and both power trees with every role and power, and a caller fills the user tree through
 * DeptUsers. Focusing a user-tree node runs SetUserPower, which resets all three panels and, for a
 * user node, checks what PowerManager has stored for that user. Save reads the check states back
 * and writes roles, powers and denied powers inside one BaseEntity transaction. Four search panels
 * move the selection to the next match or report that none was found.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rainbow.Framework.Power;
using DevExpress.XtraEditors;
using Rainbow.Framework.Base;
using Rainbow.Framework.ORM;

namespace Rainbow.Windows.Forms.Power
{
    public partial class PowerManageForm : BaseForm
    {
        /// <summary>
        /// Backing field for DeptUsers; it stays null, and the user tree stays unbound, until a
        /// caller assigns the property.
        /// </summary>
        private object _deptUsers = null;

        public PowerManageForm()
        {
            InitializeComponent();
            this.ApplyPower();
            treeListPower.Initialize();
            // The designer sets Editable to false on both power trees; it is switched on here,
            // after Initialize.
            treeListPower.OptionsBehavior.Editable = true;
            treeListUnpower.Initialize();
            treeListUnpower.OptionsBehavior.Editable = true;
            InitializeTreeList();
            treeListUser.Initialize();
            InitializeListBox();
        }

        private void InitializeTreeList()
        {
            //初始化TreeList
            treeListPower.DataSource = PowerManager.GetAllPowers();
            // Both trees hold the full power set. A user's grants and denials appear only as check
            // states on these nodes, and the designer sets PowerID as their key field.
            treeListUnpower.DataSource = PowerManager.GetAllPowers();
        }

        private void InitializeListBox()
        {
            // Display and value members are set before DataSource, so the first binding already
            // shows RoleName.
            this.listBoxRole.DisplayMember = "RoleName";
            this.listBoxRole.ValueMember = "RoleID";
            this.listBoxRole.DataSource = PowerManager.GetAllRoles();
        }

        /// <summary>
        /// Returns every entry whose RoleID compares equal to key, in collection order, or an empty
        /// collection if none match. SetUserPower installs it as the FindMethod for a user's role
        /// collection.
        /// </summary>
        private BaseEntityCollection<UserRoleInfo> FindByKey(BaseEntityCollection<UserRoleInfo> collection, object key)
        {
            BaseEntityCollection<UserRoleInfo> users = new BaseEntityCollection<UserRoleInfo>();
            foreach (UserRoleInfo userRoleitem in collection)
            {
                if (userRoleitem.RoleID.CompareTo(key) == 0)
                {
                    users.Add(userRoleitem);
                }
            }
            return users;
        }

        /// <summary>
        /// Runs for every focused node. Department nodes get plain captions and all checks cleared.
        /// User nodes get captions prefixed with the item name, for example "Admin - 角色列表", and
        /// their stored roles and powers are checked.
        /// </summary>
        private void SetUserPower(IDeptUser user)
        {
            //强制重置
            string panelCaption = string.Empty;
            panelCaption = "角色列表";
            if ( user.IsUser ) panelCaption = string.Format("{0} - {1}", user.ItemName, panelCaption);
            this.panelRole.Text = panelCaption;

            // Clearing first matters for non-user nodes, which would otherwise keep the previous
            // user's role checks.
            for ( int i = 0; i < this.listBoxRole.ItemCount; i++ )
            {
                this.listBoxRole.SetItemCheckState(i, CheckState.Unchecked);
            }

            if ( user.IsUser )
            {
                BaseEntityCollection<UserRoleInfo> userRoles = PowerManager.GetUserRoles(user.ItemID);
                userRoles.FindMethod = new BaseEntityCollection<UserRoleInfo>.FindByKey(FindByKey);
                for ( int i = 0; i < this.listBoxRole.ItemCount; i++ )
                {
                    RoleInfo role = (RoleInfo)this.listBoxRole.GetItem(i);
                    CheckState checkState = CheckState.Unchecked;
                    // Find goes through FindByKey, so a count above zero means the user holds this
                    // role.
                    if ( userRoles.Find(role.RoleID, true).Count > 0 )
                    {
                        checkState = CheckState.Checked;
                    }
                    this.listBoxRole.SetItemCheckState(i, checkState);
                }
            }

            panelCaption = "权限列表";
            if ( user.IsUser ) panelCaption = string.Format("{0} - {1}", user.ItemName, panelCaption);
            this.panelPower.Text = panelCaption;
            // Clearing before SetCheckedNodes stops powers from the previously focused user from
            // staying checked.
            this.treeListPower.ClearNodesChecked();
            if ( user.IsUser )
            {
                BaseEntityCollection<UserPowerInfo> userPowers = PowerManager.GetUserPowers(user.ItemID);
                // Only PowerIDs are collected, which matches the trees' key field.
                List<object> treePowers = new List<object>();
                foreach ( UserPowerInfo power in userPowers )
                {
                    treePowers.Add(power.PowerID);
                }
                this.treeListPower.SetCheckedNodes(treePowers, CheckState.Checked);
            }

            panelCaption = "拒绝权限列表";
            if ( user.IsUser ) panelCaption = string.Format("{0} - {1}", user.ItemName, panelCaption);
            this.panelUnpower.Text = panelCaption;
            this.treeListUnpower.ClearNodesChecked();
            if ( user.IsUser )
            {
                // Same pattern as the granted powers, but filled from the user's denied powers.
                BaseEntityCollection<UserPowerInfo> userUnpowers = PowerManager.GetUserUnpowers(user.ItemID);
                List<object> treePowers = new List<object>();
                foreach ( UserPowerInfo power in userUnpowers )
                {
                    treePowers.Add(power.PowerID);
                }
                this.treeListUnpower.SetCheckedNodes(treePowers, CheckState.Checked);
            }
        }

        /// <summary>
        /// Case-sensitive substring search that selects the first match at or after index, then
        /// wraps once to the start. Example: with 5 roles and a search from index 4, a miss there
        /// rescans indices 0 to 4. The recursive call passes 0, so it cannot recurse again. An
        /// empty roleName matches the first item scanned.
        /// </summary>
        private bool FindRoleByListBox(CheckedListBoxControl listBox, int index, string roleName)
        {
            for ( int i = index; i < listBox.ItemCount; i++ )
            {
                RoleInfo role = (RoleInfo)listBox.GetItem(i);
                if ( role.RoleName.IndexOf(roleName) >= 0 )
                {
                    listBox.SetSelected(i, true);
                    return true;
                }
            }
            if ( index > 0 )
            {
                return FindRoleByListBox(listBox, 0, roleName);
            }
            return false;
        }

        public object DeptUsers
        {
            get { return _deptUsers; }
            // Rebinds the user tree. The focus and save handlers cast its records to IDeptUser.
            set
            {
                _deptUsers = value;
                this.treeListUser.DataSource = _deptUsers;
            }
        }

        private void treeListUser_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // No node is focused, for example when the tree is empty, so there is nothing to load.
            if ( e.Node == null ) return;
            IDeptUser item = (IDeptUser)this.treeListUser.GetDataRecordByNode(e.Node);
            this.SetUserPower(item);
        }

        private void searchRole_Search(object sender, EventArgs e)
        {
            // Starts after the current selection, so repeated searches step through matches. With
            // no selection, SelectedIndex is -1 and the search starts at 0.
            if ( !FindRoleByListBox(listBoxRole, listBoxRole.SelectedIndex + 1, searchRole.Text) )
            {
                MsgBox.ShowInformation(this, "未找到指定信息。");
                searchRole.ShowSearchBox();
            }
        }

        private void searchUser_Search(object sender, EventArgs e)
        {
            // Each search handler reports a miss and reopens its own search box.
            if ( !treeListUser.FindNodeByFocusedNode("ItemName", searchUser.Text) )
            {
                MsgBox.ShowInformation(this, "未找到指定信息。");
                searchUser.ShowSearchBox();
            }
        }

        private void searchPower_Search(object sender, EventArgs e)
        {
            if ( !treeListPower.FindNodeByFocusedNode("PowerName", searchPower.Text) )
            {
                MsgBox.ShowInformation(this, "未找到指定信息。");
                searchPower.ShowSearchBox();
            }
        }

        private void searchUnpower_Search(object sender, EventArgs e)
        {
            if ( !treeListUnpower.FindNodeByFocusedNode("PowerName", searchUnpower.Text) )
            {
                MsgBox.ShowInformation(this, "未找到指定信息。");
                searchUnpower.ShowSearchBox();
            }
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            // Saving needs a focused node that is a user; department nodes are rejected below.
            if ( treeListUser.FocusedNode == null )
            {
                MsgBox.ShowInformation("请选择用户后执行此操作！");
                return;
            }
            IDeptUser user = (IDeptUser)this.treeListUser.GetDataRecordByNode(this.treeListUser.FocusedNode);
            if ( !user.IsUser )
            {
                MsgBox.ShowInformation("请选择用户后执行此操作！");
                return;
            }

            // All three saves below run between this BeginTransaction and the CommitTransaction at
            // the end.
            BaseEntity.BeginTransaction();

            //保存角色
            BaseEntityCollection<RoleInfo> roles = new BaseEntityCollection<RoleInfo>();
            for ( int i = 0; i < listBoxRole.ItemCount; i++ )
            {
                if ( listBoxRole.GetItemChecked(i) )
                {
                    // Only checked roles are collected; SaveUserRoles receives the user's full
                    // checked set.
                    roles.Add(listBoxRole.GetItem(i) as RoleInfo);
                }
            }

            PowerManager.SaveUserRoles(user.ItemID, roles);

            //保存权限
            List<DevExpress.XtraTreeList.Nodes.TreeListNode> checkedNodes = this.treeListPower.GetCheckedNodes();
            BaseEntityCollection<PowerInfo> cacPowers = new BaseEntityCollection<PowerInfo>();
            foreach ( DevExpress.XtraTreeList.Nodes.TreeListNode node in checkedNodes )
            {
                // Each checked node's data record is the PowerInfo bound in InitializeTreeList.
                PowerInfo cacPower = (PowerInfo)node.TreeList.GetDataRecordByNode(node);
                cacPowers.Add(cacPower);
            }
            PowerManager.SaveUserPowers(user.ItemID, cacPowers);

            //保存拒绝权限
            checkedNodes = this.treeListUnpower.GetCheckedNodes(false);
            cacPowers = new BaseEntityCollection<PowerInfo>();
            foreach ( DevExpress.XtraTreeList.Nodes.TreeListNode node in checkedNodes )
            {
                PowerInfo cacPower = (PowerInfo)node.TreeList.GetDataRecordByNode(node);
                cacPowers.Add(cacPower);
            }
            PowerManager.SaveUserUnpowers(user.ItemID, cacPowers);

            // Reached only when all three saves return without throwing.
            BaseEntity.CommitTransaction();
            MsgBox.ShowInformation("权限保存成功！");
        }
    }
}
