/*
 * Same calls as IImportExportModule without its three properties; here the DataTable overload
 * defaults id to an empty string.
 */
using System.Collections.Generic;
using System.Data;

namespace Welroria.Domain.Model
{
    public interface IImportExportView
    {
        QImportResult Import();
        QExportResult Export<T>(List<T> list, string id, List<string> listViewColumnsName, params string[] title);
        QExportResult Export(DataTable list, string id = "", params string[] title);
        QExportResult Export(string html, string filePath);
        QExportResult ExportMergeMultiple(List<string> Files, string filePath);
    }
}
