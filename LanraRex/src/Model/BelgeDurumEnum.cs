namespace LanraRex.Model
{
    /// <summary>
    /// Numbering starts at 1, so a default zero value matches no named state.
    /// </summary>
    public enum BelgeDurumEnum
    {
        None = 1,

        ///<summary>
        /// Belge fiş başlık yazılmış duruma getirilir (tüketim ve barkod okut)
        /// </summary>
        FisBaslikYazdirildi = 2,


        ///<summary>
        /// Ürün hareketi var
        /// </summary>
        UrunHareketVar = 3,

        ///<summary>
        ///Ödeme hareketi var
        /// </summary>
        OdemeHareketVar = 4,
        ///<summary>
        /// EFT/POS Ödeme hareketi var
        /// </summary>
        EftPosOdemeHareketVar = 5,

        ///<summary>
        /// İptal edilebilir
        /// </summary>
        IptalEdilebilir = 6,


        ///<summary>
        /// Belgenin ödemesi tamamlandığından kapatılır tüketimle ilişkilendirir
        /// </summary>
        BelgeKapatildi = 7,


        ///<summary>
        /// Belge iptal edildi
        /// </summary>
        Iptal = 8
    }
}
