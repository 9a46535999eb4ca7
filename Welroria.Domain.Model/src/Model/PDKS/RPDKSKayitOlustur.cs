namespace Welroria.Domain.Model.Model.PDKS
{
    /// <summary>
    /// Dönüşü olmayan kart. Kart okutuluyor, servis bunu işliyor, sonrası widget den gelen veri ile ekrana gönderiliyor.
    /// </summary>
    public class RPDKSKayitOlustur
    {
        public string HataMesaj { get; set; }

        public bool Basarili
        {
            get
            {
                return HataMesaj == null;
            }
    }
    }
}
