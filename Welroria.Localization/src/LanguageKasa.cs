/*
 * Holds string constants whose values share the prefix "Sepet_Kasa_".
 */
namespace Welroria.Localization
{
    public class LanguageKasa
    {
        /// <summary>
        /// The value drops the member's Kasa part: KasaAdi holds "Sepet_Kasa_Adi", and the same
        /// pattern holds for each member here.
        /// </summary>
        public const string KasaAdi = "Sepet_Kasa_Adi";
        public const string KasaCinsi = "Sepet_Kasa_Cinsi";
        public const string KasaParaBirimi = "Sepet_Kasa_ParaBirimi";
        public const string KasaSube = "Sepet_Kasa_Sube";
        public const string KasaBakiye = "Sepet_Kasa_Bakiye";
        public const string KasaDevredenBakiye = "Sepet_Kasa_DevredenBakiye";
        public const string KasaCikis = "Sepet_Kasa_Cikis";
        public const string KasaGiris = "Sepet_Kasa_Giris";
    }
}
