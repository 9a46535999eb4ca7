namespace LanraRex.Model
{
    /// <summary>
    /// Selects which receipt a query returns.
    /// </summary>
    public enum BelgeSorguFiltreEnum
    {
        None = 0,
        BelgeIdFiltre = 1, // belge Belgeid ye göre sorgulama
        AcikBelge = 2, // Biten DD den müşterinin belge sorgula
        /// <summary>
        /// Returns the open receipt, or the last receipt if none is open.
        /// </summary>
        AcikYadaSonBelge = 3, // Eğer belge yok ise AcıkBelgeye göre geri getirilsin
        SonKapaliBelge = 4, // en son kapatılan belgeyi ileceğim
    }
}
