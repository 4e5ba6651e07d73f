/*
 * Drives the master-data screens through the main window the way a user works them, then checks
 * what they stored. The constructor resets the database, clears a static list cached on
 * FeeStandard, and keeps one frmMain open for the test. Most screens open modal windows that block
 * the click opening them, so a test first queues with dialogs.Then what to do in the next window
 * of a given type. The Dialogs timer then runs that action inside the window, answers plain
 * message windows and records their text. Take returns those texts in order, Check rethrows
 * failures from inside a window, and the session is cleared before rows are read back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using NHibernate.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Rainbow.Windows.Forms;
using Ralletra.PMS;
using Ralletra.PMS.Forms;
using Ralletra.PMS.Models;
using Xunit;
using static Ralletra.Tests.Program.ProgramDatabase;

namespace Ralletra.Tests.Program
{
    /// <summary>
    /// 基础资料 (master data) screens driven from the main window on a fresh program database:
    /// nav links, bar items, editors and message boxes the way a user works them.
    /// </summary>
    [Collection("Program")]
    public class MasterDataTests : IClassFixture<ProgramDatabase>, IDisposable
    {
        /// <summary>
        /// One main window per test, shown in the constructor and closed and disposed in Dispose;
        /// nav links and MDI child lists are found on it.
        /// </summary>
        readonly frmMain main;
        /// <summary>
        /// The timer starts with the instance, before the constructor body runs, so it is already
        /// polling when any window opens.
        /// </summary>
        readonly Dialogs dialogs = new Dialogs();

        public MasterDataTests(ProgramDatabase database)
        {
            // Called first, so the row counts each test relies on start from the fixture's data.
            database.Fresh();
            // 计量方式列表按进程缓存了抄表项目：新库重新读取
            typeof(FeeStandard).GetField("_measureTypeList", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            main = new frmMain();
            // Shown so its nav links can be clicked and the lists they open become its MDI
            // children.
            main.Show();
        }

        public void Dispose()
        {
            // The timer is stopped first so no tick acts on windows while the main window closes.
            dialogs.Dispose();
            main.Close();
            main.Dispose();
        }

        [Fact]
        public void NavigatorScreensBrowseNewEditSaveCancelDelete()
        {
            // Each navigator screen runs the same scenario and must end with one more row than
            // before.
            Crud<frmArea, Area>("小区信息", "Title", x => x.Title);
            Crud<frmStaff, Staff>("职员信息", "FullName", x => x.FullName);
            Crud<frmClientStatus, ClientStatus>("业主状态", "Title", x => x.Title);
            Crud<frmBillType, BillType>("开票方式", "Title", x => x.Title);
            Crud<frmPaymentType, PaymentType>("付款方式", "Title", x => x.Title);
            Crud<frmRecordType, RecordType>("抄表项目", "Title", x => x.Title);
            // The 总表 screen needs a standard measured by a record type, so it uses the first
            // RecordType, left by the 抄表项目 pass above; that pass has to run before this line.
            long standard = AddStandard(AddCategory("水费", FeeTypes.Period), 2.5, measureType: 6, recordTypeId: Session.Query<RecordType>().First().Id).Id;
            Crud<frmInstrumetation, Instrumetation>("总表", "Title", x => x.Title,
                form => Editor(form, "FeeStandardId").EditValue = standard);
            // Each stored Instrumetation, the renamed one included, points to that standard.
            Assert.All(Session.Query<Instrumetation>().ToList(), x => Assert.Equal(standard, x.FeeStandardId));
        }

        /// <summary>
        /// Opens the screen from the nav bar and, in it: 新建+保存 two rows, browse back with the
        /// navigator, 修改+保存 the first, 修改+取消 a change, 删除 the second.
        /// </summary>
        void Crud<TForm, T>(string nav, string editor, Func<T, string> title, Action<TForm> fill = null)
            where TForm : Form where T : class
        {
            // Existing rows are counted so the final check also works for tables that already hold
            // data.
            int before = Session.Query<T>().Count();
            // Queued before Nav, which opens the screen as a modal window and returns only after
            // the action has run and Dialogs has closed the window.
            dialogs.Then<TForm>(form =>
            {
                // ListSource is read by reflection; its CurrentEntity is the row the navigator is
                // on.
                var list = (BindingCollection<T>)form.GetType().GetProperty("ListSource").GetValue(form, null);
                foreach (string name in new[] { "一号", "二号" })
                {
                    Bar(form, "butNew").PerformClick();
                    Editor(form, editor).EditValue = name;
                    if (fill != null) fill(form);
                    Bar(form, "btnSave").PerformClick();
                }
                // After two saves the second row is current, so "<" moves back to the first.
                Press(Field<DataNavigator>(form, "dataNavigator"), "<");
                Assert.Equal("一号", title(list.CurrentEntity));
                Assert.Equal("一号", Editor(form, editor).EditValue);

                Bar(form, "btnEdit").PerformClick();
                Editor(form, editor).EditValue = "一号楼";
                // The first row is renamed and saved.
                Bar(form, "btnSave").PerformClick();
                Bar(form, "btnEdit").PerformClick();
                Editor(form, editor).EditValue = "作废";
                // A second edit is cancelled after a confirmation, so the saved name stays.
                Bar(form, "btnCancel").PerformClick();
                Assert.Equal("一号楼", title(list.CurrentEntity));

                Press(Field<DataNavigator>(form, "dataNavigator"), ">");
                // ">" moves to the second row, which is deleted after a confirmation.
                Bar(form, "btnDelete").PerformClick();
            });
            Nav(nav);
            // Both confirmations were answered Yes by Dialogs.
            Assert.Equal(new[] { "真的取消编辑吗？", "真的要删除吗？" }, dialogs.Take());
            // Cleared so the rows are loaded from the database rather than from entities the
            // session still holds.
            DatabaseFactory.Current.Session.Clear();
            List<string> titles = Session.Query<T>().ToList().Select(title).ToList();
            // Two rows added and one deleted leaves one more than before, named 一号楼; the cancelled
            // 作废 was never stored.
            Assert.Equal(before + 1, titles.Count);
            Assert.Contains("一号楼", titles);
            Assert.DoesNotContain("二号", titles);
        }

        [Fact]
        public void EmptyRequiredFieldsAndRowsInUseAreRefused()
        {
            Area area = Save(new Area { Title = "东区" });
            // A building makes 东区 in use, and a client link makes the meter in use, so neither may
            // be deleted.
            Save(new Building { Title = "1栋", AreaId = area.Id });
            long standard = AddStandard(AddCategory("水费", FeeTypes.Period), 2.5, measureType: 6, recordTypeId: Save(new RecordType { Title = "水表" }).Id).Id;
            Instrumetation meter = Save(new Instrumetation { Title = "总水表", FeeStandardId = standard });
            // ClientId 1 is enough to make the meter in use; no client with that id is saved.
            Save(new InstrumetationClient { InstrumetationId = meter.Id, ClientId = 1 });

            dialogs.Then<frmArea>(form =>
            {
                Bar(form, "butNew").PerformClick();
                Bar(form, "btnSave").PerformClick();
                // Saving a new row with an empty title is refused with an error on the editor, not
                // with a message.
                Assert.Equal("不能为空", Editor(form, "Title").ErrorText);
                Bar(form, "btnCancel").PerformClick();
                // After cancelling, 东区 is current again, so the delete is refused because the area
                // is in use.
                Bar(form, "btnDelete").PerformClick();
            });
            Nav("小区信息");
            dialogs.Then<frmInstrumetation>(form =>
            {
                Bar(form, "butNew").PerformClick();
                Editor(form, "Title").EditValue = "二号总表";
                Bar(form, "btnSave").PerformClick();
                // A meter with a title but no standard is refused until a FeeStandardId is chosen.
                Assert.Equal("请选择收费项目", Editor(form, "FeeStandardId").ErrorText);
                Bar(form, "btnCancel").PerformClick();
                Bar(form, "btnDelete").PerformClick();
            });
            Nav("总表");

            // Each screen asks once to confirm the cancel and once refuses the delete; the two
            // screens word the in-use message differently.
            Assert.Equal(new[] { "真的取消编辑吗？", "当前小区已经使用，不能删除！", "真的取消编辑吗？", "已经使用，不能删除！" }, dialogs.Take());
            Assert.Equal(1, Session.Query<Area>().Count());
            // Nothing was added or deleted.
            Assert.Equal(1, Session.Query<Instrumetation>().Count());
        }

        [Fact]
        public void BuildingsInTheAreaTreeNewRenameMoveDelete()
        {
            Save(new Area { Title = "东区" });
            long west = Save(new Area { Title = "西区" }).Id;
            Nav("楼宇信息");
            // The list opens as an MDI child, not a modal window, so it stays open and is found
            // through main.
            frmBuildingList list = main.MdiChildren.OfType<frmBuildingList>().Single();
            TreeList tree = Field<TreeList>(list, "treeView");

            Focus(tree, "东区");
            foreach (string name in new[] { "1栋", "2栋" })
            {
                // Each new building goes under the focused area; its window is queued before the
                // click that opens it.
                dialogs.Then<frmBuilding>(form =>
                {
                    Editor(form, "Title").EditValue = name;
                    Click(form, "butOK");
                });
                Click(list, "btnNewBuilding");
            }
            Focus(tree, "1栋");
            dialogs.Then<frmBuilding>(form =>
            {
                Editor(form, "Title").EditValue = "一栋";
                // Moving the building to 西区 shows it under that area after saving.
                Editor(form, "AreaId").EditValue = west;
                Click(form, "butOK");
            });
            Click(list, "btnEditBuilding");
            Focus(tree, "2栋");
            dialogs.Then<frmBuilding>(form =>
            {
                Editor(form, "Title").EditValue = "作废";
                // butNo discards the change after a confirmation, so 2栋 keeps its name.
                Click(form, "butNo");
            });
            Click(list, "btnEditBuilding");
            // Nodes lists each parent before its children, so every building follows its area.
            Assert.Equal(new[] { "东区", "2栋", "西区", "一栋" }, Nodes(tree.Nodes).Select(x => x.GetValue("Title")));

            // 2栋 is still focused; a client in it makes the building in use.
            Save(new Client { ClientCode = "0201", BuildingId = ((Building)tree.FocusedNode.Tag).Id });
            // Refused with the in-use message.
            Click(list, "btnDeleteBuilding");
            Focus(tree, "一栋");
            Click(list, "btnDeleteBuilding");
            // One confirmation for the discarded edit, one refusal, and one confirmation for
            // deleting 一栋.
            Assert.Equal(new[] { "真的要取消吗？", "已经使用，不能删除！", "真的要删除吗？" }, dialogs.Take());
            Assert.Equal(new[] { "东区", "2栋", "西区" }, Nodes(tree.Nodes).Select(x => x.GetValue("Title")));
            Session.Clear();
            // Only 2栋 is stored: 一栋 was deleted from the database, not just from the tree.
            Assert.Equal("2栋", Session.Query<Building>().Single().Title);
        }

        [Fact]
        public void ClientsOfTheBuildingNewEditDetailDelete()
        {
            long area = Save(new Area { Title = "东区" }).Id;
            long building = Save(new Building { Title = "1栋", AreaId = area }).Id;
            Save(new Building { Title = "2栋", AreaId = area });
            long status = Save(new ClientStatus { Title = "入住" }).Id;
            FeeStandard property = AddStandard(AddCategory("物业费", FeeTypes.Period), 1.5);
            // Both standards measure by fee area, the default in AddStandard.
            AddStandard(AddCategory("押金", FeeTypes.Guarantee), 500);
            Nav("业主信息");
            frmClientList list = main.MdiChildren.OfType<frmClientList>().Single();
            Focus(Field<TreeList>(list, "treeView"), "1栋");

            Click(list, "butNew");
            // frmClient is not modal; it stays open, and the rest of the test works it directly.
            frmClient form = Application.OpenForms.OfType<frmClient>().Single();
            foreach (string code in new[] { "0101", "0102", "0103" })
            {
                Bar(form, "butNew").PerformClick();
                Editor(form, "ClientCode").EditValue = code;
                // 0103 has no name, so its save is refused and it is never stored.
                Editor(form, "FullName").EditValue = code == "0103" ? null : "业主" + code;
                // Numbers are typed as text and stored as 88.5 and 3.
                Editor(form, "FeeAreaEdit").EditValue = "88.5";
                Editor(form, "PopulationEdit").EditValue = "3";
                Editor(form, "StatusEdit").EditValue = status;
                DevExpress.XtraGrid.Views.Grid.GridView fees = Field<DataGridControl>(form, "dataGrid").GridView;
                fees.SetRowCellValue(0, "StartDate", new DateTime(2026, 1, 1));
                // Row 0 gets a start date and row 1 is switched off, and only 物业费 ends up assigned
                // to the client.
                fees.SetRowCellValue(1, "Enabled", false);
                Bar(form, "btnSave").PerformClick();
            }
            Assert.Equal("请输入业主姓名", Editor(form, "FullName").ErrorText);
            // Cancelling the refused 0103 raises the first confirmation that Take returns later.
            Bar(form, "btnCancel").PerformClick();

            Client first = Session.Query<Client>().Single(x => x.ClientCode == "0101");
            Assert.Equal(new object[] { building, 88.5, 3, status }, new object[] { first.BuildingId, first.FeeArea, first.Population, first.StatusId });
            ClientFeeStandard fee = first.FeeStandards.Single();
            Assert.Equal(property.Id, fee.FeeStandardId);
            Assert.Equal(new DateTime(2026, 1, 1), fee.StartDate);

            // 0101 gets 100 prepaid on 物业费, 20.5 prepaid with no category, and an owed fee.
            Prestore prestore = Save(new Prestore { ClientId = first.Id, Date = DateTime.Now, Money = 120.5, CreatedAt = DateTime.Now, UpdatedAt = DateTime.Now });
            Save(new PrestoreDetail { PrestoreId = prestore.Id, FeeCategoryId = property.FeeCategoryId, Money = 100, BalanceMoney = 100, CreatedAt = DateTime.Now, UpdatedAt = DateTime.Now });
            Save(new PrestoreDetail { PrestoreId = prestore.Id, Money = 20.5, BalanceMoney = 20.5, CreatedAt = DateTime.Now, UpdatedAt = DateTime.Now });
            Save(new PeriodReceivableFee { ClientId = first.Id, FeeStandardId = property.Id, StartDate = DateTime.Today, EndDate = DateTime.Today, Date = DateTime.Today, CreatedAt = DateTime.Now, UpdatedAt = DateTime.Now });
            // Focusing another building and then coming back reloads the client grid with the new
            // balances.
            Focus(Field<TreeList>(list, "treeView"), "2栋");
            Focus(Field<TreeList>(list, "treeView"), "1栋");
            DataGridControl grid = Field<DataGridControl>(list, "dataGridClient");
            // BalanceMoney adds up a client's prepayment balances: 100 + 20.5 = 120.5 for 0101 and
            // 0 for 0102.
            Assert.Equal(new object[] { "0101", 120.5, "0102", 0.0 }, new[] { 0, 1 }.SelectMany(i => new[] { grid.GetRowCellValue(i, "ClientCode"), grid.GetRowCellValue(i, "BalanceMoney") }));

            grid.GridView.FocusedRowHandle = 1;
            // butEdit edits the focused 0102 in the same open form, and the new phone number is
            // saved.
            Click(list, "butEdit");
            Editor(form, "Phone").EditValue = "5551234";
            Bar(form, "btnSave").PerformClick();
            Click(list, "butDetail");
            Assert.Equal("5551234", Editor(form, "Phone").EditValue);
            // butDetail shows the saved phone with saving switched off.
            Assert.False(Bar(form, "btnSave").Enabled);
            grid.GridView.FocusedRowHandle = 0;
            // Double-clicking the grid opens the focused row, 0101.
            DoubleClick(grid);
            Assert.Equal("0101", Editor(form, "ClientCode").EditValue);

            // Every row is selected in the DataGridView inside the grid before the delete.
            foreach (DataGridViewRow row in All(grid).OfType<DataGridView>().Single().Rows) row.Selected = true;
            Click(list, "butDelete");
            // One confirmation covers both rows. 0101, which has prepayments and an owed fee,
            // stays without any message.
            Assert.Equal(new[] { "真的取消编辑吗？", "真的要删除吗？" }, dialogs.Take());
            Assert.Equal("0101", grid.GetRowCellValue(0, "ClientCode"));
            Assert.Equal(1, grid.GridView.RowCount);
            Session.Clear();
            Assert.Equal("0101", Session.Query<Client>().Single().ClientCode);
            // 0102 was deleted together with its fee standard link.
            Assert.Equal(1, Session.Query<ClientFeeStandard>().Count());
        }

        [Fact]
        public void ClientsImportedFromASpreadsheetIntoTheChosenBuilding()
        {
            long area = Save(new Area { Title = "东区" }).Id;
            Save(new Building { Title = "1栋", AreaId = area });
            long building = Save(new Building { Title = "2栋", AreaId = area }).Id;
            Save(new ClientStatus { Title = "入住" });
            long standard = AddStandard(AddCategory("物业费", FeeTypes.Period), 1.5).Id;
            // 17 clients already exist, so only 3 more fit under the 20-client limit the import
            // reports.
            for (int i = 1; i <= 17; i++) Save(new Client { ClientCode = "01" + i.ToString("00") });

            // A unique temporary .xls file, deleted after the import.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet();
            // The header is sheet row 1, and report lines number sheet rows from 1, so 0202 is
            // 第3行.
            string[][] rows =
            {
                new[] { "业主编号", "姓名", "收费面积", "人口数", "联系电话", "状态" },
                new[] { "0201", "王五", "90.5", "2", "5550201", "入住" },
                new[] { "0202", "", "80", "1", "", "入住" },
                new[] { "0203", "赵六", "", "1", "", "入住" },
                new[] { "0101", "重复", "80", "1", "", "入住" },
                new[] { "0204", "孙七", "75", "4", "", "入住" },
                new[] { "0205", "周八", "60", "1", "", "空置" },
                new[] { "0206", "吴九", "60", "1", "", "入住" },
                new[] { "0207", "郑十", "60", "1", "", "入住" },
            };
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            using (FileStream stream = File.Create(file)) book.Write(stream);

            Nav("业主信息");
            frmClientList list = main.MdiChildren.OfType<frmClientList>().Single();
            // 2栋 is focused so the list shows that building's clients after the import.
            Focus(Field<TreeList>(list, "treeView"), "2栋");
            string report = null;
            dialogs.Then<frmClientImport>(form =>
            {
                Editor(form, "BuildingEdit").EditValue = building;
                Editor(form, "FileEdit").EditValue = file;
                Field<Button>(form, "butImport").PerformClick();
                // The report is read out before Dialogs closes the window.
                report = (string)Editor(form, "ResultEdit").EditValue;
            });
            Click(list, "butImport");
            File.Delete(file);

            // 0201, 0204 and 0206 are imported. 0202 lacks a name, 0203 lacks a fee area, 0101
            // already exists, 空置 is not a stored status, and 0207 would be the 21st client. The
            // report ends with a line break, which gives the empty last item.
            Assert.Equal(new[] { "导入 3 个业主。", "第3行：请输入业主姓名", "第4行：请输入收费面积", "第5行：业主编号已经存在",
                "第7行：请选择状态", "第9行：试用版最多只能有20个业主", "" }, report.Split(new[] { Environment.NewLine }, StringSplitOptions.None));
            Client client = Session.Query<Client>().Single(x => x.ClientCode == "0201");
            Assert.Equal(new object[] { "王五", 90.5, 2, "5550201", building }, new object[] { client.FullName, client.FeeArea, client.Population, client.Phone, client.BuildingId });
            // The imported client gets the enabled 物业费 standard although the sheet names none.
            Assert.Equal(standard, client.FeeStandards.Single().FeeStandardId);
            Assert.Equal(3, Field<DataGridControl>(list, "dataGridClient").GridView.RowCount);
            // 2栋 shows the 3 new clients, and with 20 clients stored butNew is hidden.
            Assert.False(Field<Button>(list, "butNew").Visible);
        }

        [Fact]
        public void FeeCategoriesUnderTheThreeKindsNewEditViewDelete()
        {
            Nav("收费项目");
            frmFeeCategoryList list = main.MdiChildren.OfType<frmFeeCategoryList>().Single();
            TreeList tree = Field<TreeList>(list, "treeView");
            foreach (string[] item in new[] { new[] { "周期性收费项目", "物业费" }, new[] { "周期性收费项目", "水费" }, new[] { "临时性收费项目", "装修费" }, new[] { "押金类收费项目", "装修押金" } })
            {
                // The focused kind node decides the FeeType of the new category.
                Focus(tree, item[0]);
                dialogs.Then<frmFeeCategory>(form =>
                {
                    Editor(form, "Title").EditValue = item[1];
                    Bar(form, "btnSave").PerformClick();
                });
                // Click returns after the queued window is handled, then rethrows any failure from
                // inside it.
                Click(list, "btnNewCategory");
            }
            Focus(tree, "水费");
            dialogs.Then<frmFeeCategory>(form =>
            {
                Editor(form, "Title").EditValue = "自来水费";
                Bar(form, "btnSave").PerformClick();
            });
            Click(list, "btnEditCategory");
            // A double-click opens the focused category read-only. DoubleClick does not call Check
            // itself, so it is called here.
            dialogs.Then<frmFeeCategory>(form => Assert.True(Editor(form, "Title").Properties.ReadOnly));
            DoubleClick(tree);
            dialogs.Check();

            Focus(tree, "物业费");
            // A standard on 物业费 puts it in use, so its delete is refused.
            AddStandard((FeeCategory)tree.FocusedNode.Tag, 1.5);
            Click(list, "btnDeleteCategory");
            Focus(tree, "装修费");
            Click(list, "btnDeleteCategory");
            Assert.Equal(new[] { "已经使用，不能删除！", "真的要删除吗？" }, dialogs.Take());
            // 装修费 is gone, and the kind nodes remain even when they are empty.
            Assert.Equal(new[] { "周期性收费项目", "物业费", "自来水费", "临时性收费项目", "押金类收费项目", "装修押金" }, Nodes(tree.Nodes).Select(x => x.GetValue("Title")));
            Session.Clear();
            // 周期性 categories are stored with FeeType 1 and the 押金类 one with 3.
            Assert.Equal(new[] { "物业费:1", "自来水费:1", "装修押金:3" }, Session.Query<FeeCategory>().ToList().Select(x => x.Title + ":" + x.FeeType));
        }

        [Fact]
        public void FeeCategoryFieldsFollowTheirSwitches()
        {
            Nav("收费项目");
            frmFeeCategoryList list = main.MdiChildren.OfType<frmFeeCategoryList>().Single();
            Focus(Field<TreeList>(list, "treeView"), "周期性收费项目");
            dialogs.Then<frmFeeCategory>(form =>
            {
                Func<string, bool> readOnly = name => Editor(form, name).Properties.ReadOnly;
                // A new category starts with fine days, due day and both loss fields read-only.
                Assert.Equal(new[] { true, true, true, true }, new[] { readOnly("FineDays"), readOnly("DueDay"), readOnly("LossFixed"), readOnly("LossPercent") });
                ((CheckEdit)Editor(form, "EnableFine")).Checked = true;
                ((RadioGroup)Editor(form, "DueDateTypeEdit")).SelectedIndex = 1;
                ((RadioGroup)Editor(form, "LossTypeEdit")).SelectedIndex = 0;
                // Fines on, due type index 1 and loss type index 0 open FineDays, DueDay and
                // LossFixed, but not LossPercent.
                Assert.Equal(new[] { false, false, false, true }, new[] { readOnly("FineDays"), readOnly("DueDay"), readOnly("LossFixed"), readOnly("LossPercent") });
                ((RadioGroup)Editor(form, "LossTypeEdit")).SelectedIndex = 1;
                // Loss type index 1 switches which loss field is open.
                Assert.Equal(new[] { true, false }, new[] { readOnly("LossFixed"), readOnly("LossPercent") });
                Editor(form, "Title").EditValue = "物业费";
                // The percentage is typed with a % sign and stored as a fraction, so 0.5% becomes
                // 0.005.
                Editor(form, "FinePercent").Text = "0.5%";
                Bar(form, "btnSave").PerformClick();
            });
            Click(list, "btnNewCategory");
            FeeCategory category = Session.Query<FeeCategory>().Single();
            // Radio index 1 is stored as 2 for both DueDateType and LossType.
            Assert.Equal(new object[] { true, 2, 2, 0.005 }, new object[] { category.EnableFine, category.DueDateType, category.LossType, category.FinePercent });
            // viewed, every field stays read-only
            Focus(Field<TreeList>(list, "treeView"), "物业费");
            dialogs.Then<frmFeeCategory>(form => Assert.All(new[] { "FineDays", "FinePercent", "DueDay", "LossFixed", "LossPercent" }, name => Assert.True(Editor(form, name).Properties.ReadOnly, name)));
            DoubleClick(Field<TreeList>(list, "treeView"));
            dialogs.Check();
        }

        [Fact]
        public void FeeStandardsOfACategoryNewEditDelete()
        {
            FeeCategory property = AddCategory("物业费", FeeTypes.Period);
            long meter = Save(new RecordType { Title = "水表" }).Id;
            Nav("收费项目");
            frmFeeCategoryList list = main.MdiChildren.OfType<frmFeeCategoryList>().Single();
            Focus(Field<TreeList>(list, "treeView"), "物业费");
            Click(list, "butNew");
            // frmFeeStandard opens non-modally for the focused category and is worked directly.
            frmFeeStandard form = Application.OpenForms.OfType<frmFeeStandard>().Single();
            // Four entries: a valid one, one with no price, one with a broken formula, and a
            // corrected one measured by a meter.
            foreach (object[] entry in new[] { new object[] { "1.5", 3L, "数量 * 单价 * 0.9" }, new object[] { "", 4L, null }, new object[] { "3.2", 4L, "数量 *" }, new object[] { "3.2", 4L, "数量 * 单价" } })
            {
                // After a refused save the form is still editing and butNew is disabled, so the
                // next entry goes into the same row.
                if (Bar(form, "butNew").Enabled) Bar(form, "butNew").PerformClick();
                Editor(form, "PriceEdit").EditValue = entry[0];
                Editor(form, "MeasureTypeEdit").EditValue = entry[1];
                if (entry[2] != null) Editor(form, "CalcFunction").EditValue = entry[2];
                Bar(form, "btnSave").PerformClick();
                // An empty price is refused with an editor error, not a message.
                if (Equals(entry[0], "")) Assert.Equal("请输入单价", Editor(form, "PriceEdit").ErrorText);
            }
            // Only the broken formula raises a message window.
            Assert.StartsWith("收费公式有误：数量 *", dialogs.Take().Single());

            Press(Field<DataNavigator>(form, "dataNavigator"), "<");
            Bar(form, "btnEdit").PerformClick();
            ((CheckEdit)Editor(form, "EnabledEdit")).Checked = false;
            // Back on the first standard, which is switched off and saved.
            Bar(form, "btnSave").PerformClick();
            DataGridControl grid = Field<DataGridControl>(list, "dataGridFeeStandard");
            // The list shows the first standard as 停用, measured by fee area, and the second as 启用,
            // measured by 水表.
            Assert.Equal(new object[] { 1.5, "收费面积", "每月一次", "停用", 3.2, "水表", "每月一次", "启用" },
                new[] { 0, 1 }.SelectMany(i => new[] { "Price", "MeasureTypeName", "PeriodTypeName", "EnabledName" }.Select(f => grid.GetRowCellValue(i, f))));
            FeeStandard first = (FeeStandard)grid.GridView.GetRow(0);
            // The stored formula gives 10 × 1.5 × 0.9 = 13.5 for amount 10 and price 1.5.
            Assert.Equal(new object[] { property.Id, 3, null, "数量 * 单价 * 0.9", 13.5 }, new object[] { first.FeeCategoryId, first.MeasureType, first.RecordTypeId, first.CalcFunction, Compiler.GetCalc(first).Calc(10, 1.5, "0101") });
            FeeStandard second = (FeeStandard)grid.GridView.GetRow(1);
            // Choosing 4 in MeasureTypeEdit is stored as MeasureType 6 with the 水表 record type.
            Assert.Equal(new object[] { 6, meter }, new object[] { second.MeasureType, second.RecordTypeId });

            Save(new ClientFeeStandard { ClientId = 1, FeeStandardId = first.Id });
            grid.GridView.FocusedRowHandle = 0;
            Click(list, "butDelete");
            Bar(form, "btnDelete").PerformClick();
            // Once assigned to a client, the first standard cannot be deleted from either the list
            // or the form.
            Assert.Equal(new[] { "收费标准已经使用，不能删除！", "收费标准已经使用，不能删除！" }, dialogs.Take());
            Press(Field<DataNavigator>(form, "dataNavigator"), ">");
            Bar(form, "btnDelete").PerformClick();
            // The second, unused standard is deleted, leaving one row.
            Assert.Equal(1, grid.GridView.RowCount);
            DoubleClick(Field<Control>(form, "panelEdit"));
            Assert.Equal("收费项目", Session.Query<Permission>().Single(x => x.FormName == "frmFeeCategoryList").Title);
            Session.Clear();
            Assert.Equal(first.Id, Session.Query<FeeStandard>().Single().Id);
        }

        [Fact]
        public void SelectClientByCodeNameOrBuilding()
        {
            long area = Save(new Area { Title = "东区" }).Id;
            long first = Save(new Building { Title = "1栋", AreaId = area }).Id;
            long second = Save(new Building { Title = "2栋", AreaId = area }).Id;
            foreach (string[] client in new[] { new[] { "0102", "张四" }, new[] { "0101", "张三" }, new[] { "0201", "李五" } })
                Save(new Client { ClientCode = client[0], FullName = client[1], BuildingId = client[0].StartsWith("01") ? first : second });

            object chosen = null;
            dialogs.Then<frmPrestore>(prestore =>
            {
                // Queued from inside the prestore window while it is open; the timer keeps ticking
                // during that window's modal loop.
                dialogs.Then<frmSelectClient>(form =>
                {
                    DataGridControl grid = Field<DataGridControl>(form, "dataGridClient");
                    // Client codes in grid order, joined with commas.
                    Func<string> codes = () => string.Join(",", Enumerable.Range(0, grid.GridView.RowCount).Select(i => grid.GetRowCellValue(i, "ClientCode")));
                    Editor(form, "ClientCodeEdit").EditValue = "01";
                    Field<Button>(form, "butSearch").PerformClick();
                    // A code search for "01" lists 0102 before 0101, the order they were saved in.
                    Assert.Equal("0102,0101", codes());
                    Editor(form, "ClientCodeEdit").EditValue = null;
                    Editor(form, "ClientNameEdit").EditValue = "李";
                    Field<Button>(form, "butSearch").PerformClick();
                    Assert.Equal("0201", codes());
                    Focus(Field<TreeList>(form, "treeView"), "1栋");
                    // Focusing a building lists its clients ordered by code.
                    Assert.Equal("0101,0102", codes());
                    grid.GridView.FocusedRowHandle = 1;
                    // Row 1 is 0102, the client handed back to the prestore window.
                    Field<Button>(form, "butOK").PerformClick();
                });
                Press(Editor(prestore, "ClientCodeEdit"), "select");
                // Read while the prestore window is still open.
                chosen = Editor(prestore, "ClientCodeEdit").EditValue;
            });
            Nav("业主预交费");
            Assert.Equal("0102", chosen);
        }

        [Fact]
        public void DetailFormShortcutKeys()
        {
            dialogs.Then<frmRecordType>(form =>
            {
                // Keys are sent to the form's protected OnKeyDown through reflection.
                Action<Keys> key = keys => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new KeyEventArgs(keys) });
                // F2 starts a new row, and F7 stores 水表.
                key(Keys.F2);
                Editor(form, "Title").EditValue = "水表";
                key(Keys.F7);
                // F3 edits the row; F8 abandons the 电表 change after the first confirmation, so the
                // stored title stays 水表.
                key(Keys.F3);
                Editor(form, "Title").EditValue = "电表";
                key(Keys.F8);
                Assert.Equal("水表", Session.Query<RecordType>().Single().Title);
                // Shift+F4 deletes the row after the second confirmation.
                key(Keys.F4 | Keys.Shift);
            });
            Nav("抄表项目");
            Assert.Equal(new[] { "真的取消编辑吗？", "真的要删除吗？" }, dialogs.Take());
            // No record type is left.
            Assert.Equal(0, Session.Query<RecordType>().Count());
        }

        #region 程序数据

        static NHibernate.ISession Session
        {
            get { return DatabaseFactory.Current.Session; }
        }

        static FeeCategory AddCategory(string title, FeeTypes type)
        {
            // Saved at once, with FeeType taken from the FeeTypes value.
            return Save(new FeeCategory { Title = title, FeeType = (int)type, DueDateType = 1, PeriodType = 1, LossType = 3 });
        }

        static FeeStandard AddStandard(FeeCategory category, double price, int measureType = 3, long? recordTypeId = null)
        {
            // MeasureType is 3 unless given; the meter standards pass 6 together with a record
            // type.
            return Save(new FeeStandard { FeeCategoryId = category.Id, Price = price, MeasureType = measureType, RecordTypeId = recordTypeId, PeriodType = 1, Enabled = true });
        }

        #endregion

        #region 界面操作

        static T Field<T>(object owner, string name)
        {
            // Public fields are included as well, so the helper reads controls of any visibility.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        static BarItem Bar(Form form, string name)
        {
            return Field<BarItem>(form, name);
        }

        void Click(Control form, string button)
        {
            Field<Button>(form, button).PerformClick();
            // Check runs after the click returns, so a failure inside a window opened by the click
            // is rethrown in the test.
            dialogs.Check();
        }

        static BaseEdit Editor(object form, string name)
        {
            return Field<BaseEdit>(form, name);
        }

        /// <summary>Clicks the main window's nav link with that caption.</summary>
        void Nav(string caption)
        {
            // Searched at any depth of the main window; First takes the earliest match in control
            // order.
            LinkLabel link = All(main).OfType<LinkLabel>().First(x => x.Text == caption);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            // Rethrows any failure from the window the link opened.
            dialogs.Check();
        }

        /// <summary>Clicks the child control (a navigator or editor button) showing that text.</summary>
        static void Press(Control parent, string text)
        {
            // Matches any descendant by text, so both a navigator's "<" and an editor button's
            // caption work; the first match wins.
            Control button = All(parent).First(x => x.Text == text);
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
        }

        static void DoubleClick(Control control)
        {
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child)) yield return grandChild;
            }
        }

        static void Focus(TreeList tree, string title)
        {
            // Nodes are searched parents first, so the first node with that title is taken.
            tree.FocusedNode = Nodes(tree.Nodes).First(x => Equals(x.GetValue("Title"), title));
        }

        static IEnumerable<TreeListNode> Nodes(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                yield return node;
                foreach (TreeListNode child in Nodes(node.Nodes)) yield return child;
            }
        }

        /// <summary>
        /// Works the modal windows: a queued action runs in the next modal form of its type, which
        /// is then closed; message boxes are answered Yes/OK and their text kept.
        /// </summary>
        sealed class Dialogs : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, including while a modal window runs
            /// its own loop, so windows opened by a blocking click still get handled.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 20 };
            /// <summary>
            /// Windows already handled. Their action or button press runs a moment later, so
            /// without this set the next tick would handle the same window again.
            /// </summary>
            readonly HashSet<Form> seen = new HashSet<Form>();
            /// <summary>
            /// Actions in queue order. Only the head is tried, so a modal window of another type is
            /// left until its action is reached.
            /// </summary>
            readonly Queue<KeyValuePair<Type, Action<Form>>> pending = new Queue<KeyValuePair<Type, Action<Form>>>();
            /// <summary>
            /// Texts of message windows, in order, kept until Take.
            /// </summary>
            readonly List<string> messages = new List<string>();
            /// <summary>
            /// First failure from inside a window, or a timeout; Check rethrows it.
            /// </summary>
            Exception error;
            /// <summary>
            /// No time limit until something is queued; each Then allows 60 seconds from that call.
            /// </summary>
            DateTime deadline = DateTime.MaxValue;

            public Dialogs()
            {
                timer.Tick += Tick;
                timer.Start();
            }

            public void Then<T>(Action<T> body) where T : Form
            {
                // The action is wrapped to take a plain Form and cast it back to T.
                pending.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => body((T)f)));
                deadline = DateTime.Now.AddSeconds(60);
            }

            public string[] Take()
            {
                string[] taken = messages.ToArray();
                // Copied and then cleared, so each Take returns only the messages since the
                // previous one.
                messages.Clear();
                return taken;
            }

            public void Check()
            {
                Exception e = error;
                // Cleared before rethrowing so a failure is reported only once.
                error = null;
                if (e != null) throw new Exception(e.Message, e);
            }

            void Tick(object sender, EventArgs e)
            {
                // A copy, because closing a window changes OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Hidden, non-modal and already handled windows are skipped.
                    if (!form.Visible || !form.Modal || seen.Contains(form)) continue;
                    if (DateTime.Now > deadline)
                    {
                        // Past the deadline, any unhandled modal window is closed and a timeout is
                        // recorded, so a test waiting on a window it never queued fails instead of
                        // hanging.
                        error = error ?? new TimeoutException(form.Text + " left open");
                        form.Close();
                    }
                    else if (form.GetType() == typeof(Form))
                    {
                        // Message windows are plain Form instances, picked out by exact type.
                        seen.Add(form);
                        messages.Add(string.Concat(All(form).OfType<Label>().Select(x => x.Text)));
                        List<Button> buttons = All(form).OfType<Button>().ToList();
                        // Yes is preferred, so confirmations are accepted; otherwise the first
                        // button, such as OK, is pressed.
                        Button button = buttons.FirstOrDefault(x => x.DialogResult == DialogResult.Yes) ?? buttons.First();
                        // Pressed after this tick returns rather than inside it.
                        form.BeginInvoke((Action)button.PerformClick);
                    }
                    else if (pending.Count > 0 && pending.Peek().Key.IsInstanceOfType(form))
                    {
                        seen.Add(form);
                        Action<Form> body = pending.Dequeue().Value;
                        // The action runs after the tick, and the window is closed afterwards
                        // unless it closed itself.
                        form.BeginInvoke((Action)(() =>
                        {
                            try { body(form); }
                            catch (Exception ex) { error = error ?? ex; }
                            if (!form.IsDisposed && form.Visible) form.Close();
                        }));
                    }
                }
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        #endregion
    }
}
