/*
 * Shows a tree of areas and their buildings and, for the focused building, a grid of its clients
 * with each client's summed balance. Focusing a tree node calls ClientBinding, which fills the
 * shared ClientSource. The toolbar and grid then act on that source and on the focused building
 * through a single reused edit window, a delete step that skips some clients, and a modal import.
 * CurrentBuilding, derived from tree focus, gates editing and tells every rebind which building to
 * load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Nodes;

using NHibernate.Linq;

using Rainbow.Windows.Forms;

using Ralletra.PMS.Models;

namespace Ralletra.PMS.Forms
{
    public partial class frmClientList : FormBase
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Created on first read of ClientSource. The grid and the edit window both use this same
        /// collection.
        /// </summary>
        private BindingCollection<Client> _clientSource;
        /// <summary>
        /// Holds at most one edit window. ShowClientEditForm reuses it until it is disposed.
        /// </summary>
        private frmClient _frmClientEdit = null;

        #region 属性

        protected BindingCollection<Client> ClientSource
        {
            get
            {
                if (_clientSource == null)
                    _clientSource = new BindingCollection<Client>();
                return _clientSource;
            }
        }

        #endregion

        #region 初始化

        public frmClientList()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the buttons it may affect exist only from
            // that point on.
            ApplyPermission();

            dataGridClient.Initialize();
            dataGridClient.GridView.OptionsSelection.MultiSelect = true;
            dataGridClient.GridView.OptionsView.ShowAutoFilterRow = true;
            dataGridClient.GridView.OptionsCustomization.AllowFilter = true;

            treeView.Initialize();
            // The tree must be initialized before nodes are appended to it.
            BuildingBinding();

            InitSoftKey();
        }

        #endregion

        #region 数据绑定

        /// <summary>
        /// 检查注册信息
        /// </summary>
        internal void InitSoftKey()
        {
            // When SoftKey.Validate() fails and 20 or more clients exist, the New button is
            // hidden. Import calls this again because it can change the count.
            if (SoftKey.Validate()) return;

            if (Session.Query<Client>().Count() >= 20)
                this.butNew.Visible = false;
        }

        private void BuildingBinding()
        {
            TreeListNode nodeArea, nodeBuilding;

            IQueryable<Area> areaList = Session.Query<Area>();

            foreach (Area area in areaList)
            {
                // Area nodes are roots and building nodes are their direct children. The tree is
                // therefore two levels deep, which CurrentAreaNode and CurrentBuildingNode depend
                // on. The Tag of each node holds its entity.
                nodeArea = treeView.AppendNode(null, -1);
                nodeArea.SetValue("Title", area.Title);
                nodeArea.Tag = area;

                foreach (Building building in area.Buildings)
                {
                    nodeBuilding = treeView.AppendNode(null, nodeArea);
                    nodeBuilding.SetValue("Title", building.Title);
                    nodeBuilding.Tag = building;
                }
                nodeArea.ExpandAll();
            }
        }

        private void ClientBinding(Building building)
        {
            if (building == null)
            {
                ClientSource.DataSource = null;
            }
            else
            {
                List<Client> listClient = Session.Query<Client>().Where(item => item.BuildingId == building.Id).OrderBy(item => item.ClientCode).ToList();
                // The balances for the whole building are loaded in one query and then summed per
                // client in memory. For example, rows of 30 and 12.5 for a client give 42.5. A
                // client with no rows gets 0.
                List<ClientBalance> listBalance = Session.Query<ClientBalance>().Where(item => item.BuildingId == building.Id).ToList();
                foreach (Client client in listClient)
                {
                    client.BalanceMoney = listBalance.Where(x => x.ClientId == client.Id).Sum(x => x.BalanceMoney);
                }
                ClientSource.DataSource = listClient;
            }
            // Rebinding and refreshing happen on both branches, so a null building empties the
            // grid.
            dataGridClient.DataSource = ClientSource;
            dataGridClient.RefreshDataSource();
        }

        #endregion

        #region 私有事件：工具栏

        private void butNew_Click(object sender, EventArgs e)
        {
            ShowClientEditForm(Rainbow.Windows.Forms.EditFormState.NEW);
        }

        private void butEdit_Click(object sender, EventArgs e)
        {
            ShowClientEditForm(Rainbow.Windows.Forms.EditFormState.EDIT);
        }

        private void butDelete_Click(object sender, EventArgs e)
        {
            if (ClientSource.CurrentEntity != null)
            {
                if (MsgBox.Show("真的要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                // All selected rows are deleted in one transaction. Any exception rolls back every
                // deletion and shows the message instead.
                using (NHibernate.ITransaction tns = Session.BeginTransaction())
                {
                    try
                    {
                        int[] SelectedRows = dataGridClient.GridView.GetSelectedRows();

                        for (int i = 0; i < SelectedRows.Length; i++)
                        {
                            int SelectRow = SelectedRows[i];
                            var client = dataGridClient.GridView.GetRow(SelectRow) as Client;
                            //判断 是否 包含业务数据
                            var result = Session.Query<PeriodReceivableFee>().Where(item => item.ClientId == client.Id);
                            // A client that has any PeriodReceivableFee rows is skipped without
                            // notice, so the others in the selection are still deleted.
                            if (result.Count() == 0)
                            {
                                //进行删除处理
                                client.Delete();
                            }
                        }
                        Session.Flush();
                        tns.Commit();
                        // Reloads the grid so that removed clients disappear.
                        ClientBinding(CurrentBuilding);
                    }
                    catch (Exception ex)
                    {
                        tns.Rollback();
                        MsgBox.Show("删除失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void butDetail_Click(object sender, EventArgs e)
        {
            if (ClientSource.CurrentEntity != null)
                ShowClientEditForm(Rainbow.Windows.Forms.EditFormState.DETAIL);
        }

        private void dataGridClient_DoubleClick(object sender, EventArgs e)
        {
            if (ClientSource.CurrentEntity != null)
                ShowClientEditForm(Rainbow.Windows.Forms.EditFormState.DETAIL);
        }

        #endregion

        #region 辅助属性

        private TreeListNode CurrentAreaNode
        {
            get
            {
                if (treeView.FocusedNode == null) return null;

                TreeListNode areaNode = null;
                // For a building node this returns its parent area. For a root node it returns the
                // node itself.
                if (treeView.FocusedNode.ParentNode != null)
                    areaNode = treeView.FocusedNode.ParentNode;
                else if (treeView.FocusedNode.ParentNode == null)
                    areaNode = treeView.FocusedNode;

                return areaNode;
            }
        }

        private TreeListNode CurrentBuildingNode
        {
            get
            {
                // Only a non-root node counts as a building, so focusing an area gives null.
                if (treeView.FocusedNode == null || treeView.FocusedNode.ParentNode == null)
                    return null;
                else
                    return treeView.FocusedNode;
            }
        }

        private Area CurrentArea
        {
            get
            {
                if (CurrentAreaNode == null) return null;

                return CurrentAreaNode.Tag as Area;
            }
        }

        private Building CurrentBuilding
        {
            get
            {
                if (CurrentBuildingNode == null) return null;

                return CurrentBuildingNode.Tag as Building;
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 显示业主编辑窗体
        /// </summary>
        /// <param name="state"></param>
        private void ShowClientEditForm(Rainbow.Windows.Forms.EditFormState state)
        {
            // Nothing opens unless a building is focused. This also applies to New.
            if (CurrentBuilding == null) return;

            // A new window is created only when none exists or the last one was closed. Otherwise
            // the open window gets the current building and state and takes focus.
            if (_frmClientEdit == null || _frmClientEdit.IsDisposed)
            {
                // The window receives the shared ClientSource and is owned by this form.
                _frmClientEdit = new frmClient(ClientSource, CurrentBuilding, state);
                _frmClientEdit.Owner = this;
                _frmClientEdit.Show();
            }
            else
            {
                _frmClientEdit.CurrentBuilding = CurrentBuilding;
                _frmClientEdit.State = state;
                _frmClientEdit.Focus();
            }
        }

        #endregion

        #region 私有事件

        private void treeView_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (CurrentBuilding != null)
            {
                this.ClientBinding(CurrentBuilding);
            }
            else
            {
                // Focusing an area node clears the grid without touching ClientSource.
                this.dataGridClient.DataSource = null;
            }
        }
        #endregion

        private void butImport_Click(object sender, EventArgs e)
        {
            frmClientImport frm = new frmClientImport();
            // The dialog is modal, so the grid reload and the limit check after it see the
            // imported data.
            frm.ShowDialog();
            frm.Dispose();
            frm = null;
            ClientBinding(CurrentBuilding);
            InitSoftKey();
        }
    }
}
