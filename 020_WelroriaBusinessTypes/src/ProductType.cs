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
        Sayac = 4
    }
}
