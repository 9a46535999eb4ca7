/*
 * One price row: PriceName, Price, VergisizFiyat, FiyatUygulamaSekli and Iskonto_Oran, each titled
 * in grids through a LocalizedDisplayName key.
 */
namespace Welroria.Business.Data
{
    using Welroria.Domain.Model;
    using Welroria.Infrastructure.Data.Model;
    using Welroria.Localization;

    public class QProductPrice
    {
        [LocalizedDisplayName("Sepet_UrunFiyat_FiyatListeAdi")]
        public string PriceName { get; set; }

        [LocalizedDisplayName("Sepet_UrunFiyat_Fiyat")]
        public double Price { get; set; }

        [LocalizedDisplayName("Sepet_UrunFiyat_FiyatUygulamaSekli")]
        public string FiyatUygulamaSekli { get; set; }

        [LocalizedDisplayName("Sepet_UrunFiyat_VergisizFiyat")]
        public double VergisizFiyat { get; set; }

        /// <summary>
        /// Nullable, so a row can carry no Iskonto_Oran at all rather than 0.
        /// </summary>
        [LocalizedDisplayName("Sepet_UrunFiyat_IskontoOran")]
        public double? Iskonto_Oran { get; set; }
    }
}
