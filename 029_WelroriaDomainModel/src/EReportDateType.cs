namespace Welroria.Domain.Model
{
    /// <summary>
    /// Date grouping mode for reports.
    /// </summary>
    public enum EReportDateType
    {
        TarihlerArasi = 0,
        AylikGrup = 1,
        TarihlerArasiToplu = 2
    }
}
