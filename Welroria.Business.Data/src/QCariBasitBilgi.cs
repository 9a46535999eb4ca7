namespace Welroria.Business.Data
{
    /// <summary>
    /// A few fields of one customer card (TBL_CARI), selected where the whole card is not needed.
    /// </summary>
    public class QCariBasitBilgi
    {
        public int Cari_Id { get; set; }
        public string CariKodu { get; set; }
        public string CariAdi { get; set; }
        public string Cari_Barkod { get; set; }
        public int Cari_Turu { get; set; }
        public int Para_Birimi_Id { get; set; }
        public string Cari_Entegrasyon_Kodu { get; set; }
    }
}
