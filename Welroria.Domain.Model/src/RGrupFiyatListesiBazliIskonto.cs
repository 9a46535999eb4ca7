/*
 * Returns a report DataTable; Successful has no setter and is true only while ErrorMessage is
 * null.
 */
using System.Data;

namespace Welroria.Domain.Model
{
    public class RGrupFiyatListesiBazliIskonto
    {
        public string ErrorMessage { get; set; }
        public bool Successful { get { return ErrorMessage == null; } }
        public DataTable Rapor { get; set; }
    }
}
