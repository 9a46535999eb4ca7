namespace Welroria.Domain.Model
{
    /// <summary>
    /// Grouping level for the Z report.
    /// </summary>
    public enum EZReportType
    {
        Urun = 0,
        Grup = 1,
        Cari = 2,
        AltGrup = 3,
    }

    /// <summary>
    /// Form kind for the Z report.
    /// </summary>
    public enum EZReportFormType
    {
        ZReport = 0,
        Gider = 1,
        Satis = 2,
        Alim = 3,
        Uretim = 4
    }
}
