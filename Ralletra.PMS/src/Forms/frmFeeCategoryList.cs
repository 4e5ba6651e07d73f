/*
 * Lists fee categories in a tree under three fixed root nodes, one for each FeeTypes value, and
 * shows the fee standards of the focused category in a grid. Root nodes carry their FeeTypes in
 * Tag and category nodes carry the FeeCategory entity, and CurrentFeeType and CurrentFeeCategory
 * read those tags back. Focusing a node rebinds the grid through FeeStandardBinding. Buttons open
 * a modal category editor or one reused modeless standard editor, and the delete handlers query
 * the session first, refusing to delete records that other records still point to.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ralletra.PMS.Models;
using NHibernate.Linq;
using Rainbow.Framework.Data;
using Rainbow.Windows.Forms;
using Rainbow.Windows.Forms.Controls;

#endregion

namespace Ralletra.PMS.Forms
{
  public partial class frmFeeCategoryList : FormBase
  {
    #region Fields

    /// <summary>
    /// Created on first use by FeeStandardSource; the same instance is handed to the standard
    /// editor form.
    /// </summary>
    private BindingCollection<FeeStandard> _feeStandardSource;
    /// <summary>
    /// The three root nodes are kept so GetTreeListNode can find the parent for a category of a
    /// given fee type.
    /// </summary>
    private DevExpress.XtraTreeList.Nodes.TreeListNode _periodNode;
    private DevExpress.XtraTreeList.Nodes.TreeListNode _tempNode;
    private DevExpress.XtraTreeList.Nodes.TreeListNode _guaranteeNode;

    #endregion

    #region Constructor

    public frmFeeCategoryList()
    {
      // The tree and grid controls are created here, so this call must come before they are
      // initialized and filled below.
      InitializeComponent();

      ApplyPermission();

      treeView.Initialize();
      TreeViewBinding();

      dataGridFeeStandard.Initialize();

      dataGridFeeStandard.GridView.OptionsSelection.MultiSelect = true;
    }

    #endregion

    #region TreeView

    private void TreeViewBinding()
    {
      // A parent of -1 makes this a root node, and the FeeTypes in Tag is what CurrentFeeType
      // casts back for root nodes.
      _periodNode = treeView.AppendNode(null, -1);
      _periodNode.Tag = FeeTypes.Period;
      _periodNode.SetValue("Title", "周期性收费项目");

      AddFeeCategory(_periodNode, FeeTypes.Period);

      _tempNode = treeView.AppendNode(null, -1);
      _tempNode.Tag = FeeTypes.Temporary;
      _tempNode.SetValue("Title", "临时性收费项目");

      AddFeeCategory(_tempNode, FeeTypes.Temporary);

      _guaranteeNode = treeView.AppendNode(null, -1);
      _guaranteeNode.Tag = FeeTypes.Guarantee;
      _guaranteeNode.SetValue("Title", "押金类收费项目");

      AddFeeCategory(_guaranteeNode, FeeTypes.Guarantee);
    }

    private void AddFeeCategory(DevExpress.XtraTreeList.Nodes.TreeListNode parentNode,
                                FeeTypes feeType)
    {
      // FeeType is stored as an integer, so the enum is converted before it is compared.
      IQueryable<FeeCategory> categories = from item in Session.Query<FeeCategory>()
                                           where item.FeeType == feeType.ToInt32()
                                           select item;

      DevExpress.XtraTreeList.Nodes.TreeListNode node;

      foreach (var category in categories)
      {   
        node = treeView.AppendNode(null, parentNode);
        // Keeping the entity in Tag lets CurrentFeeCategory tell category nodes apart from root
        // nodes.
        node.Tag = category;
        node.SetValue("Title", category.Title);
      }

      parentNode.ExpandAll();
    }

    /// <summary>
    /// Finds the fee type from the tree's two levels: with no focused node it is Period, a focused
    /// root node gives its own Tag, and a focused category node gives its parent root's Tag.
    /// </summary>
    public FeeTypes CurrentFeeType
    {
      get
      {
        if (treeView.FocusedNode == null)
        {
          return FeeTypes.Period;
        }

        if (treeView.FocusedNode.ParentNode == null)
          return (FeeTypes)treeView.FocusedNode.Tag;

        return (FeeTypes)treeView.FocusedNode.ParentNode.Tag;
      }
    }

    /// <summary>
    /// Maps a fee type to its root node; a value outside the three cases returns null.
    /// </summary>
    public DevExpress.XtraTreeList.Nodes.TreeListNode GetTreeListNode(FeeTypes feeType)
    {
      DevExpress.XtraTreeList.Nodes.TreeListNode node = null;
      switch (feeType)
      {
        case FeeTypes.Period:
          node = _periodNode;
          break;
        case FeeTypes.Temporary:
          node = _tempNode;
          break;
        case FeeTypes.Guarantee:
          node = _guaranteeNode;
          break;
      }

      return node;
    }
    
    /// <summary>
    /// 添加收费项目到树中
    /// </summary>
    /// <param name="category"></param>
    public void AddFeeCategory(FeeCategory category)
    {
      // The stored integer FeeType is turned back into FeeTypes to choose the root node the new
      // category goes under.
      DevExpress.XtraTreeList.Nodes.TreeListNode node = GetTreeListNode(category.FeeType.ToFeeType());
      DevExpress.XtraTreeList.Nodes.TreeListNode sNode = treeView.AppendNode(null, node);
      sNode.Tag = category;
      sNode.SetValue("Title", category.Title);

      node.ExpandAll();
    }
    #endregion

    #region FeeStandard

    /// <summary>
    /// The instance stays the same across rebinds; FeeStandardBinding only replaces its DataSource.
    /// </summary>
    protected BindingCollection<FeeStandard> FeeStandardSource
    {
      get
      {
        if (_feeStandardSource == null)
        {
          _feeStandardSource = new BindingCollection<FeeStandard>();
        }
        return _feeStandardSource;
      }
    }

    /// <summary>
    /// A null category, for example when a root node such as the periodic one is focused, empties
    /// the grid instead of running a query.
    /// </summary>
    private void FeeStandardBinding(FeeCategory category)
    {
      if (category == null)
      {
        FeeStandardSource.DataSource = null;
      }
      else
      {
        FeeStandardSource.DataSource =
          (from item in Session.Query<FeeStandard>()
           where item.FeeCategoryId == category.Id
           select item).ToList();
      }

      dataGridFeeStandard.DataSource = FeeStandardSource;
      dataGridFeeStandard.RefreshDataSource();
    }

    private void butNew_Click(object sender, EventArgs e)
    {
      // A new standard needs a category to belong to, so nothing happens while a root node is
      // focused.
      if (CurrentFeeCategory != null)
      {
        ShowFeeStandardEditForm(EditFormState.New);
      }
    }

    private void butEdit_Click(object sender, EventArgs e)
    {
      ShowFeeStandardEditForm(EditFormState.Edit);
    }

    private void butDelete_Click(object sender, EventArgs e)
    {
      if (FeeStandardSource.CurrentEntity != null)
      {
        bool canDelete = false;
        // Each fee type checks its own usage table by standard Id. For example, a periodic
        // standard with no PeriodReceivableFee rows but one RecordFeeDetail row ends with
        // canDelete false. A fee type outside the three cases also leaves canDelete false.
        switch ((FeeTypes?)(CurrentFeeCategory.FeeType))
        {
          case FeeTypes.Period:
            var periodItems = from item in Session.Query<PeriodReceivableFee>()
                              where item.FeeStandardId == FeeStandardSource.CurrentEntity.Id
                              select item;

            canDelete = periodItems.Count() == 0;
            if (canDelete)
            {
              var receiveItems = from item in Session.Query<RecordFeeDetail>()
                                 where item.FeeStandardId == FeeStandardSource.CurrentEntity.Id
                                 select item;

              canDelete = receiveItems.Count() == 0;
            }
            break;
          case FeeTypes.Temporary:
            var tempItems = from item in Session.Query<TempFeeIncome>()
                            where item.FeeStandardId == FeeStandardSource.CurrentEntity.Id
                            select item;
            canDelete = tempItems.Count() == 0;
            break;
          case FeeTypes.Guarantee:
            var guaranteeItems = from item in Session.Query<GuaranteeFee>()
                                 where item.FeeStandardId == FeeStandardSource.CurrentEntity.Id
                                 select item;
            canDelete = guaranteeItems.Count() == 0;
            break;
        }
        if (canDelete)
        {
          // This check runs for every fee type that passed its own check, so a standard assigned
          // to any client is also kept.
          canDelete = Session.Query<ClientFeeStandard>().Count(item => item.FeeStandardId == FeeStandardSource.CurrentEntity.Id) == 0;
        }
        if (!canDelete)
        {
          MsgBox.ShowInformation("收费标准已经使用，不能删除！");
          return;
        }

        if (MsgBox.Show("真的要删除吗？",
            "提示",
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question) == DialogResult.No)
          return;

        Session.Delete(FeeStandardSource.CurrentEntity);

        // Flush writes the delete to the database now, before the row leaves the grid.
        Session.Flush();

        dataGridFeeStandard.GridView.DeleteRow(dataGridFeeStandard.GridView.FocusedRowHandle);
      }
    }

    /// <summary>
    /// Holds the single modeless standard editor so that repeated clicks reuse one window.
    /// </summary>
    private frmFeeStandard _frmFeeStandardEdit = null;
    private void butDetail_Click(object sender, EventArgs e)
    {
      if (FeeStandardSource.CurrentEntity != null)
        ShowFeeStandardEditForm(EditFormState.View);
    }

    private void dataGridFeeStandard_DoubleClick(object sender, EventArgs e)
    {
      if (FeeStandardSource.CurrentEntity != null)
        ShowFeeStandardEditForm(EditFormState.View);
    }

    private void btnNewCategory_Click(object sender, EventArgs e)
    {
      ShowFeeCategoryEditForm(EditFormState.New);
    }

    public FeeCategory CurrentFeeCategory
    {
      get
      {
        // Root nodes carry a FeeTypes value in Tag rather than a FeeCategory, so they give null
        // here.
        if (treeView.FocusedNode.Tag is FeeCategory)
        {
          return treeView.FocusedNode.Tag as FeeCategory;
        }
        return null;
      }
    }

    private void ShowFeeCategoryEditForm(EditFormState state)
    {
      // The editor gets this form and the focused category; it is modal, and it is disposed as
      // soon as it closes.
      frmFeeCategory frmFeeCategoryEdit = new frmFeeCategory(this, CurrentFeeCategory, state);
      frmFeeCategoryEdit.ShowDialog(this);
      frmFeeCategoryEdit.Dispose();
      frmFeeCategoryEdit = null;
    }

    private void btnEditCategory_Click(object sender, EventArgs e)
    {
      if (CurrentFeeCategory != null)
      {
        ShowFeeCategoryEditForm(EditFormState.Edit);
      }
    }

    private void btnDeleteCategory_Click(object sender, EventArgs e)
    {
      if (CurrentFeeCategory != null)
      {
        // A category is refused deletion while any fee standard still references it.
        var items = from item in Session.Query<FeeStandard>()
                    where item.FeeCategoryId == CurrentFeeCategory.Id
                    select item;
        if (items.Count() > 0)
        {
          MsgBox.Show("已经使用，不能删除！",
            "提示",
            MessageBoxButtons.OK,
            MessageBoxIcon.Asterisk);
          return;
        }

        if (MsgBox.Show("真的要删除吗？",
            "提示",
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question) == DialogResult.No)
          return;

        Session.Delete(CurrentFeeCategory);

        Session.Flush();

        // A category node always sits under one of the root nodes, so its parent's collection is
        // where it is removed from.
        treeView.FocusedNode.ParentNode.Nodes.Remove(treeView.FocusedNode);
      }
    }

    private void ShowFeeStandardEditForm(EditFormState state)
    {
      // A closed modeless form is disposed, so a new one is built whenever there is none or the
      // old one was closed.
      if (_frmFeeStandardEdit == null || _frmFeeStandardEdit.IsDisposed)
      {
        _frmFeeStandardEdit = new frmFeeStandard(
          FeeStandardSource,
          CurrentFeeCategory,
          state);

        _frmFeeStandardEdit.Owner = this;

        _frmFeeStandardEdit.Show();
      }
      else
      {
        // An editor that is already open is pointed at the category and state now selected, and is
        // not rebuilt.
        _frmFeeStandardEdit.CurrentCategory = CurrentFeeCategory;
        _frmFeeStandardEdit.State = state;
        _frmFeeStandardEdit.Focus();
      }
    }

    private void treeView_DoubleClick(object sender, EventArgs e)
    {
      if (CurrentFeeCategory != null)
        ShowFeeCategoryEditForm(EditFormState.View);
    }
    #endregion

    private void treeView_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
    {
      // Root nodes give a null category here, which clears the standards grid.
      FeeStandardBinding(CurrentFeeCategory);
    }
    
  }
}
