/*
 * Pairs a Barkod with its Birim and Beden, each titled through a LocalizedDisplayName key.
 */
namespace Welroria.Business.Data
{
    using Welroria.Localization;

    public class QProductBarcodeUnit
    {
        [LocalizedDisplayName("Sepet_UrunBarkod_Barkod")]
        public string Barkod { get; set; }

        [LocalizedDisplayName("Sepet_UrunBarkod_Birim")]
        public string Birim { get; set; }

        [LocalizedDisplayName("Sepet_UrunBarkod_Beden")]
        public string Beden { get; set; }
    }
}
