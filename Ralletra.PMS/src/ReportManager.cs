/*
 * Opens XtraReports layout files for preview, modal preview, direct printing or the designer,
 * binding the caller's data source. The ByBill variants build the path from the bill type and the
 * PrintPage option, then delegate to the plain variants. Every path goes through CreateReport.
 * CreateReport writes a blank layout file when none exists, so the designer can edit the template
 * afterwards.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;


namespace Ralletra.PMS {
    public class ReportManager {
        public static void ShowPreviewByBill(string billtype, object dataSource) {
            // For example, with startup path C:\App, bill type "Sale" and PrintPage "A4", the
            // template path is C:\App\Templates\Sale_A4.repx.
            string filename = string.Format("{0}\\Templates\\{1}_{2}.repx", Application.StartupPath, billtype, AppInfo.SysOptions.PrintPage);
            ShowPreview(filename, dataSource);
        }

        public static void ShowPreviewDialogByBill(string billtype, object dataSource) {
            string filename = string.Format("{0}\\Templates\\{1}_{2}.repx", Application.StartupPath, billtype, AppInfo.SysOptions.PrintPage);
            ShowPreviewDialog(filename, dataSource);
        }

        public static void PrintByBill(string billtype, object dataSource) {
            string filename = string.Format("{0}\\Templates\\{1}_{2}.repx", Application.StartupPath, billtype, AppInfo.SysOptions.PrintPage);
            Print(filename, dataSource);
        }

        public static void ShowDesignerByBill(string billtype, object dataSource) {
            string filename = string.Format("{0}\\Templates\\{1}_{2}.repx", Application.StartupPath, billtype, AppInfo.SysOptions.PrintPage);
            // Repeats ShowDesigner's steps with the path built for the bill.
            XtraReport report = CreateReport(filename, dataSource);

            report.ShowDesigner();
        }

        public static void ShowDesigner(string filename, object dataSource) {
            XtraReport report = CreateReport(filename, dataSource);

            report.ShowDesigner();
        }

        public static void ShowPreview(string filename, object dataSource) {
            XtraReport report = CreateReport(filename, dataSource);

            report.ShowPreview();
        }

        public static void ShowPreviewDialog(string filename, object dataSource) {
            using (XtraReport report = CreateReport(filename, dataSource)) {
                report.ShowPreviewDialog();
            }
        }

        public static void Print(string filename, object dataSource) {
            using (XtraReport report = CreateReport(filename, dataSource)) {
                report.Print();
            }
        }

        /// <summary>
        /// A missing file is created from an empty report, so the first preview or print of a new
        /// bill type shows a blank page. The designer then edits that saved file.
        /// </summary>
        private static XtraReport CreateReport(string filename, object dataSource) {
            XtraReport report = new XtraReport();
            report.Name = "report";
            if (!File.Exists(filename)) {
                Directory.CreateDirectory(Path.GetDirectoryName(filename));
                report.SaveLayout(filename);
            } else {
                report.LoadLayout(filename);
            }

            // The data source is set after the layout is loaded, so it replaces any data source
            // stored in the file.
            report.DataSource = dataSource;
            // The margins warning is turned off on both the report and its printing system, so a
            // template with narrow margins prints without a prompt.
            report.ShowPrintMarginsWarning = false;
            report.PrintingSystem.ShowMarginsWarning = false;

            return report;
        }
    }
}
