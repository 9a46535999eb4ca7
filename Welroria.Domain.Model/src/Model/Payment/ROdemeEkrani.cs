namespace Welroria.Domain.Model.Model.Payment
{
    /// <summary>
    /// Ödeme toplam içindeki diğer kısımlar KIOSK! dan dönen tipler direk kioski view ların içinde.
    /// </summary>
    public class ROdemeEkrani
    {
        public string HataMesaj { get; set; }

        /// <summary>
        /// Hata yok ise başarılı
        /// </summary>
        public bool Basarili
        {
            get
            {
                return HataMesaj == null;
            }
        }
        public string Aciklama { get; set; }
    }
}
