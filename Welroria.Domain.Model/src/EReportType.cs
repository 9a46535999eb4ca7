namespace Welroria.Domain.Model
{
    /// <summary>
    /// CariBolgeGunsonu is 3. The names that take another member's value are the same reports
    /// under the names other screens use.
    /// </summary>
    public enum EReportType
    {
        GunSonu = 0,
        PersonelGunSonu = 1,
        SatisTeslim = 2,
        CariBolgeGunsonu = 3,
        Satis = GunSonu,
        gunsontarihi = GunSonu,
        PersonelGunSonuRaporu = PersonelGunSonu,
        PersonelSatis = PersonelGunSonu,
        Detayli = PersonelGunSonu,
        BolgeRapor = CariBolgeGunsonu,
    }
}
