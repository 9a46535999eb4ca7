// Stand-in for DevExpress XtraReports (DevExpress.XtraReports.UI; not served): only what 081
// ReportExportModule calls. A report is a table of the columns of its data member. The layout
// (which columns, in which order) is kept as XML in the .repx file; the designer is a dialog that
// picks and orders the columns; printing shows a print dialog and "prints" the report as text to
// Documents/Printer/<printer>-<time>.txt beside the program, as the receipt printers' stand-in does.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        private List<string> columns = new List<string>();
        private List<string> document;

        public object DataSource { get; set; }

        public string DataMember { get; set; }

        /// <summary>The printed columns, in order; empty means every column of the data member.</summary>
        internal List<string> LayoutColumns
        {
            get { return columns; }
            set { columns = value ?? new List<string>(); }
        }

        internal DataTable Table
        {
            get
            {
                // Only a DataTable, or a table of a DataSet, is read, so any other DataSource
                // gives no table and an empty report, whereas DevExpress reports also bind to
                // lists and other data sources.
                if (DataSource is DataTable table)
                    return table;
                if (DataSource is DataSet set && set.Tables.Count > 0)
                    return string.IsNullOrEmpty(DataMember) || !set.Tables.Contains(DataMember) ? set.Tables[0] : set.Tables[DataMember];
                return null;
            }
        }

        internal List<string> PrintedColumns
        {
            get
            {
                var table = Table;
                var all = table == null ? new List<string>() : table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
                if (columns.Count == 0)
                    return all;
                return columns.Where(all.Contains).ToList();
            }
        }

        public void SaveLayoutToXml(string fileName)
        {
            // Only the data member and the printed column names are saved, unlike DevExpress,
            // which writes the whole report definition with its bands and controls.
            new XDocument(new XElement("XtraReportsLayout",
                new XAttribute("DataMember", DataMember ?? ""),
                PrintedColumns.Select(c => new XElement("Column", c)))).Save(fileName);
        }

        public void LoadLayoutFromXml(string fileName)
        {
            var root = XDocument.Load(fileName).Root;
            // Only the column list is read back: the saved DataMember attribute is ignored here
            // and the data source stays as it was set, while DevExpress loads the whole saved
            // report definition.
            columns = root.Elements("Column").Select(e => e.Value).ToList();
            document = null;
        }

        /// <summary>Lays the report out: a title, the column headers and one line per row.</summary>
        public void CreateDocument()
        {
            // The layout here is plain text lines with space-padded columns, where DevExpress
            // builds printable pages.
            var table = Table;
            var names = PrintedColumns;
            var lines = new List<string>();
            if (!string.IsNullOrEmpty(DataMember))
                lines.Add(DataMember);
            if (table != null)
            {
                var cells = new List<string[]> { names.ToArray() };
                foreach (DataRow row in table.Rows)
                    cells.Add(names.Select(n => Convert.ToString(row[n])).ToArray());
                var widths = names.Select((n, i) => cells.Max(r => r[i].Length)).ToArray();
                foreach (var r in cells)
                    lines.Add(string.Join("  ", r.Select((v, i) => v.PadRight(widths[i]))).TrimEnd());
            }
            document = lines;
        }

        internal string Text
        {
            get
            {
                if (document == null)
                    CreateDocument();
                return string.Join(Environment.NewLine, document) + Environment.NewLine;
            }
        }
    }

    public static class ReportDesignExtensions
    {
        /// <summary>
        /// The designer: every column of the data member, the printed ones ticked, in print order
        /// (Yukarı/Aşağı move the selected one). OK keeps the choice, Cancel leaves the layout.
        /// </summary>
        public static void ShowDesignerDialog(this XtraReport report)
        {
            // Where DevExpress opens its full end-user report designer, this dialog changes only
            // which columns print and in what order.
            var table = report.Table;
            var all = table == null ? new List<string>() : table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            var printed = report.PrintedColumns;

            using (var form = new Form { Text = "Rapor Tasarımı", StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(360, 420), ShowInTaskbar = false, MinimizeBox = false, MaximizeBox = false })
            {
                var list = new CheckedListBox { Name = "columns", Dock = DockStyle.Fill, CheckOnClick = true };
                foreach (var name in printed.Concat(all.Where(n => !printed.Contains(n))))
                    list.Items.Add(name, printed.Contains(name));
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
                var ok = new Button { Name = "ok", Text = "Tamam", DialogResult = DialogResult.OK };
                var cancel = new Button { Name = "cancel", Text = "İptal", DialogResult = DialogResult.Cancel };
                var up = new Button { Name = "up", Text = "Yukarı" };
                var down = new Button { Name = "down", Text = "Aşağı" };
                EventHandler move = (s, e) =>
                {
                    int i = list.SelectedIndex, j = i + (s == up ? -1 : 1);
                    if (i < 0 || j < 0 || j >= list.Items.Count)
                        return;
                    object item = list.Items[i];
                    bool check = list.GetItemChecked(i);
                    list.Items.RemoveAt(i);
                    list.Items.Insert(j, item);
                    list.SetItemChecked(j, check);
                    list.SelectedIndex = j;
                };
                up.Click += move;
                down.Click += move;
                buttons.Controls.AddRange(new Control[] { cancel, ok, down, up });
                form.Controls.Add(list);
                form.Controls.Add(buttons);
                form.AcceptButton = ok;
                form.CancelButton = cancel;

                if (form.ShowDialog() == DialogResult.OK)
                    report.LayoutColumns = list.CheckedItems.Cast<string>().ToList();
            }
        }
    }

    public static class ReportPrintToolExtensions
    {
        /// <summary>
        /// Asks for the printer and prints: the report's text goes to
        /// Documents/Printer/[printer]-[time].txt beside the program. Returns null when cancelled.
        /// </summary>
        public static bool? PrintDialog(this XtraReport report)
        {
            var printers = PrinterSettings.InstalledPrinters.Cast<string>().ToList();
            if (printers.Count == 0)
                printers.Add("Yazıcı");

            using (var form = new Form { Text = "Yazdır", StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(320, 90), ShowInTaskbar = false, MinimizeBox = false, MaximizeBox = false, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                var printer = new ComboBox { Name = "printer", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(10, 10), Width = 300 };
                printer.Items.AddRange(printers.ToArray());
                printer.SelectedIndex = 0;
                var ok = new Button { Name = "ok", Text = "Yazdır", DialogResult = DialogResult.OK, Location = new Point(150, 50) };
                var cancel = new Button { Name = "cancel", Text = "İptal", DialogResult = DialogResult.Cancel, Location = new Point(235, 50) };
                form.Controls.AddRange(new Control[] { printer, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog() != DialogResult.OK)
                    return null;

                var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Documents", "Printer");
                Directory.CreateDirectory(folder);
                var name = new string(((string)printer.SelectedItem).Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
                var stamp = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff");
                var path = Path.Combine(folder, name + "-" + stamp + ".txt");
                for (int i = 2; File.Exists(path); i++)
                    path = Path.Combine(folder, name + "-" + stamp + "-" + i + ".txt");
                File.WriteAllText(path, report.Text, Encoding.UTF8);
                return true;
            }
        }
    }
}
