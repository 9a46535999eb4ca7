/*
 * Holds string constants whose values share the prefix "Sepet_Taksit_".
 */
namespace Welroria.Localization
{
    public class LanguageTaksit
    {
        /// <summary>
        /// The value ends in "TaksitSayisi", not the member name.
        /// </summary>
        public const string Taksit = "Sepet_Taksit_TaksitSayisi";
        public const string TaksitAdi = "Sepet_Taksit_TaksitAdi";
        public const string TaksitGiderKomisyonOran = "Sepet_Taksit_TaksitKomisyonGideri";

    }
}
