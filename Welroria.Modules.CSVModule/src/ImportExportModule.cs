/*
 * Moves tabular data between DataTables and semicolon-separated text files in code page 1254.
 * Export can write title lines, then a "--" separator, then a header of column names and one line
 * per row. It adds a totals row for double columns, saves everything to CSV.csv in the current
 * directory and opens it. Import lets the user pick a file and drops everything up to the first
 * "--" line. It then rejoins lines split by quoted line breaks and builds a DataTable from the
 * header and rows. GetRow is the field splitter that both the line joining and the table building
 * rely on.
 */
using Welroria.Domain.Model;
using Welroria.Localization.Properties;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Welroria.Modules.CSVModule
{
    #region ImportExportModule

    /// <summary>
    /// The MEF Export attribute lets a composition container discover this class as an
    /// IImportExportModule.
    /// </summary>
    [Export(typeof(IImportExportModule))]
    public class ImportExportModule : IImportExportModule
    {
        public string Name
        {
            get { return "CSV"; }
        }

        public bool ImportEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Example: a;"b;c";"say ""hi""" gives three fields, a, b;c and say "hi". The unclosed line
        /// a;"b gives null, which Import uses to detect a row that continues on the next line.
        /// </summary>
        public List<string> GetRow(string rowtext)
        {
            // A value in quotes keeps its semicolons and line breaks, and "" in it stands for one
            // quote, as Export writes it. A row that ends inside quotes gives null.
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < rowtext.Length; i++)
            {
                // A quote is only special at the start of a field or inside quotes, so in ab"c the
                // quote is kept as plain text.
                if (rowtext[i] == '"' && (quoted || field.Length == 0))
                {
                    // Inside quotes, two quotes in a row add one quote and skip the second, while
                    // a single quote closes the quoted part.
                    if (quoted && i + 1 < rowtext.Length && rowtext[i + 1] == '"')
                        field.Append(rowtext[++i]);
                    else
                        quoted = !quoted;
                }
                else if (rowtext[i] == ';' && !quoted)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append(rowtext[i]);
                }
            }
            // The last field is added after the loop, so an empty line gives one empty field and
            // a; gives a and an empty field.
            fields.Add(field.ToString());
            return quoted ? null : fields;
        }

        public QImportResult Import()
        {
            QImportResult res = new QImportResult();
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                if (ofd.ShowDialog() == DialogResult.OK)
                {

                    // Reads with the same Turkish code page 1254 that Export writes with, so a file this
                    // module exported comes back with the same characters.
                    List<string> data = File.ReadAllLines(ofd.FileName, Encoding.GetEncoding(1254)).ToList();

                    // For lines Report, --, A;B, 1;2 the first "--" line is at index 1, so the
                    // title and separator are removed. With no such line, IndexOf gets null,
                    // returns -1, and nothing is removed.
                    int lastRemovedRow = data
                        .IndexOf(data
                        .Where(s => s.StartsWith("--"))
                        .FirstOrDefault());

                    for (int i = 0; i < lastRemovedRow + 1; i++)
                    {
                        data.RemoveAt(0);
                    }

                    // A quoted value with a line break goes on over the next lines, which are
                    // joined back into its row.
                    for (int i = 0; i < data.Count - 1; i++)
                    {
                        while (i + 1 < data.Count && GetRow(data[i]) == null)
                        {
                            data[i] = data[i] + Environment.NewLine + data[i + 1];
                            data.RemoveAt(i + 1);
                        }
                    }

                    DataTable dt = new DataTable();
                    if (data.Count > 0)
                    {
                        // Columns.Add with only a name makes string columns, so every imported
                        // value is text, the exported totals row included. A repeated header name
                        // makes Add throw, which ends in the catch below.
                        List<string> header = GetRow(data[0]);
                        data.RemoveAt(0);

                        foreach (string itempt in header)
                        {
                            dt.Columns.Add(itempt);
                        }

                        foreach (string linetext in data)
                        {
                            // A row with fewer fields leaves its remaining cells as DBNull. A row
                            // with more fields than header columns, or a null result, throws and
                            // turns the whole import into a failure.
                            List<string> paragraph = GetRow(linetext);
                            DataRow dr = dt.NewRow();
                            dr.BeginEdit();
                            for (int i = 0; i < paragraph.Count; i++)
                            {
                                dr[i] = paragraph[i];
                            }
                            dr.EndEdit();
                            dt.Rows.Add(dr);
                        }
                    }
                    // An empty file, or one holding only titles and the separator, still succeeds,
                    // with an empty table.
                    res.Successful = true;
                    res.Temp = dt;
                }
                else
                {
                    // Cancelling the file dialog is reported as a failure with the localized
                    // message, not as an exception.
                    res.Successful = false;
                    res.ErrMessage = Resources.Message_IslemBasarisiz;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "Import CSV", "CSV import sırasında hata!", true);
                res.ErrMessage = ex.Message;
                res.Successful = false;
            }
            return res;
        }

        public QExportResult Export<T>(List<T> list, string id, List<string> listViewColumnsName, params string[] title)
        {
            QExportResult res = new QExportResult();
            DataTable dt = Business.Convert.Converting.LINQToDataTable(list, listViewColumnsName);

            // A list of strings is rebuilt as a one-column table with the column name " ", each
            // string becoming one row.
            if (typeof(T) == typeof(string))
            {
                dt = new DataTable();
                dt.Columns.Add(" ");
                list.ForEach(x => dt.Rows.Add(x));
            }

            return Export(dt, id, title);
        }

        public QExportResult Export(DataTable list, string id, params string[] title)
        {
            QExportResult res = new QExportResult();
            res.ErrorMessage = null;
            // This is the caller's table itself, not a copy, so the totals row below stays in it
            // after Export returns.
            DataTable dataSource = list;
            try
            {
                DataRow hsl = dataSource.NewRow();
                hsl.BeginEdit();
                foreach (DataColumn col in dataSource.Columns)
                {
                    // For values 1.5, DBNull and 2 the totals cell is 3.5. Field<object> turns
                    // DBNull into null, so the Where keeps those cells out of the Sum.
                    if (col.DataType == typeof(double))
                    {
                        // Empty cells are left out of the total, as the Excel export does.
                        hsl[col] = dataSource.AsEnumerable().Where(x => x.Field<object>(col.ColumnName) != null).Sum(x => x.Field<Double>(col.ColumnName)).ToString();
                    }

                }
                hsl.EndEdit();
                dataSource.Rows.Add(hsl);
                DateTime start = DateTime.Now;
                // The path is fixed, so each export replaces the previous CSV.csv in the current
                // directory.
                string filepath = Environment.CurrentDirectory + "/CSV.csv";
                if (File.Exists(filepath))
                {
                    File.Delete(filepath);
                }
                using (StreamWriter streamWriter = new StreamWriter(filepath, false, Encoding.GetEncoding(1254), 65536))
                {
                    foreach (string titleL in title)
                    {
                        streamWriter.WriteLine(titleL);
                    }

                    if (title.Length > 0)
                    {
                        // Import removes every line up to and including this separator, so the
                        // title lines never reach its table.
                        streamWriter.WriteLine("--");
                    }

                    string temprow = "";

                    foreach (DataColumn col in dataSource.Columns)
                    {
                        // Column names are written without the quoting used for cells.
                        temprow = temprow + String.Format("{0};", col.ColumnName);
                    }
                    // delete last semicolon
                    temprow = temprow.Substring(0, temprow.Length - 1);
                    streamWriter.WriteLine(temprow);

                    foreach (DataRow dataRow in dataSource.Rows)
                    {
                        temprow = "";
                        for (int colindex = 0; colindex < dataSource.Columns.Count; colindex++)
                        {
                            // A value with a semicolon, a quote or a line break is written in
                            // quotes, its quotes doubled, so Import reads it back in its column.
                            string cell = dataRow[colindex].ToString();
                            if (cell.IndexOfAny(new[] { ';', '"', '\r', '\n' }) >= 0)
                                cell = "\"" + cell.Replace("\"", "\"\"") + "\"";
                            temprow = temprow + String.Format("{0};", cell);
                        }
                        temprow = temprow.Substring(0, temprow.Length - 1);
                        streamWriter.WriteLine(temprow);
                    }
                }
                TimeSpan fark = DateTime.Now - start;
                // Process.Start with a file path opens it in the application registered for .csv
                // files.
                Process.Start(filepath);
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "Export", "", true);
                res.ErrorMessage = ex.Message;
                res.Successful = false;
            }
            return res;
        }

        public bool HtmlExport
        {
            get { return false; }
        }

        /// <summary>
        /// With HtmlExport false, both HTML-related methods return null instead of a result.
        /// </summary>
        public QExportResult Export(string html, string filePath)
        {
            return null;
        }

        public QExportResult ExportMergeMultiple(List<string> Files, string filePath)
        {
            return null;
        }
    }

    #endregion
}
