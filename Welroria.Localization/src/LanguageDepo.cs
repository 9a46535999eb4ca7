/*
 * Holds string constants whose values share the prefix "Sepet_Depo_".
 */
namespace Welroria.Localization
{
    public class LanguageDepo
    {
        /// <summary>
        /// DepoAd and EntegrasyonKodu differ from their values, which end in "DepoAdi" and
        /// "EntegrasyonDepoKodu".
        /// </summary>
        public const string DepoAd = "Sepet_Depo_DepoAdi";
        public const string EntegrasyonKodu = "Sepet_Depo_EntegrasyonDepoKodu";
        public const string Stok = "Sepet_Depo_Stok";
        public const string DepoUnvan = "Sepet_Depo_DepoUnvan";
        public const string DepoAdres = "Sepet_Depo_DepoAdres";
        public const string DepoVergiNumarasi = "Sepet_Depo_DepoVergiNumarasi";
        public const string DepoVergiDairesi = "Sepet_Depo_DepoVergiDairesi";
        public const string DepoCari = "Sepet_Depo_DepoCari";
    }
}
