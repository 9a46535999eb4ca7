namespace Welroria.Domain.Model
{
    /// <summary>
    /// Value 2 is not used; CariBolgeGunsonu is 3.
    /// </summary>
    public enum EReportType
    {
        GunSonu = 0,
        PersonelGunSonu = 1,
        CariBolgeGunsonu = 3,
    }
}
