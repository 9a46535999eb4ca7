/*
 * One recorded payment in Belge.Odemeler, with its OdemeTipi, byte TusNo and DovizNo, amount and
 * ParaUstu, name, reference, int Status and optional bank details.
 */
namespace LanraRex.Model
{
    public class OdemeHareket
    {
        public OdemeTipi OdemeTipi { get; set; }

        public byte TusNo { get; set; }

        public byte DovizNo { get; set; }

        public decimal OdemeTutar { get; set; }

        public decimal ParaUstu { get; set; }

        public string OdemeAdi { get; set; }

        public string ReferansKodu { get; set; }

        public int Status { get; set; }

        /// <summary>
        /// BankaOdeme stays null unless assigned.
        /// </summary>
        public BankaOdemeBilgileri BankaOdeme { get; set; }
    }
}
