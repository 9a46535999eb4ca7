namespace Welroria.SYNC.Presentation
{
    /// <summary>
    /// The timed sync steps SYNCForm runs one after another, after the documents.
    /// </summary>
    public enum ESYNCType
    {
        Cari,
        YeniCari,
        CariBakiye,
        Urun,
        YeniUrun,
        UrunBakiye,
    }
}
