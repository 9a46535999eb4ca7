namespace Welroria.Business.Types
{
    /// <summary>
    /// Product kind; explicit values are stored, so keep existing numbers unchanged.
    /// </summary>
    public enum ProductType
    {
        Stok = 0,
        Masraf  = 1,
        Paket = 2,
        Hizmet = 3,
        Sayac = 4,

        NormalCard = Stok,
        // 5 is the technical-service device card that the first-run data creates.
        YARI_MAMUL = 6,
    }
}
