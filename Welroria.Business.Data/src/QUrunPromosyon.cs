/*
 * One promotion row whose columns are titled through LocalizedDisplayName keys from the
 * Sepet_Promosyon_ group. Every value is a plain settable property with nothing computed, so Tutar
 * is not derived here from BirimFiyat, Miktar or IndirimOran, and whoever fills the row must keep
 * them consistent.
 */
namespace Welroria.Business.Data
{
    using Welroria.Localization;

    public class QUrunPromosyon
    {
        [LocalizedDisplayName("Sepet_Promosyon_StokKodu")]
        public string UrunKodu { get; set; }

        [LocalizedDisplayName("Sepet_Promosyon_UrunAdi")]
        public string UrunAdi { get; set; }

        [LocalizedDisplayName("Sepet_Promosyon_Miktar")]
        public double Miktar { get; set; }

        [LocalizedDisplayName("Sepet_Promosyon_IskontoOran")]
        public double IndirimOran { get; set; }

        [LocalizedDisplayName("Sepet_Promosyon_KartSatisFiyat")]
        public double KartSatisFiyat { get; set; }

        [LocalizedDisplayName("Sepet_Promosyon_BirimFiyat")]
        public double BirimFiyat { get; set; }

        [LocalizedDisplayName("Sepet_Promosyon_PromosyonTutar")]
        public double Tutar { get; set; }

        [LocalizedDisplayName("Sepet_Promosyon_Uretici")]
        public string Uretici { get; set; }

        [LocalizedDisplayName("Sepet_Promosyon_Maliyet")]
        public double Maliyet { get; set; }
    }
}
