namespace Welroria.Domain.Model
{
    /// <summary>
    /// Grouping level for the Z report. The names that take another member's value are the same
    /// levels under the names other screens use.
    /// </summary>
    public enum EZReportType
    {
        Urun = 0,
        Grup = 1,
        Cari = 2,
        AltGrup = 3,
        UrunRaporZ = Urun,
        ProductBazli = Urun,
        Basic = Urun,
        GrupRaporZ = Grup,
        GroupBazli = Grup,
        GroupByCategory = Grup,
        AltGroupBazli = AltGrup,
        GroupByCategoryAllDetails = AltGrup,
    }

    /// <summary>
    /// Form kind for the Z report. The names that take another member's value are the same forms
    /// under the names the quick sale menus use.
    /// </summary>
    public enum EZReportFormType
    {
        ZReport = 0,
        Gider = 1,
        Satis = 2,
        Alim = 3,
        Uretim = 4,
        GiderListesi = Gider,
        ExpenseZReport = Gider,
        ZSale = Gider,
        SatisListesi = Satis,
        SalesZReport = Satis,
        ZPOS = Satis,
        AlisListesi = Alim,
        PurchaseZReport = Alim,
        ZPurchase = Alim,
        UretimListesi = Uretim,
        ProductionZReport = Uretim,
        ZProduction = Uretim
    }
}
