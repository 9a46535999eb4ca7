namespace Welroria.Domain.Model
{
    /// <summary>
    /// Profit is based on either purchase or sale price. The cost-based names are the purchase
    /// basis under the names other screens use.
    /// </summary>
    public enum EKarHesaplamaTuru
    {
        Alis = 0,
        Satis = 1,
        Maliyet = Alis,
        Maliyetli = Alis,
        MaliyetKar = Alis,
        MaliyetBazli = Alis,
        AlisUzerindenKarHesapla = Alis
    }
}
