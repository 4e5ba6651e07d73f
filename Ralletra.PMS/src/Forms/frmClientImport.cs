/*
 * Imports owners from the first sheet of an .xls workbook into one chosen building. The
 * constructor fills the building picker, the file button picks a path, and the import button
 * checks both, opens the sheet and hands it to Import. Import maps header captions to column
 * indexes and validates each later row. It saves each valid owner along with a link to every fee
 * standard and writes one report line per rejected row. All saves share one transaction that is
 * committed after the last row, and the result box shows the saved count above the report.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Rainbow.Windows.Forms;
using Ralletra.PMS.Models;

namespace Ralletra.PMS.Forms
{
    /// <summary>
    /// 导入业主：Excel(.xls)第一张表，首行为业主列表的列标题（业主编号、姓名、收费面积、人口数、联系电话、
    /// 代扣银行代码、代扣银行账号、证件类别、证件编号、状态），其后每行一个业主，导入到所选楼宇。
    /// 必填项不全的行只报告，不保存。
    /// </summary>
    public partial class frmClientImport : FormBase
    {
        public frmClientImport()
        {
            InitializeComponent();
            ApplyPermission();

            // Areas and their buildings are loaded into memory and flattened into one list. Each
            // item keeps the building's Id and shows "area building", so the picker's value is the
            // building id that the import later converts to long.
            BuildingEdit.Properties.DataSource =
                (from area in Session.Query<Area>().ToList()
                 from building in area.Buildings.ToList()
                 select new SelectListItem { Id = building.Id, Name = area.Title + " " + building.Title }).ToList();
        }

        private void FileEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // Only .xls is offered because the sheet is read with HSSFWorkbook, which handles
                // the older binary Excel format.
                dialog.Filter = "Excel文件(*.xls)|*.xls";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    FileEdit.EditValue = dialog.FileName;
            }
        }

        private void butImport_Click(object sender, EventArgs e)
        {
            if (BuildingEdit.EditValue == null)
            {
                MsgBox.ShowInformation("请选择业主所在楼宇");
                return;
            }
            string fileName = Convert.ToString(FileEdit.EditValue);
            if (!File.Exists(fileName))
            {
                MsgBox.ShowInformation("请选择要导入的Excel文件");
                return;
            }

            ISheet sheet;
            try
            {
                using (FileStream stream = File.OpenRead(fileName))
                {
                    // The stream is closed once the workbook has been read, and the sheet is used
                    // after that. An unreadable or non-.xls file ends in the catch with the
                    // library's message.
                    sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                }
            }
            catch (Exception ex)
            {
                MsgBox.ShowInformation("不能读取文件：" + ex.Message);
                return;
            }

            StringBuilder report = new StringBuilder();
            int count = Import(sheet, Convert.ToInt64(BuildingEdit.EditValue), report);
            // The count is only known after Import returns, so it is put in front of the per-row
            // lines at that point.
            report.Insert(0, string.Format("导入 {0} 个业主。{1}", count, Environment.NewLine));
            ResultEdit.EditValue = report.ToString();
        }

        private int Import(ISheet sheet, long buildingId, StringBuilder report)
        {
            // 列标题 -> 列号
            Dictionary<string, int> columns = new Dictionary<string, int>();
            // Headers are read from FirstRowNum, and data starts on the row after it. If two
            // headers share a caption, the later column wins because the dictionary entry is
            // overwritten.
            IRow header = sheet.GetRow(sheet.FirstRowNum);
            if (header != null)
            {
                foreach (ICell cell in header.Cells)
                    columns[cell.ToString().Trim()] = cell.ColumnIndex;
            }

            DataFormatter formatter = new DataFormatter();
            // The lambda returns null for three cases: an unknown caption, a missing cell, or a
            // cell whose displayed text is blank. The checks below can therefore treat "absent"
            // and "empty" the same way. DataFormatter gives the text as shown, so a numeric area
            // cell of 12.5 returns "12.5" for double.TryParse.
            Func<IRow, string, string> read = (row, caption) =>
            {
                int index;
                if (!columns.TryGetValue(caption, out index) || row.GetCell(index) == null) return null;
                string text = formatter.FormatCellValue(row.GetCell(index)).Trim();
                return text == string.Empty ? null : text;
            };

            List<ClientStatus> statusList = Session.Query<ClientStatus>().ToList();
            List<FeeStandard> feeStandards = Session.Query<FeeStandard>().ToList();
            // The set starts with every code already in the database and grows as rows are saved.
            // For example, if two rows in the file both use code A01, the second is reported as
            // already existing.
            HashSet<string> codes = new HashSet<string>(Session.Query<Client>().Select(item => item.ClientCode).ToList());
            // 未注册时业主总数不超过试用数
            int room = SoftKey.Validate() ? int.MaxValue : 20 - Session.Query<Client>().Count();
            // For example, with 18 owners already stored and no valid key, room is 2, so the third
            // valid row is rejected. The count is taken before the transaction and is not re-read.
            int saved = 0;

            using (ITransaction t = Session.BeginTransaction())
            {
                for (int i = sheet.FirstRowNum + 1; i <= sheet.LastRowNum; i++)
                {
                    IRow row = sheet.GetRow(i);
                    // Missing or fully blank rows are skipped without a report line.
                    if (row == null || row.Cells.All(cell => cell.ToString().Trim() == string.Empty)) continue;

                    double feeArea = 0;
                    int population = 0;
                    string code = read(row, "业主编号");
                    string status = read(row, "状态");
                    ClientStatus clientStatus = statusList.FirstOrDefault(item => item.Title == status);
                    string error = null;
                    // Only the first failing check is reported, so a row with no code and no name
                    // reports just the missing code.
                    if (code == null) error = "请输入业主编号";
                    else if (codes.Contains(code)) error = "业主编号已经存在";
                    else if (read(row, "姓名") == null) error = "请输入业主姓名";
                    else if (!double.TryParse(read(row, "收费面积"), out feeArea)) error = "请输入收费面积";
                    else if (!int.TryParse(read(row, "人口数"), out population)) error = "请输入收费人口数";
                    else if (clientStatus == null) error = "请选择状态";
                    else if (saved >= room) error = "试用版最多只能有20个业主";

                    if (error != null)
                    {
                        // NPOI row indexes start at zero, so i + 1 is the row number Excel shows.
                        // For example, the first data row after a header in row 0 is reported as
                        // row 2.
                        report.AppendFormat("第{0}行：{1}", i + 1, error).AppendLine();
                        continue;
                    }

                    Client client = new Client
                    {
                        ClientCode = code,
                        FullName = read(row, "姓名"),
                        BuildingId = buildingId,
                        FeeArea = feeArea,
                        Population = population,
                        Phone = read(row, "联系电话"),
                        BankNo = read(row, "代扣银行代码"),
                        BankAccount = read(row, "代扣银行账号"),
                        CredentialType = read(row, "证件类别"),
                        CredentialNo = read(row, "证件编号"),
                        StatusId = clientStatus.Id,
                        CustomA = 0,
                        CustomB = 0,
                        CreatedBy = AppInfo.User.UserName,
                        CreatedAt = DateTime.Now,
                        UpdatedBy = AppInfo.User.UserName,
                        UpdatedAt = DateTime.Now
                    };
                    // Save assigns the new owner's Id, which the fee-standard links below depend
                    // on.
                    Session.Save(client);

                    // 同新建业主：启用全部收费标准，从今天开始
                    foreach (FeeStandard feeStandard in feeStandards)
                    {
                        Session.Save(new ClientFeeStandard { ClientId = client.Id, FeeStandardId = feeStandard.Id, StartDate = DateTime.Now, CreatedBy = AppInfo.User.UserName, CreatedAt = DateTime.Now, UpdatedBy = AppInfo.User.UserName, UpdatedAt = DateTime.Now });
                    }
                    // The code is recorded only after a successful save, so a rejected row does
                    // not block a later row that has the same code.
                    codes.Add(code);
                    saved++;
                }
                Session.Flush();
                // Commit is reached only after every row; an exception before it leaves it
                // uncommitted.
                t.Commit();
            }
            return saved;
        }
    }
}
