/*
 * Shows areas and their buildings as a two-level tree, read through Session when the form is
 * built, and lets the user add, edit or delete buildings. Each node's Tag holds its entity. Root
 * nodes carry an Area and child nodes carry a Building, and the Current* properties work out the
 * selection from the focused node's depth. Adding and editing both go through
 * ShowBuildingEditForm, which opens frmBuilding modally and patches the tree in place rather than
 * reloading it. Deleting is refused while clients still reference the building. Otherwise the
 * building is deleted in a transaction, and its node is removed only after the commit succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using Ralletra.PMS.Models;
using NHibernate;
using NHibernate.Linq;
using Rainbow.Windows.Forms;

namespace Ralletra.PMS.Forms
{
    /// <summary>
    /// 楼宇信息列表 
    /// </summary>
    public partial class frmBuildingList : FormBase
    {
        private IContainer components = null;

        public frmBuildingList()
        {
            InitializeComponent();
            ApplyPermission();
            this.treeView.Initialize();
            // Binding runs after InitializeComponent so that treeView and its "Title" column
            // exist.
            BuildingBinding();
        }

        /// <summary>
        /// 列表数据绑定
        /// </summary>
        private void BuildingBinding()
        {
            // The query is executed when the foreach enumerates it.
            var areas = Session.Query<Area>();

            foreach (var area in areas)
            {
                // A parent id of -1 makes the node a root, so every area is top-level and the
                // depth rules in CurrentAreaNode and CurrentBuildingNode hold.
                var areaNode = this.treeView.AppendNode(null, -1);
                areaNode.SetValue("Title", area.Title);
                // The Tag is what CurrentArea and CurrentBuilding read back, so it must hold the
                // entity itself.
                areaNode.Tag = area;

                foreach (var building in area.Buildings)
                {
                    var buildingNode = this.treeView.AppendNode(null, areaNode);
                    buildingNode.SetValue("Title", building.Title);
                    buildingNode.Tag = building;
                }

                // Expanded so that the area's buildings are visible without clicking.
                areaNode.ExpandAll();
            }
        }


        /// <summary>
        /// 新建楼宇 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewBuilding_Click(object sender, EventArgs e)
        {
            //没有选择小区
            if (this.CurrentArea == null)
            {
                // A new building takes its AreaId from CurrentArea, so without an area the dialog
                // cannot be opened.
                MsgBox.ShowInformation("请选择或新建小区后执行些操作！");
                return;
            }
            else
            {
                ShowBuildingEditForm(EditFormState.New);
            }
        }


        /// <summary>
        /// 当前节点
        /// </summary>
        TreeListNode CurrentAreaNode
        {
            get
            {
                // With no focus there is no area, and the Current* properties all fall through to
                // null.
                if (treeView.FocusedNode == null)
                    return null;

                TreeListNode areaNode = null;

                // In a two-level tree, a focused child is a building whose parent is the area, and
                // a focused root is the area itself.
                if (treeView.FocusedNode.ParentNode != null)
                    areaNode = treeView.FocusedNode.ParentNode as TreeListNode;
                else if (treeView.FocusedNode.ParentNode == null)
                    areaNode = treeView.FocusedNode as TreeListNode;
                return areaNode;
            }
        }

        /// <summary>
        /// 获取当前选择的楼宇节点
        /// </summary>
        TreeListNode CurrentBuildingNode
        {
            get
            {
                // A root node is an area, so only a focused node that has a parent counts as a
                // building.
                if (treeView.FocusedNode == null || treeView.FocusedNode.ParentNode == null)
                    return null;

                return treeView.FocusedNode as TreeListNode;
            }
        }

        //当前选中的小区
        Area CurrentArea
        {
            // Yields null when nothing is focused or when the Tag is not an Area.
            get { return CurrentAreaNode != null ? CurrentAreaNode.Tag as Area : null; }
        }

        //当前选中的楼宇
        Building CurrentBuilding
        {
            get { return CurrentBuildingNode != null ? CurrentBuildingNode.Tag as Building : null; }
        }


        /// <summary>
        /// For Edit or View it edits CurrentBuilding and does nothing if no building node is
        /// focused. For New it builds an empty Building in the current area, which the caller must
        /// ensure exists.
        /// </summary>
        private void ShowBuildingEditForm(EditFormState state)
        {
            Building building = null;
            switch (state)
            {
                case EditFormState.Edit:
                case EditFormState.View:
                    building = CurrentBuilding;
                    break;
                case EditFormState.New:
                    building = new Building() { AreaId = CurrentArea.Id}; //新建时生成对象
                    break;
            }

            if (building != null)
            {
                // The area is copied before the dialog runs, so afterwards it can be compared with
                // EditEntity to detect a move to another area.
                long areaId = building.AreaId;

                frmBuilding frm = new frmBuilding();
                frm.EditEntity = building;
                frm.State = state;
                // The tree changes only when the dialog returns OK; a cancel leaves it untouched.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    switch(state)
                    {
                        case EditFormState.Edit:
                        case EditFormState.View:
                            TreeListNode node = CurrentBuildingNode;
                            node.SetValue("Title", frm.EditEntity.Title);
                            // When the area has changed, the building leaves its old root and
                            // gains a new node under the matching root. For example, a move from
                            // area 3 to 5 removes the node under area 3's root and appends a node
                            // tagged with the entity under area 5's root.
                            if (areaId != frm.EditEntity.AreaId) //修改了楼宇的 areaId
                            {
                                foreach (TreeListNode areaNode in this.treeView.Nodes)
                                {
                                    Area area = areaNode.Tag as Area;
                                    if (area != null)
                                    {
                                        if (area.Id == areaId) //节点小区不匹配
                                        {
                                            areaNode.Nodes.Remove(node);
                                        }
                                        if (area.Id == frm.EditEntity.AreaId) //匹配则生成
                                        {
                                            var newNode = this.treeView.AppendNode(null, areaNode); 
                                            newNode.SetValue("Title", frm.EditEntity.Title);
                                            newNode.Tag = frm.EditEntity;
                                        }                                        
                                    }
                                }
                            }
                            break;
                        case EditFormState.New:
                            // CurrentAreaNode resolves to the area whether that area or one of its
                            // buildings was focused.
                            var newBuildingNode = this.treeView.AppendNode(null, CurrentAreaNode); //新建时为选中节点的子节点
                            newBuildingNode.SetValue("Title", frm.EditEntity.Title);
                            newBuildingNode.Tag = frm.EditEntity;

                            newBuildingNode.ExpandAll();
                            break;
                    }                   
                }
            }
        }


        /// <summary>
        /// 修改楼宇
        /// </summary>
        private void btnEditBuilding_Click(object sender, EventArgs e)
        {
            ShowBuildingEditForm(EditFormState.Edit);
        }

       
        /// <summary>
        /// 删除楼宇
        /// </summary>
        private void btnDeleteBuilding_Click(object sender, EventArgs e)
        {
            // Only acts when a building node is focused; a focused area does nothing.
            if (CurrentBuilding != null)
            {
                //判断该楼宇下是有用户信息
                int num = Session.Query<Client>().Where(item => item.BuildingId == CurrentBuilding.Id).Count();
                // Any client whose BuildingId points here blocks the delete before the user is
                // even asked.
                if (num > 0)
                {
                    MsgBox.ShowInformation("已经使用，不能删除！");
                    return;
                }

                if (MsgBox.Show("真的要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                using (ITransaction tran = Session.BeginTransaction())
                {
                    try
                    {
                        //删除数据
                        Session.Delete(CurrentBuilding);
                        // The pending delete is flushed and committed inside the try, so a
                        // database failure reaches the catch before the node is touched.
                        Session.Flush();
                        tran.Commit();

                        //删除节点
                        CurrentBuildingNode.ParentNode.Nodes.Remove(CurrentBuildingNode);
                    }
                    catch (Exception ex)
                    {
                        // Rolls back and reports the error, leaving the tree as it was.
                        tran.Rollback();
                        MsgBox.Show("删除失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}
