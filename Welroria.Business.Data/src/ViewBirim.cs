/*
 * Carries an Id, BirimAdi, two boolean flags, an e-invoice name and an optional Yuvarlama_Dakika
 * value, with no behavior.
 */
namespace Welroria.Business.Data
{
    public class ViewBirim
    {
        public int Id { get; set; }
        public string BirimAdi { get; set; }
        public bool MiktarSor { get; set; }
        public bool FiyatSor { get; set; }
        public string EFatura_BirimAdi { get; set; }
        public int? Yuvarlama_Dakika { get; set; }
    }
}
