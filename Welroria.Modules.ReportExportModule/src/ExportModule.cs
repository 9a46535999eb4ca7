/*
 * Prints a data table through a DevExpress report layout stored on disk, and exposes this through
 * MEF as an IImportExportModule. The generic Export turns a list into a DataTable and passes it to
 * the DataTable overload. That overload checks the "ReportExport" license, opens the layout
 * designer through ShowDesigner, and then prints using the saved layout. ShowDesigner writes the
 * edited layout to the same .repx path that the print step loads, so the designer must run and
 * save before printing. Import is not supported and always returns an unsuccessful result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Welroria.Business.Convert;
using Welroria.Domain.Model;
using Welroria.Localization.Properties;

namespace Welroria.Modules.ReportExportModule
{
    [Export(typeof(IImportExportModule))]
    public class ExportModule : IImportExportModule
    {
        public string Name
        {
            get { return "Yazıcı"; }
        }
        public bool ImportEnabled
        {
            get { return false; }
        }

        public bool HtmlExport
        {
            get { return false; }
        }

        public QImportResult Import()
        {
            return new QImportResult { Successful = false, ErrMessage = "Desteklenmiyor." };
        }

        public QExportResult Export(string html, string filePath)
        {
            return null;
        }

        public QExportResult ExportMergeMultiple(List<string> Files, string filePath)
        {
            return null;
        }

        public QExportResult Export<T>(List<T> list, string id, List<string> listViewColumnsName,params string[] title)
        {
            var dt = Converting.LINQToDataTable(list, listViewColumnsName);
            return Export(dt, id, title);
        }

        public QExportResult Export(DataTable list, string id, params string[] title)
        {
            QExportResult result = new QExportResult();
            if(Services.ControlService.License.CheckLicense("ReportExport").ActiveLicense)
            {
                string baseDirectoryurl = "Designs//Reports//";
                // For example, id "Invoice" gives "Designs//Reports//Invoice.repx", a path
                // relative to the process working directory.
                string designUrl = string.Format("{1}{0}.repx", id, baseDirectoryurl);
                // The directory is created here so that SaveLayoutToXml in ShowDesigner has
                // somewhere to write.
                if (!Directory.Exists(baseDirectoryurl))
                {
                    Directory.CreateDirectory(baseDirectoryurl);
                }

                var ShowDesignerResult = ShowDesigner(new QPrintReportQuery
                {
                    DesignURL = designUrl,
                    FormName = id,
                    PrinterName = "",
                    Tables = new List<DataTable>() { list }
                });

                if (ShowDesignerResult.Successful)
                {
                    // Even when the designer reports success, printing needs the layout file to
                    // exist on disk.
                    if (!File.Exists(designUrl))
                    {
                        result.ErrorMessage = "Dosya bulunamadı";
                        result.Successful = false;
                    }
                }
                else
                {
                    result.Successful = false;
                    result.ErrorMessage = ShowDesignerResult.ErrorMessage;
                }

                // Printing runs only when neither the designer step nor the file check has set an
                // error message.
                if (result.ErrorMessage == null)
                {
                    DataSet ds = GetDataSet(new List<DataTable>() { list });
                    DataTable dataMemberTable = list;
                    // The table name matches the copy in the DataSet, because GetDataSet keeps
                    // each table's name.
                    var report = new ReportView { DataSource = ds, DataMember = dataMemberTable != null ? dataMemberTable.TableName : "" };
                    report.LoadLayoutFromXml(designUrl);
                    report.PrintDialog();
                    result.Successful = true;
                }
            }
            else
            {
                result.ErrorMessage = Resources.ErrorMessage_LicenseError;
            }
            // Success depends only on whether an error message is set, and this overrides any
            // earlier assignment, so a failed license check returns Successful false.
            result.Successful = result.ErrorMessage == null;
            return result;
        }

        /// <summary>
        /// Each table is copied before it is added, because a DataTable can belong to only one
        /// DataSet, and adding the caller's table directly would throw if it already belonged to
        /// one.
        /// </summary>
        private DataSet GetDataSet(List<DataTable> tables)
        {
            DataSet ds = new DataSet();
            ds.DataSetName = "Tablolar";
            foreach (DataTable dt in tables)
            {
                ds.Tables.Add(dt.Copy());
            }
            return ds;
        }

        public QPrintReportResponse ShowDesigner(QPrintReportQuery Query)
        {
            try
            {
                DataSet ds = GetDataSet(Query.Tables);
                // The report binds to the first table with more than one row, otherwise to the
                // first table; an empty Tables list throws here and is reported through the catch.
                DataTable dataMemberTable = Query.Tables.Where(x => x.Rows.Count > 1).FirstOrDefault();
                var report = new ReportView();
                report.DataSource = ds;
                report.DataMember = dataMemberTable != null ? dataMemberTable.TableName : Query.Tables[0].TableName;               
                // When no layout exists yet, the designer starts from a blank document.
                if (File.Exists(Query.DesignURL))
                {
                    report.LoadLayoutFromXml(Query.DesignURL);
                }
                else
                {
                    report.CreateDocument();
                }          

                report.ShowDesignerDialog();                
                // The layout is saved after the dialog closes, whatever the user did in the
                // designer.
                report.SaveLayoutToXml(Query.DesignURL);
                return new QPrintReportResponse { Successful = true };
            }
            catch (Exception ex)
            {
                return new QPrintReportResponse { Successful = false, ErrorMessage = ex.Message };
            }
        }
    }
}
