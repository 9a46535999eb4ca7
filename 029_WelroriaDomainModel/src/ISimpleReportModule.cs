namespace Welroria.Domain.Model
{
    /// <summary>
    /// endDaysReportQuery defaults to null.
    /// </summary>
    public interface ISimpleReportModule
    {
        void OpenModule(QEndDaysReportQuery endDaysReportQuery = null);
    }

    /// <summary>
    /// Date field used for filtering; None is 3, not 0.
    /// </summary>
    public enum QDateType
    {
        InsertDate = 0,
        CheckDate = 1,
        DocumentDate = 2,
        None = 3,
        Update = 4,
    }
}
