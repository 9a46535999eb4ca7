/*
 * Holds string constants whose values are the prefix "Ekran_Tedarikci_Sepet_" followed by the
 * member name. Several suffixes repeat LanguageMüşteri's under another prefix, so the values stay
 * distinct.
 */
namespace Welroria.Localization
{
    public class LanguageTedarikci
    {
        public const string CariKod = "Ekran_Tedarikci_Sepet_CariKod";
        public const string Unvan = "Ekran_Tedarikci_Sepet_Unvan";
        public const string Telefon = "Ekran_Tedarikci_Sepet_Telefon";
        public const string Bakiye = "Ekran_Tedarikci_Sepet_Bakiye";
        public const string Adres = "Ekran_Tedarikci_Sepet_Adres";
        public const string VergiDairesi = "Ekran_Tedarikci_Sepet_VergiDairesi";
        /// <summary>
        /// VergiNo is spelled out here, whereas LanguageMüşteri uses VNo.
        /// </summary>
        public const string VergiNo = "Ekran_Tedarikci_Sepet_VergiNo";
        public const string Doviz = "Ekran_Tedarikci_Sepet_Doviz";
        public const string Yetkili = "Ekran_Tedarikci_Sepet_Yetkili";
        public const string Sube = "Ekran_Tedarikci_Sepet_Sube";
    }
}
