namespace Welroria.Domain.Model
{
    /// <summary>
    /// Date grouping mode for reports. The names that take another member's value are the same
    /// modes under the names other screens use.
    /// </summary>
    public enum EReportDateType
    {
        TarihlerArasi = 0,
        AylikGrup = 1,
        TarihlerArasiToplu = 2,
        Gun = TarihlerArasi,
        cumulative_monthly = TarihlerArasi,
        Ay = AylikGrup,
        Day = AylikGrup,
        MonthlyDaily = AylikGrup,
        cumulative_yearly = AylikGrup,
        Aralik = TarihlerArasiToplu,
        Custom = TarihlerArasiToplu
    }
}
