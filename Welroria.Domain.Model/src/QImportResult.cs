using System.Data;

namespace Welroria.Domain.Model
{
    /// <summary>
    /// Rows read by an import, in Temp. Successful is set by the importer; ErrMessage tells why it
    /// failed.
    /// </summary>
    public class QImportResult
    {
        public bool Successful { get; set; }

        public string ErrMessage { get; set; }

        public DataTable Temp { get; set; }
    }
}
