/*
 * Holds a report result as a DataTable; Successful has no setter and is true only while
 * ErrorMessage is null.
 */
using System.Data;

namespace Welroria.Domain.Model
{
    public class GiderReportResponse
    {
        public bool Successful { get { return ErrorMessage == null; } }
        public string ErrorMessage { get; set; }
        public DataTable Data { get; set; }
    }
}
