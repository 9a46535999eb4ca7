namespace Welroria.Domain.Model.Model.Kargo.WS
{
    /// <summary>
    /// Reply of the carrier to a new shipment: the carrier and the tracking number, or the error.
    /// </summary>
    public class RWSGonderiOlustur
    {
        public string Hata_Mesaj { get; set; }

        public string Kargo { get; set; }

        public string Kargo_Takip_Numarasi { get; set; }
    }
}
