namespace Welroria.Business.Data
{
    /// <summary>
    /// Positions in PermissionService.Names (the management rights).
    /// </summary>
    public enum Permissions
    {
        CariYönetim = 4,
    }

    /// <summary>
    /// Positions in PermissionService.Names2 (the single rights).
    /// </summary>
    public enum Permissions2
    {
        stok_bakiye_gor = 3,
        Cari_LimitYükseltme = 8,
        Cari_LimitDüşürme = 9,
        resmi_stok_gor_yetkisi = 14,
    }

    /// <summary>
    /// Positions of the rights the product list checks: the first two in PermissionService.Names,
    /// UrunListelemeSinirsiz in PermissionService.Names2.
    /// </summary>
    public enum AuthorizationType
    {
        UrunIslemi = 6,
        IadeYonetimIslemi = 14,
        UrunListelemeSinirsiz = 19,
    }
}
