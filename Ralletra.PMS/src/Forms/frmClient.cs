/*
 * Shows one client record in a detail dialog and switches it between Browse, New and Edit modes.
 * Setting State runs OnStateChanged, which picks the entity to show: a fresh Client for New, or
 * ListSource.CurrentEntity otherwise. It binds that entity to the panel through
 * InitializeEditControl and toggles the read-only editors and toolbar buttons. The fee grid holds
 * one FeeStandardItem row per FeeStandard, and DataGridBinding marks the ones the client already
 * has. On save, UpdateClientFeeStandards turns the rows' Enabled flags into inserts, deletes or
 * updates of ClientFeeStandard records, inside the same NHibernate transaction as the client.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Rainbow.Windows.Forms;
using Rainbow.Windows.Forms.DataBind;
using NHibernate;
using NHibernate.Linq;
using Ralletra.PMS.Models;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;

namespace Ralletra.PMS.Forms
{
	public partial class frmClient : FormBase
	{

		/// <summary>
		/// One grid row per fee standard. The property names match the designer's column FieldName
		/// values, and FeeStandardId is the key used to match rows against the client's
		/// ClientFeeStandard records.
		/// </summary>
		class FeeStandardItem
		{
			public bool Enabled { get; set; }
			public string FeeCategoryName { get; set; }
			public double Price { get; set; }
			public DateTime StartDate { get; set; }
			public DateTime? EndDate { get; set; }
			public long FeeStandardId { get; set; }
		}

		private EditFormState _state;
		private BindingCollection<Client> _listSource;
		/// <summary>
		/// The client being created or edited. It is null after a save or a cancel, and
		/// UpdateEntity does nothing while it is null.
		/// </summary>
		private Client EditEntity { get; set; }
		private Building _currentBuilding;

		public EditFormState State
		{
			get { return _state; }
			set
			{
				_state = value;
				OnStateChanged();
			}
		}
		public BindingCollection<Client> ListSource
		{
			get { return _listSource; }
			set
			{
				// The same collection also drives dataNavigator, so the navigator arrows move the
				// position that PositionChanged reports; Dispose detaches the handler.
				_listSource = value;
				dataNavigator.DataSource = _listSource;
				_listSource.PositionChanged += _listSource_PositionChanged;
			}
		}

		void _listSource_PositionChanged(object sender, EventArgs e)
		{
			// Only Browse follows navigation, so in New or Edit the editors keep the entity being
			// edited.
			if (_state == EditFormState.Browse)
			{
				InitializeEditControl(ListSource.CurrentEntity);
			}
		}

		public frmClient()
		{
			// Controls must exist before the bindings below use them. DataGridBinding(null) builds
			// the full fee grid once, and later calls only adjust its rows.
			InitializeComponent();
			ShortcutKeyRegister.DetailFormRegister(this);
			dataGrid.Initialize();
			DataGridBinding(null);
			StatusBinding();
			CredentialTypeBinding();
			ApplyPermission();
            InitSoftKey();
		}

		public frmClient(BindingCollection<Client> listSource, Building building, EditFormState state)
			: this()
		{
			// The list and building are set before State because OnStateChanged reads
			// ListSource.CurrentEntity and copies CurrentBuilding.Id into a new client.
			ListSource = listSource;
			CurrentBuilding = building;
			State = state;
		}

        private void InitSoftKey()
        {
            // When SoftKey.Validate() passes, no limit applies; otherwise the New button is hidden
            // once 20 or more clients exist. This code only ever hides the button, and it runs
            // again after each save.
            if (SoftKey.Validate()) return;
            if (Session.Query<Client>().Count() >= 20)
            {
                this.butNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }
		public bool OnlyBrowse
		{
			// Setter only: assigning any value, false included, disables New, Edit and Delete.
			set
			{
				this.butNew.Enabled = false;
				this.btnEdit.Enabled = false;
				this.btnDelete.Enabled = false;
			}
		}

		private void BuildingBinding()
		{
			if (CurrentBuilding != null)
			{
				// The lookup lists only buildings in CurrentBuilding's area; a null building
				// leaves the data source unchanged.
				BuildingEdit.Properties.DataSource = Session.Query<Building>().Where(item => item.AreaId == CurrentBuilding.AreaId).ToList();
			}
		}

		private void StatusBinding()
		{
			StatusEdit.Properties.DataSource = Session.Query<ClientStatus>().Select(item => item).ToList();
		}
		
		private void CredentialTypeBinding()
		{
			// Suggestions are the distinct non-null credential types already stored on clients,
			// added once from the constructor.
			var types = Session.Query<Client>()
												.Where(item => item.CredentialType != null)
												.Select(item => item.CredentialType).Distinct();
			CredentialType.Properties.Items.AddRange(types.ToArray<string>());
		}

		private void InitializeEditControl()
		{
			InitializeEditControl(ListSource.CurrentEntity);
		}
		
		private void InitializeEditControl(Client dataSource)
		{
			// An empty list yields no current entity, so a blank Client clears the editors instead
			// of leaving the previous record shown.
			if (dataSource == null)
			{
				dataSource = new Client();
			}

			DataBindinger.Binding(panelEdit, dataSource);

			// Lookups and numeric editors are set after DataBindinger.Binding. A zero number is
			// shown as an empty editor: Population 0 shows blank, and UpdateEntity's
			// Convert.ToInt32(null) turns it back into 0.
			this.BuildingEdit.EditValue = dataSource.BuildingId;
			this.StatusEdit.EditValue = dataSource.StatusId;

			this.FeeAreaEdit.EditValue = dataSource.FeeArea != 0 ? dataSource.FeeArea : (double?)null;

			this.PopulationEdit.EditValue = dataSource.Population != 0 ? dataSource.Population : (int?)null;

			this.CustomAEdit.EditValue = dataSource.CustomA != 0 ? dataSource.CustomA : (double?)null;

			this.CustomBEdit.EditValue = dataSource.CustomB != 0 ? dataSource.CustomB : (double?)null;

			DataGridBinding(dataSource);
		}

		private void InitializeEditControlReadOnly(bool readOnly)
		{
			this.ClientCode.Properties.ReadOnly = readOnly;
			this.BuildingEdit.Properties.ReadOnly = readOnly;
			this.FullName.Properties.ReadOnly = readOnly;
			this.Phone.Properties.ReadOnly = readOnly;
			this.FeeAreaEdit.Properties.ReadOnly = readOnly;
			this.PopulationEdit.Properties.ReadOnly = readOnly;
			this.CredentialType.Properties.ReadOnly = readOnly;
			this.CredentialNo.Properties.ReadOnly = readOnly;
			this.OwerCompany.Properties.ReadOnly = readOnly;
			this.StatusEdit.Properties.ReadOnly = readOnly;
			this.BankNo.Properties.ReadOnly = readOnly;
			this.BankAccount.Properties.ReadOnly = readOnly;
			this.CustomAEdit.Properties.ReadOnly = readOnly;
			this.CustomBEdit.Properties.ReadOnly = readOnly;
			this.dataGrid.GridView.OptionsBehavior.Editable = !readOnly;
			this.Remark.Properties.ReadOnly = readOnly;
			dataGrid.GridView.OptionsBehavior.Editable = !readOnly;
			// The navigator is visible only while read-only, that is in Browse.
			this.dataNavigator.Visible = readOnly;
		}

		protected override void OnLoad(EventArgs e)
		{
			// In New, OnStateChanged has already bound a blank client, so reloading the current
			// entity here would overwrite it.
			if (_state != EditFormState.New) { InitializeEditControl(ListSource.CurrentEntity); }
			base.OnLoad(e);
		}

		private void DataGridBinding(Client client)
		{
			// One timestamp serves as the default start date for every row in this pass.
			var startDate = DateTime.Now;
			
			//绑定所有的收费项目
			if (dataGrid.DataSource == null)
			{
				// Rows are built once, ordered by FeeCategoryId, all enabled and with a missing
				// Price as 0. Later calls mutate these same objects.
				List<FeeStandard> fss = Session.Query<FeeStandard>().OrderBy(item => item.FeeCategoryId).ToList();
				dataGrid.DataSource = fss.Select(item => new FeeStandardItem()
															                      {
																				  FeeStandardId = (long)item.Id,
																				  Enabled = true,
															                          FeeCategoryName = item.FeeCategory.Title,
															                          Price = item.Price ?? 0,
															                          StartDate = startDate,
															                          EndDate = null
															                      }).ToList();
			}

			if (client == null) return;

			//绑定已关联的收费项目
			var source = dataGrid.DataSource as List<FeeStandardItem>;
			var items = client.FeeStandards.ToList();
			foreach (var feeStandardItem in source)
			{
				var item = items.FirstOrDefault(x => x.FeeStandardId == feeStandardItem.FeeStandardId);
				if (item == null)
				{
					// For an unlinked standard, a saved client (Id above 0) gets the row
					// unchecked. A client not yet saved, such as a New one with Id 0, gets every
					// row checked and starting now.
					feeStandardItem.Enabled = client.Id > 0 ? false : true;
					feeStandardItem.StartDate = startDate;
					feeStandardItem.EndDate = null;
				}
				else
				{
					feeStandardItem.Enabled = true;
					// A linked standard is checked with its stored dates, and a missing start date
					// falls back to now.
					feeStandardItem.StartDate = item.StartDate ?? startDate;
					feeStandardItem.EndDate = item.EndDate;
				}
			}
			// The list was changed in place, so the grid must be told to repaint.
			dataGrid.RefreshDataSource();
		}
		
		///<summary>
		///状态改变
		///</summary>
		protected void OnStateChanged()
		{
			// True in the editable states; it drives both the read-only flags and the toolbar.
			bool b = false;

			switch (_state)
			{
				//新行状态
				case EditFormState.New:
					EditEntity = new Client() { BuildingId = CurrentBuilding == null ? (long?)null : CurrentBuilding.Id };
					InitializeEditControl(EditEntity);
					b = true;
					break;
				//编辑状态
				case EditFormState.Edit:
					EditEntity = ListSource.CurrentEntity;
					InitializeEditControl(EditEntity);
					b = true;
					break;
				//浏览状态
				case EditFormState.Browse:
					InitializeEditControl(ListSource.CurrentEntity);
					b = false;
					break;
				default:
					break;
			}

			// All toolbar buttons are first set to the opposite of b, then the buttons captioned
			// "保存" and "取消" (Save and Cancel) are set to b. While editing, only those two are
			// enabled; the second call must come after the first.
			InitializeEditControlReadOnly(!b);
			ToolbarManager.ChangeButtonEnabled(this.barManager1, !b);
			ToolbarManager.ChangeButtonEnabled(this.barManager1, b, "保存", "取消");
		}
		private void butNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			State = EditFormState.New;
		}

		private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (ListSource.CurrentEntity == null) return;
			State = EditFormState.Edit;
		}

		private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (ListSource.CurrentEntity == null) return;

			// Deletion is refused while any PeriodReceivableFee row references the client.
			int count = Session.Query<PeriodReceivableFee>().Where(item => item.ClientId == ListSource.CurrentEntity.Id).Count();
			if (count > 0)
			{
				MsgBox.ShowInformation("业主已经存在收费数据，不能删除。");
				return;
			}

			DialogResult result = MsgBox.Show("真的要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (result == DialogResult.No) return;
			using (ITransaction t = Session.BeginTransaction())
			{
				try
				{
					ListSource.CurrentEntity.Delete();
					Session.Flush();
					t.Commit();
					// The entity leaves the list only after the commit, so a rollback keeps list
					// and database aligned; the editors then show the new current entity.
					this.ListSource.Remove(this.ListSource.CurrentEntity);
					InitializeEditControl();
				}
				catch (Exception ex)
				{
					t.Rollback();
					MsgBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (!validateController.Validate()) return;
			// Copies the lookup and numeric editors, set outside DataBindinger, back into
			// EditEntity.
			UpdateEntity();

			switch (_state)
			{
				case EditFormState.New:
					EditEntity.CreatedBy = AppInfo.User.UserName;
					EditEntity.CreatedAt = DateTime.Now;
					EditEntity.UpdatedBy = AppInfo.User.UserName;
					EditEntity.UpdatedAt = DateTime.Now;
					// A new client joins ListSource before the transaction and is removed again if
					// the save fails before commit.
					ListSource.Add(EditEntity);
					break;
				case EditFormState.Edit:
					EditEntity.UpdatedBy = AppInfo.User.UserName;
					EditEntity.UpdatedAt = DateTime.Now;
					break;
				default:
					break;
			}

			using (ITransaction t = Session.BeginTransaction())
			{
				try
				{
					// The client is saved first so that EditEntity.Id is available as ClientId for
					// new ClientFeeStandard records.
					Session.SaveOrUpdate(EditEntity);

					UpdateClientFeeStandards();
					Session.Flush();
					t.Commit();
				    InitSoftKey();
				    (Owner as frmClientList).InitSoftKey();
                }
				catch (Exception ex)
				{
					// Only failures before the commit roll back and keep the form in its state. An
					// exception after the commit is not shown, and the form still returns to
					// Browse.
					if (!t.WasCommitted)
					{
						t.Rollback();
						MsgBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
						if (_state == EditFormState.New) ListSource.Remove(EditEntity);
						return;
					}
				}
			}
			EditEntity = null;
			State = EditFormState.Browse;
		}

		private void UpdateClientFeeStandards()
		{
			var items = EditEntity.FeeStandards.ToList();
			var source = dataGrid.DataSource as List<FeeStandardItem>;
			foreach (var item in source)
			{
				// Per row, a checked row with no record inserts one, an unchecked row with a
				// record deletes it, and a checked row with a record updates its dates. An
				// unchecked row with no record changes nothing.
				var clientFeeStandard = items.FirstOrDefault(x => x.FeeStandardId == item.FeeStandardId);
				if (clientFeeStandard == null && item.Enabled == true)
				{
					Session.Save(new ClientFeeStandard() { ClientId = EditEntity.Id, FeeStandardId = item.FeeStandardId, StartDate = item.StartDate, EndDate = item.EndDate, CreatedBy = AppInfo.User.UserName, CreatedAt = DateTime.Now, UpdatedBy = AppInfo.User.UserName, UpdatedAt = DateTime.Now });
				}

				if (clientFeeStandard != null && item.Enabled == false)
				{
					Session.Delete(clientFeeStandard);
				}

				if (clientFeeStandard != null && item.Enabled == true)
				{
					clientFeeStandard.StartDate = item.StartDate;
					clientFeeStandard.EndDate = item.EndDate;
					clientFeeStandard.UpdatedBy = AppInfo.User.UserName;
					clientFeeStandard.UpdatedAt = DateTime.Now;
					Session.SaveOrUpdate(clientFeeStandard);
				}
			}
		}

		private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DialogResult result = MsgBox.Show("真的取消编辑吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (result == DialogResult.No) return;

			if (_state == EditFormState.Edit)
			{
				// Reloads the entity from the database, discarding values the bound editors wrote
				// into it. A New client was never added to the list, so it needs no refresh.
				Session.Refresh(ListSource.CurrentEntity, NHibernate.LockMode.Read);
			}

			EditEntity = null;

			State = EditFormState.Browse;
		}

		public Building CurrentBuilding
		{
			get { return _currentBuilding; }
			set
			{
				_currentBuilding = value;
				// Each assignment reloads the building lookup for the new building's area.
				BuildingBinding();
			}
		}

		private void UpdateEntity()
		{
			if (EditEntity == null) return;

			// Convert maps a null EditValue to 0, mirroring how zero is shown as empty.
			EditEntity.FeeArea = Convert.ToDouble(FeeAreaEdit.EditValue);

			EditEntity.Population = Convert.ToInt32(PopulationEdit.EditValue);

			EditEntity.CustomA = Convert.ToDouble(CustomAEdit.EditValue);

			EditEntity.CustomB = Convert.ToDouble(CustomBEdit.EditValue);

			EditEntity.BuildingId = Convert.ToInt64(BuildingEdit.EditValue);

			EditEntity.StatusId = Convert.ToInt64(StatusEdit.EditValue);
		}

		private void gridView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			if (e.Column.FieldName == "Enabled")
			{
				// Writes the checkbox value into the row as soon as it toggles rather than when
				// the cell editor closes, so the Enabled flag is already in the list when Save
				// reads it.
				this.gridView.SetRowCellValue(e.RowHandle, e.Column, e.Value);
			}
		}

		private void panelEdit_DoubleClick(object sender, EventArgs e)
		{
			frmMain.GetDetailFormPermissions(null, null, this, barManager1);
		}
	}
}
