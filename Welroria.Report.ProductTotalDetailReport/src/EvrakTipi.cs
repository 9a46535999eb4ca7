namespace Welroria.Report.ProductTotalDetailReport
{
    /// <summary>
    /// The stored document-type numbers (TBL_EVRAK.Evrak_Tipi) this report filters on; the same
    /// numbers the sales-by-warehouse report (105) lists as 0, 13, 2, 11 for sales and 1, 7 for
    /// purchases.
    /// </summary>
    internal enum EvrakTipi
    {
        PerakendeSatisFaturasi = 0,
        AlisFaturasi = 1,
        SatisFaturasi = 2,
        SatisIadeFaturasi = 7,
        VeresiyeToptanSatisFisi = 11,
        SatinAlmaIadeFaturasi = 13
    }
}
