/*
 * Plain data holder for one product line of a document: quantity, weight, barcodes, description,
 * picture path, lot number and flags for asking the quantity and for serial or lot tracking.
 */
namespace Welroria.Modules.EvrakKontrolModule.Model
{
    public class QUrunHareketDB
    {
        public int Urun_Id { get; set; }
        public double Miktar { get; set; }
        public string Agirlik { get; set; }
        public string UrunAdi { get; set; }
        public string Barkodlar { get; set; }
        public string Satir_Aciklama { get; set;}
        public string Barkod { get; set; }
        public string Kod { get; set; }
        public string ResimYolu { get; set; }
        public bool MiktarSor { get; set; }
        public bool SeriNoTakip { get; set; }
        public bool LotTakip { get; set; }
        public string LotNumarasi { get; set; }
        public int Id { get; set; }
    }
}
