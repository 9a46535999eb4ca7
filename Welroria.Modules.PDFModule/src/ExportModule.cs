/*
 * Exports data to PDF in three ways. A DataTable, or a typed list converted into one, is drawn as
 * a single iTextSharp table and saved to a timestamped file. An HTML string is rendered through
 * NReco's HtmlToPdfConverter, and several existing PDFs can be concatenated into one. Every export
 * reports failure through QExportResult.ErrorMessage, and caught exceptions are logged except
 * those raised while building the table. Importing is not supported.
 */
using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Welroria.Domain.Model;
using Welroria.Services.ControlService;
using iTextSharp.text.pdf;
using System.Data;
using NReco.PdfGenerator;
using iTextSharp.text;
using Welroria.Services.LoggingService;
using System.Diagnostics;
using Welroria.Business.Convert;
using Welroria.Localization.Properties;
namespace Welroria.Modules.PDFModule
{
    /// <summary>
    /// Exported through MEF as an IImportExportModule, so composition discovers it instead of
    /// callers constructing it.
    /// </summary>
    [Export(typeof(IImportExportModule))]
    public class ExportModule : IImportExportModule
    {
        public bool HtmlExport
        {
            get
            {
                return true;
            }
        }
        public string Name
        {
            get { return "PDF"; }
        }
        public bool ImportEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Returns an unsuccessful result with a fixed message, matching ImportEnabled being false.
        /// </summary>
        public QImportResult Import()
        {
            QImportResult result = new QImportResult()
            {
                ErrMessage = "Desteklenmiyor.",
                Successful = false
            };
            return result;
        }
        /// <summary>
        /// Converts the list into a DataTable using the given column names, then delegates to the
        /// DataTable overload so both entry points share one layout.
        /// </summary>
        public QExportResult Export<T>(List<T> list,string id,List<string> listViewColumnsName,params string[]title)
        {
            var dataTable = Converting.LINQToDataTable(list,listViewColumnsName);
            return Export(dataTable,id,title);
        }
        /// <summary>
        /// Builds the PDF only when the PDFExport license is active. The table has one column per
        /// DataTable column, a blank full-width first row, a header row of column names, then one
        /// row of cells per data row.
        /// </summary>
        public QExportResult Export(DataTable list, string id, params string[] title)
         {
            QExportResult result = new QExportResult();
            try
            {
                if (License.CheckLicense("PDFExport").ActiveLicense)
                {
                    try
                    {
                        int index = 0;
                        DataTable dtTable = list;
                        // The name has no separators and is relative to the working directory,
                        // so exports within the same second overwrite each other with
                        // FileMode.Create; months and days are not zero-padded.
                        string fileName = string.Format("{0}{1}{2}{3}{4:00}{5:00}.pdf", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                        Document document = new iTextSharp.text.Document();
                        // The writer is attached before Open so everything added afterwards is
                        // streamed into the file.
                        PdfWriter.GetInstance(document, new FileStream(fileName, FileMode.Create));
                        string Path = string.Format(@"{0}", @"C:\windows\fonts\arial.ttf");
                        // Arial is loaded from the Windows fonts folder with IDENTITY_H encoding
                        // and embedded, so non-Latin cell text renders. If that file is absent,
                        // CreateFont throws and the inner catch reports the message.
                        Font font8 = new iTextSharp.text.Font(iTextSharp.text.pdf.BaseFont.CreateFont(Path, BaseFont.IDENTITY_H, true), 12, iTextSharp.text.Font.NORMAL);
                        document.Open();
                        PdfPTable table = null;
                        table = new PdfPTable(dtTable.Columns.Count);
                        table.WidthPercentage = 100;
                        string columnNames = string.Empty;
                        for (int i = 0; i < dtTable.Columns.Count; i++)
                        {
                            columnNames += dtTable.Columns[i].ColumnName;
                            if (dtTable.Columns.Count > i) { columnNames += "+"; }
                        }
                        columnNames.TrimEnd('+').ToString();
                        // The first row is a single empty cell spanning every column, centred
                        // because alignment 1 is centre in iText.
                        PdfPCell cell = new PdfPCell(new Phrase(""));
                        cell.Colspan = dtTable.Columns.Count;
                        cell.HorizontalAlignment = 1;
                        table.AddCell(cell);
                        for (int k = 0; k < dtTable.Columns.Count; k++)
                        {
                            table.AddCell(new iTextSharp.text.Phrase(dtTable.Columns[k].ColumnName, font8));
                        }
                        for (int rows = 0; rows < dtTable.Rows.Count; rows++)
                        {
                            for (int column = 0; column < dtTable.Columns.Count; column++)
                            {
                                // A null cell holds DBNull, whose ToString gives an empty string.
                                string text = dtTable.Rows[rows][column].ToString();
                                if (dtTable.Columns[column].DataType == typeof(decimal))
                                {
                                    try
                                    {
                                        // N2 gives two decimals with culture grouping, so 1234.5
                                        // becomes "1,234.50" under en-US. Text that fails to
                                        // convert, such as the empty string from a null cell, is
                                        // kept unchanged.
                                        text=System.Convert.ToDecimal(text).ToString("N2");
                                    }
                                    catch
                                    {
                                      
                                    }
                                }
                                PdfPCell _cell = new PdfPCell(new Phrase(text, font8));
                                if (dtTable.Columns[column].DataType == typeof(decimal))
                                {
                                    // Alignment 2 right-aligns decimal cells so the formatted
                                    // numbers line up.
                                    _cell.HorizontalAlignment = 2;
                                }
                                table.AddCell(_cell);
                                index++;
                            }
                        }
                        document.Add(table);
                        // Closing the document flushes the table and completes the file before it
                        // is launched.
                        document.Close();
                        // Opens the finished file by its relative name.
                        Process.Start(fileName);
                        result.Successful = true;
                    }
                    catch (Exception ex)
                    {
                        // Failures while building the document are reported here without logging,
                        // unlike in the outer catch.
                        result.Successful = false;
                        result.ErrorMessage = ex.Message;
                    }
                }
                else
                {
                    // Without an active license no file is created, and only the localized license
                    // message is returned.
                    result.ErrorMessage = Resources.ErrorMessage_LicenseError;
                }
            }
            catch(Exception ex)
            {
                // Catches exceptions thrown by the license check itself and logs them.
                Logger.WriteLog(ex,"Export PDF","",false);
                result.ErrorMessage = ex.Message;
            }
            // Success is recomputed from ErrorMessage alone, so any path that set a message, the
            // license failure included, ends unsuccessful.
            result.Successful = result.ErrorMessage == null ? true : false;
            return result;
        }
        /// <summary>
        /// Renders the HTML straight into filePath, with the null argument meaning no cover page.
        /// Callers detect success by ErrorMessage staying null.
        /// </summary>
        public QExportResult Export(string html, string filePath)
        {
            QExportResult result = new QExportResult();
            result.ErrorMessage = null;
            try
            {
                var text = html;
                var reconvert = new HtmlToPdfConverter();
                reconvert.GeneratePdf(text, null, filePath);
            }
            catch(Exception ex)
            {
                Logger.WriteLog(ex,"Export","",true);
                result.ErrorMessage = ex.Message;
            }
            return result;
        }
        /// <summary>
        /// Concatenates the PDFs in list order into filePath, copying every page and any form
        /// fields from each source.
        /// </summary>
        public QExportResult ExportMergeMultiple(List<string> Files, string filePath)
        {
            QExportResult result = new QExportResult();
            result.ErrorMessage = null;
            try
            {
                Document document = new Document();
                using (FileStream fs = new FileStream(filePath, FileMode.Create))
                {
                    PdfCopy writer = new PdfCopy(document, fs);
                    if (writer == null)
                    {
                        return result;
                    }
                    document.Open();
                    foreach (string file in Files)
                    {
                        PdfReader reader = new PdfReader(file);
                        // Resolves named destinations to explicit ones so links within each source
                        // keep working after its pages are copied.
                        reader.ConsolidateNamedDestinations();
                        // iText numbers pages from 1, hence the loop starts at 1 and includes
                        // NumberOfPages.
                        for (int i = 1; i <= reader.NumberOfPages; i++)
                        {
                            PdfImportedPage page = writer.GetImportedPage(reader, i);
                            writer.AddPage(page);
                        }

                        if (reader.AcroForm != null)
                        {
                            writer.CopyAcroForm(reader);
                        }

                        reader.Close();
                    }
                    // The writer is closed before the document. The using block then disposes the
                    // stream, also when an exception escapes mid-merge.
                    writer.Close();
                    document.Close();
                }
            }
            catch(Exception ex)
            {
                Logger.WriteLog(ex,"Export","",true);
                result.ErrorMessage = ex.Message;
            }
            return result;
        }
    }
}
