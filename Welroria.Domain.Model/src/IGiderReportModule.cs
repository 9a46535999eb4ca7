namespace Welroria.Domain.Model
{
    /// <summary>
    /// Expense report; User defaults to null.
    /// </summary>
    public interface IGiderReportModule
    {
        GiderReportResponse GetReport(QGiderReportQuery giderReportQuery, QUser User = null);
    }
}
