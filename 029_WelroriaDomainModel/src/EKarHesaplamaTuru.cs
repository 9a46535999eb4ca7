namespace Welroria.Domain.Model
{
    /// <summary>
    /// Profit is based on either purchase or sale price.
    /// </summary>
    public enum EKarHesaplamaTuru
    {
        Alis = 0,
        Satis = 1
    }
}
