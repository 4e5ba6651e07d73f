/*
 * Shows a modal dialog for picking one client from a tree of areas and buildings beside a client
 * grid. The constructor fills the tree once from Session. Focusing a building node loads that
 * building's clients into the shared ClientSource collection. A code and name prefix search
 * refills the same collection from all clients. Choosing a client, by button or by double-clicking
 * the grid, stores the collection's current entity in SelectedClient and closes with
 * DialogResult.OK, while closing returns Cancel.
 */
#region Using
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Ralletra.PMS.Models;
using Ralletra.PMS.NHibernateHelpers;
using Rainbow.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.Linq.Expressions;
using DevExpress.XtraEditors.Repository;
using Ralletra.PMS.ViewModels;
using NHibernate.Linq;
#endregion
namespace Ralletra.PMS.Forms
{
    public partial class frmSelectClient : FormBase
    {
        private BindingCollection<Client> _clientSource;
        private Client _selectedClient;
       public frmSelectClient()
        {
            InitializeComponent();
            ApplyPermission();
            dataGridClient.Initialize();
            treeView.Initialize();
            // The tree is filled only here, so areas or buildings added while the dialog is open
            // do not appear.
            BuildingBinding();
        }

        /// <summary>
        /// Created on first access, so this getter never returns null.
        /// </summary>
        protected BindingCollection<Client> ClientSource
        {
            get
            {
                if (_clientSource == null)
                {
                    _clientSource = new BindingCollection<Client>();
                }
                return _clientSource;
            }
        }

        private void BuildingBinding()
        {
            {
                foreach (Area area in Session.Query<Area>())
                {
                    // Areas become root nodes and buildings their children, giving exactly two
                    // levels. The Current*Node properties rely on this depth to tell an area from
                    // a building.
                    TreeListNode areaNode = treeView.AppendNode(null, -1); // add node as a root node
                    areaNode.SetValue("Title", area.Title);
                    // The entity kept in Tag is read back by CurrentArea and CurrentBuilding.
                    areaNode.Tag = area;

                    foreach (Building building in area.Buildings)
                    {


                        TreeListNode buildingNode = treeView.AppendNode(null, areaNode);
                        buildingNode.SetValue("Title", building.Title);
                        buildingNode.Tag = building;
                    }
                    areaNode.ExpandAll();
                }
            }
        }

        private void ClientBinding(Building building)
        {

            {
                if (building == null)
                {
                    ClientSource.DataSource = null;
                }
                else
                {
                                                 
                    // Only clients whose BuildingId matches, sorted by ClientCode. The list
                    // replaces whatever a previous building or search left.
                    ClientSource.DataSource =  Session.Query<Client>().OrderBy(item => item.ClientCode).Where(item => item.BuildingId == building.Id).ToList();
                }
                
            }
            // The grid is rebound each time because the focus handler may have set its DataSource
            // to null.
            dataGridClient.DataSource = ClientSource;
            dataGridClient.RefreshDataSource();
           
        }


       public Client SelectedClient
       {
           get { return _selectedClient; }
           private set { _selectedClient = value; }
       }

        private void butOK_Click(object sender, EventArgs e)
        {
           // ClientSource is never null, so the real guard is CurrentEntity. When it is null the
           // click does nothing and the dialog stays open.
           if (ClientSource != null && ClientSource.CurrentEntity != null)
            {
                this.SelectedClient = ClientSource.CurrentEntity;
                DialogResult = DialogResult.OK;
                this.Close();
            }

        }

        private void butNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void treeView_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {

            if (CurrentBuilding != null)
            {
                ClientBinding(CurrentBuilding);
            }
            else
            {
                // Focusing an area node clears only the grid's binding; ClientSource keeps its
                // last list.
                dataGridClient.DataSource = null;
            }
            
        }

        /// <summary>
        /// 当前单位节点
        /// </summary>
        TreeListNode CurrentAreaNode
        {
            get
            {
                if (treeView.FocusedNode == null)
                    return null;
                //当前区域 如果当前节点对应Town取父节点，否则取当前节点
                TreeListNode node = null;
                // In the two-level tree, a node with a parent is a building, so its parent is the
                // area, and a root node is the area itself.
                if (treeView.FocusedNode.ParentNode != null)
                    node = treeView.FocusedNode.ParentNode;
                else if (treeView.FocusedNode.ParentNode == null)
                    node = treeView.FocusedNode;
                return node;
            }
        }

        /// <summary>
        /// //当前选项的资产节点
        /// </summary>
        TreeListNode CurrentBuildingNode
        {
            get
            {
                // Root nodes are areas, so only child nodes count as buildings.
                if (treeView.FocusedNode == null || treeView.FocusedNode.ParentNode == null)
                    return null;
                else
                    return treeView.FocusedNode;
            }

        }

        Area CurrentArea
        {
            get
            {
                if (CurrentAreaNode == null)
                    return null;
                return CurrentAreaNode.Tag as Area;
            }
        }

        Building CurrentBuilding
        {
            get
            {
                if (CurrentBuildingNode == null)
                    return null;
                return CurrentBuildingNode.Tag as Building;
            }
        }

        private void butSearch_Click(object sender, EventArgs e)
        {


            // Searches all clients regardless of the focused tree node, with both prefixes
            // combined by AND. With both boxes empty, nothing is searched.
            if (!string.IsNullOrEmpty(ClientCodeEdit.Text) || !string.IsNullOrEmpty(ClientNameEdit.Text))
            {
                {
                    IQueryable<Client> query = Session.Query<Client>().Where(item => item.ClientCode.StartsWith(ClientCodeEdit.Text) && item.FullName.StartsWith(ClientNameEdit.Text));
                    ClientSource.DataSource = query.ToList();
                    dataGridClient.DataSource = ClientSource;
                    dataGridClient.RefreshDataSource();
                }

            }
        }

        private void ClientCodeEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, and both edits share this handler, so Enter in either box
            // runs the search.
            if (e.KeyValue == 13)
            {
                butSearch_Click(null, null);
            }
        }
    }
}
