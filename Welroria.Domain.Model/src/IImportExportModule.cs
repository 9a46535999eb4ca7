/*
 * Import/export contract with three read-only properties, and Export overloaded for a typed list,
 * a DataTable, or an HTML string with a file path.
 */
using System.Collections.Generic;
using System.Data;

namespace Welroria.Domain.Model
{
    public interface IImportExportModule
    {
        string Name { get; }
        bool ImportEnabled { get; }
        bool HtmlExport { get; }
        QImportResult Import();
        /// <summary>
        /// T is unconstrained, and title is params, so zero or more strings can follow.
        /// </summary>
        QExportResult Export<T>(List<T> list, string id, List<string> listViewColumnsName, params string[] title);
        QExportResult Export(DataTable list, string id, params string[] title);
        QExportResult Export(string html, string filePath);
        QExportResult ExportMergeMultiple(List<string> Files, string filePath);
    }
}
