namespace Welroria.Domain.Model.Model.Kargo.WS
{
    /// <summary>
    /// Shipment status reply with tracking details.
    /// </summary>
    public class RWSGonderiDurumu
    {
        /// <summary>
        /// Hata mesajı.
        /// </summary>
        public string Hata_Mesaj { get; set; }

        /// <summary>
        /// Kargo durumu; Fatura Evrakı Olarak Kaydedildi, Yola Çıktı, Kargo Merkezinde, Aktarım,Kurye Tarafından Çıkartıldı,Teslim Edildi,Teslim Edilemedi
        /// </summary>
        public string Kargo_Durumu { get; set; }

        /// <summary>
        /// Kargo takip numarası.
        /// </summary>
        public string Kargo_Takip_Numarasi { get; set; }

        /// <summary>
        /// Kargo takip urlsi.
        /// </summary>
        public string Kargo_Takip_URL { get; set; }

        /// <summary>
        /// Fatura Evrakı Olarak Kaydedildi; teslim alan kişi "",
        /// Yola Çıktı; teslim alan kişi "",
        /// Kargo Merkezinde; teslim alan kişi "",
        /// Aktarım; teslim alan kişi "",
        /// Kurye Tarafından Çıkartıldı; teslim alan kişi "",
        /// Teslim Edildi; teslim alan kişi iletileceği kişinin ismi,
        /// Teslim Edilemedi; teslim alan kişi "";
        /// Mutlak suretle (_CARGO_Sender_) üzerinden yapmanız tavsiye edilir. Bunun haricindeki kargo şirketlerinde boş olarak döner.
        /// </summary>
        public string TeslimAlanKisi { get; set; }

        /// <summary>
        /// Desi değeri 
        /// Mutlak suretle (_CARGO_Sender_) üzerinden yapmanız tavsiye edilir. Bunun haricindeki kargo şirketlerinde boş olarak döner.
        /// </summary>
        public double Desi { get; set; }
    }
}
