/*
 * Holds report rows as a DataTable. Successful has no setter and follows ErrorMessage being null.
 */
using System.Data;

namespace Welroria.Domain.Model
{
    public class RDepoSatisRaporu
    {
        public bool Successful { get { return ErrorMessage == null; } }
        public string ErrorMessage { get; set; }
        public DataTable Table { get; set; }
    }
}
