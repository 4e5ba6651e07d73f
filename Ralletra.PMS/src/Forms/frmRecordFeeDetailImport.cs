/*
 * 导入抄表数据: reads the readings of a sheet written by 导出 of frmRecordFeeDetailList (first row the
 * column captions, then one row per reading) into the chosen month's reading rows, matched by
 * 业主编号 and 抄表项目, and works out usage, loss and money the way the list's grid does on an edit.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NHibernate.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Rainbow.Windows.Forms;
using Ralletra.PMS.Models;

namespace Ralletra.PMS.Forms
{
    public partial class frmRecordFeeDetailImport : FormBase
    {
        public frmRecordFeeDetailImport()
        {
            InitializeComponent();
            ApplyPermission();

            // Offers the current year and the two years before it.
            for (int year = DateTime.Today.Year; year >= DateTime.Today.Year - 2; year--)
                this.YearEdit.Properties.Items.Add(year);
            this.YearEdit.EditValue = DateTime.Today.Year;
            for (var i = 1; i <= 12; i++)
                this.MonthEdit.Properties.Items.Add(string.Format("{0:MMMM}", new DateTime(1900, i, 1)));
            this.MonthEdit.EditValue = string.Format("{0:MMMM}", DateTime.Today);
        }

        private DateTime CurrentDate
        {
            // The month is taken from the list position, for example index 2 gives the 1st of
            // March of the chosen year.
            get { return new DateTime(Convert.ToInt32(this.YearEdit.EditValue), this.MonthEdit.SelectedIndex + 1, 1); }
        }

        private void FileNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only .xls files are offered, the format that HSSFWorkbook reads.
            using (var dialog = new OpenFileDialog { Filter = "MS Excel 2003(*.xls)|*.xls" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.FileNameEdit.Text = dialog.FileName;
            }
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            if (!File.Exists(this.FileNameEdit.Text))
            {
                MsgBox.ShowInformation("请选择要导入的 Excel 文件！");
                return;
            }

            ISheet sheet;
            using (var stream = new FileStream(this.FileNameEdit.Text, FileMode.Open, FileAccess.Read))
                sheet = new HSSFWorkbook(stream).GetSheetAt(0);

            var columns = new Dictionary<string, int>();
            IRow header = sheet.GetRow(0);
            if (header != null)
                foreach (ICell cell in header.Cells)
                    columns[cell.ToString().Trim()] = cell.ColumnIndex;
            // 倍率, 损耗 and 抄表人 are optional; only these four captions must be present.
            if (!new[] { "业主编号", "抄表项目", "本月起码", "本月止码" }.All(columns.ContainsKey))
            {
                MsgBox.ShowInformation("文件中缺少 业主编号、抄表项目、本月起码 或 本月止码 列，不能导入！");
                return;
            }

            var date = this.CurrentDate;
            // Only the chosen month's readings are loaded, once, and every row is matched against
            // this list.
            var records = Session.Query<RecordFeeDetail>().Where(item => item.Date == date).ToList();
            var feeStandards = Session.Query<FeeStandard>().ToList();
            int imported = 0, missed = 0;
            using (var transaction = this.Session.BeginTransaction())
            {
                try
                {
                    // Row 0 holds the captions; LastRowNum is the last row index, so it is
                    // included.
                    for (int i = 1; i <= sheet.LastRowNum; i++)
                    {
                        IRow row = sheet.GetRow(i);
                        // Rows with no client code are skipped and counted neither as imported nor
                        // as missed.
                        if (row == null || CellText(row, columns["业主编号"]).Length == 0) continue;

                        // Matches on client code and on the record's fee-standard category title;
                        // if several records match, the first one is used.
                        var r = records.FirstOrDefault(x => x.ClientCode == CellText(row, columns["业主编号"])
                            && feeStandards.Any(f => f.Id == x.FeeStandardId && f.FeeCategoryTitle == CellText(row, columns["抄表项目"])));
                        if (r == null)
                        {
                            missed++;
                            continue;
                        }
                        // First cannot fail here because the match above already required this
                        // standard to exist.
                        var feeStandard = feeStandards.First(f => f.Id == r.FeeStandardId);
                        // A blank or unreadable cell keeps the record's current value.
                        r.StartNo = Number(row, columns["本月起码"], r.StartNo);
                        r.EndNo = Number(row, columns["本月止码"], r.EndNo);
                        if (columns.ContainsKey("倍率"))
                            r.Multiple = Number(row, columns["倍率"], r.Multiple);
                        // Loss is read only for the Input loss type. Compute recalculates it for
                        // Percent, and Fixed keeps the stored value.
                        if (columns.ContainsKey("损耗") && feeStandard.FeeCategory.LossType == (int)LossType.Input)
                            r.Loss = Number(row, columns["损耗"], r.Loss);
                        // A blank recorder cell keeps the existing recorder.
                        if (columns.ContainsKey("抄表人") && CellText(row, columns["抄表人"]).Length > 0)
                            r.Recorder = CellText(row, columns["抄表人"]);
                        Compute(r, feeStandard);
                        r.UpdatedBy = AppInfo.User.UserName;
                        r.UpdatedAt = DateTime.Now;
                        this.Session.SaveOrUpdate(r);
                        imported++;
                    }
                    this.Session.Flush();
                    transaction.Commit();
                }
                catch
                {
                    // Any failure undoes every row of the file, not just the failing one, and the
                    // exception is rethrown.
                    transaction.Rollback();
                    throw;
                }
            }

            MsgBox.ShowInformation(missed == 0
                ? string.Format("成功导入 {0} 条抄表数据！", imported)
                : string.Format("成功导入 {0} 条抄表数据，{1} 条在 {2:yyyy年M月} 的抄表数据中没有找到。", imported, missed, date));
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>计费数量 = (止码 - 起码) × 倍率 + 损耗; 金额 by the standard's formula (as the list's grid does).</summary>
        private static void Compute(RecordFeeDetail r, FeeStandard feeStandard)
        {
            // A meter that reads lower than its start counts as 0. For example, start 120, end 150
            // and multiple 2 give 30 and then 60; Percent with LossPercent 0.05 adds a loss of
            // 1.5, for 61.5 in total.
            double actualAmount = Math.Max(r.EndNo - r.StartNo, 0);
            // A multiple of 0 or less makes the usage 0, with loss still added.
            double amount = r.Multiple > 0 ? actualAmount * r.Multiple : 0;
            var feeCategory = feeStandard.FeeCategory;
            switch ((LossType)feeCategory.LossType)
            {
                case LossType.Fixed:
                case LossType.Input:
                    amount += r.Loss;
                    break;
                case LossType.Percent:
                    // The percentage applies to the raw difference, not to the multiplied usage.
                    r.Loss = actualAmount * feeCategory.LossPercent;
                    amount += r.Loss;
                    break;
            }
            r.Amount = amount;
            // The money comes from the standard's Calc, given the usage, the record's price and
            // the client code.
            r.Money = feeStandard.Calc(r.Amount, r.Price, r.ClientCode);
        }

        private static string CellText(IRow row, int column)
        {
            ICell cell = row.GetCell(column);
            // A missing cell reads as an empty string.
            return cell == null ? string.Empty : cell.ToString().Trim();
        }

        private static double Number(IRow row, int column, double blank)
        {
            ICell cell = row.GetCell(column);
            // Numeric cells are read directly. Text cells are parsed in the current culture, and
            // anything else falls back to the given default.
            if (cell != null && cell.CellType == CellType.Numeric)
                return cell.NumericCellValue;
            double value;
            return double.TryParse(CellText(row, column), NumberStyles.Any, CultureInfo.CurrentCulture, out value) ? value : blank;
        }

        private void butNo_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
