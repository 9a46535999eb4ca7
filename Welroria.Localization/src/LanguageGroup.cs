/*
 * Holds string constants whose values share the prefix "Sepet_Grup_".
 */
namespace Welroria.Localization
{
    public class LanguageGroup
    {
        /// <summary>
        /// The value repeats the segment, giving "Sepet_Grup_Grup_Isim".
        /// </summary>
        public const string GrupIsim = "Sepet_Grup_Grup_Isim";
        public const string HizliTuslarSabit = "Sepet_Grup_HizliTuslarSabit";
        public const string YazarkasaDepartmanKodu = "Sepet_Grup_YazarkasaDepartmanKodu";
        public const string HizliTuslarSira = "Sepet_Grup_HizliTuslarSira";
        public const string PuanOran = "Sepet_Grup_PuanOran";

    }
}
