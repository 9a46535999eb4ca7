/*
 * Query with a single integer field, Yil, which is 0 unless it is set.
 */
namespace Welroria.Domain.Model
{
    public class QGiderReportQuery
    {
        public int Yil { get; set; }
    }
}
