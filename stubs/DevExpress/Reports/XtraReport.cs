// Stand-in for DevExpress: XtraReport as a plain report: a small XML layout file, the bound rows shown in a grid window or printed as text lines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        private readonly PrintingSystemBase _printingSystem = new PrintingSystemBase();
        private string _layoutFile;

        public XtraReport()
        {
            Name = string.Empty;
            ShowPrintMarginsWarning = true;
        }

        public string Name { get; set; }
        public object DataSource { get; set; }
        public bool ShowPrintMarginsWarning { get; set; }
        public PrintingSystemBase PrintingSystem { get { return _printingSystem; } }

        /// <summary>Writes the layout (the report's name) to an XML file; its folder must exist.</summary>
        public void SaveLayout(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("ReportLayout");
            root.SetAttribute("Name", Name);
            doc.AppendChild(root);
            doc.Save(fileName);
            _layoutFile = fileName;
        }

        public void LoadLayout(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            Name = doc.DocumentElement.GetAttribute("Name");
            _layoutFile = fileName;
        }

        public void ShowPreview()
        {
            CreateWindow(Name).Show();
        }

        public void ShowPreviewDialog()
        {
            using (Form window = CreateWindow(Name))
                window.ShowDialog();
        }

        /// <summary>There is no report designer: shows the bound data with the layout file named in the title.</summary>
        public void ShowDesigner()
        {
            using (Form window = CreateWindow(string.Format("{0} - {1}", Name, _layoutFile)))
                window.ShowDialog();
        }

        /// <summary>Prints the bound rows as text lines on the default printer; with no printer it shows the preview.</summary>
        public void Print()
        {
            PrinterSettings settings = new PrinterSettings();
            if (!settings.IsValid)
            {
                ShowPreview();
                return;
            }
            List<string> lines = GetLines();
            int next = 0;
            using (PrintDocument document = new PrintDocument())
            using (Font font = new Font(FontFamily.GenericMonospace, 9f))
            {
                document.DocumentName = Name;
                document.PrintPage += delegate(object sender, PrintPageEventArgs e)
                {
                    float y = e.MarginBounds.Top;
                    float height = font.GetHeight(e.Graphics);
                    while (next < lines.Count && y + height <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += height;
                    }
                    e.HasMorePages = next < lines.Count;
                };
                document.Print();
            }
        }

        private Form CreateWindow(string title)
        {
            Form window = new Form();
            window.Text = title;
            window.Size = new Size(800, 500);
            window.StartPosition = FormStartPosition.CenterScreen;
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.DataSource = DataSource;
            window.Controls.Add(grid);
            return window;
        }

        /// <summary>A header line of field names, then one line per row with the field values.</summary>
        private List<string> GetLines()
        {
            List<string> lines = new List<string> { Name };
            if (DataSource == null) return lines;
            PropertyDescriptorCollection fields = ListBindingHelper.GetListItemProperties(DataSource);
            string[] values = new string[fields.Count];
            for (int i = 0; i < fields.Count; i++) values[i] = fields[i].DisplayName;
            lines.Add(string.Join(" | ", values));
            foreach (object row in (IEnumerable)ListBindingHelper.GetList(DataSource))
            {
                for (int i = 0; i < fields.Count; i++) values[i] = Convert.ToString(fields[i].GetValue(row));
                lines.Add(string.Join(" | ", values));
            }
            return lines;
        }
    }
}
