/*
 * Holds one e-invoice product line as a row of the matching grid. Each property carries a
 * LocalizedDisplayName attribute with its own Sepet_EFaturaUrun_ key. ToplamAnaMiktar is the only
 * computed property: it has no setter and is worked out again on every read, so it follows any
 * change to EvrakMiktar or AnaBirimMiktar.
 */
using Welroria.Localization;

namespace Welroria.Domain.Model
{
    /// <summary>
    /// Product line of an e-invoice read from the service, as shown in the matching grid. The
    /// Kayitli* values and EslesmisUrunAdi come from the local product it is matched to.
    /// </summary>
    public class QGetEInvoiceProduct
    {
        [LocalizedDisplayName("Sepet_EFaturaUrun_TedarikciUrunKodu")]
        public string TedarikciUrunKodu { get; set; }
        [LocalizedDisplayName("Sepet_EFaturaUrun_UrunAdi")]
        public string UrunAdi { get; set; }
        [LocalizedDisplayName("Sepet_EFaturaUrun_UrunKodu")]
        public string UrunKodu { get; set; }
        [LocalizedDisplayName("Sepet_EFaturaUrun_EslesmisUrunAdi")]
        public string EslesmisUrunAdi { get; set; }
        /// <summary>
        /// EvrakMiktar is counted in EvrakBirim and is one factor of ToplamAnaMiktar. For example,
        /// 3 with an AnaBirimMiktar of 6 reads as 18; if AnaBirimMiktar is 0, the total reads as 0.
        /// </summary>
        [LocalizedDisplayName("Sepet_EFaturaUrun_Miktar")]
        public double EvrakMiktar { get; set; }
        [LocalizedDisplayName("Sepet_EFaturaUrun_Birim")]
        public string EvrakBirim { get; set; }
        /// <summary>
        /// AnaBirim names the unit that AnaBirimMiktar and ToplamAnaMiktar are counted in.
        /// </summary>
        [LocalizedDisplayName("Sepet_EFaturaUrun_AnaBirim")]
        public string AnaBirim { get; set; }
        /// <summary>
        /// Main units in one document unit, for example 12 pieces in a box.
        /// </summary>
        [LocalizedDisplayName("Sepet_EFaturaUrun_AnaBirimMiktar")]
        public double AnaBirimMiktar { get; set; }
        /// <summary>
        /// Quantity in the main unit: 2 boxes of 12 give 24.
        /// </summary>
        [LocalizedDisplayName("Sepet_EFaturaUrun_ToplamMiktar")]
        public double ToplamAnaMiktar { get { return EvrakMiktar * AnaBirimMiktar; } }
        /// <summary>
        /// VergisizFiyat and VergiliFiyat are stored separately. Nothing in this class derives one
        /// from the other or from KDV, so a caller must set both.
        /// </summary>
        [LocalizedDisplayName("Sepet_EFaturaUrun_VergisizFiyat")]
        public double VergisizFiyat { get; set; }
        [LocalizedDisplayName("Sepet_EFaturaUrun_VergiliFiyat")]
        public double VergiliFiyat { get; set; }
        [LocalizedDisplayName("Sepet_EFaturaUrun_VergisizFiyatDoviz")]
        public double VergisizFiyatDoviz { get; set; }
        [LocalizedDisplayName("Sepet_EFaturaUrun_IskontoTutar")]
        public double IskontoTutar { get; set; }
        [LocalizedDisplayName("Sepet_EFaturaUrun_Arttirim")]
        public double ArttirimTutar { get; set; }
        /// <summary>
        /// KDV is an int, so only whole-number rates fit here.
        /// </summary>
        [LocalizedDisplayName("Sepet_EFaturaUrun_KDV")]
        public int KDV { get; set; }
        [LocalizedDisplayName("Sepet_EFaturaUrun_Doviz")]
        public string Doviz { get; set; }
        [LocalizedDisplayName("Sepet_EFaturaUrun_FaturaDovizKuru")]
        public double FaturaDovizKuru { get; set; }
        [LocalizedDisplayName("Sepet_EFaturaUrun_Kur")]
        public double Kur { get; set; }
        [LocalizedDisplayName("Sepet_EFaturaUrun_KartDoviz")]
        public string KayitliDoviz { get; set; }
        [LocalizedDisplayName("Sepet_EFaturaUrun_KartDovizKur")]
        public double KayitliDovizKur { get; set; }
        [LocalizedDisplayName("Sepet_EFaturaUrun_VergisizKartMaliyetiDoviz")]
        public double VergisizKartMaliyetiDoviz { get; set; }
        [LocalizedDisplayName("Sepet_EFaturaUrun_Depo")]
        public string Depo { get; set; }
    }
}
