/*
 * One unit row of a product: Pay, Miktar, BirimAdi, AnaBirimAdi and FiyatTipi, each shown under a
 * localized title.
 */
namespace Welroria.Business.Data
{
    using Welroria.Localization;
    using System.ComponentModel;

    public class QProductUnit
    {
        [Browsable(false)]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so a unit can carry no FiyatTipi_Id.
        /// </summary>
        [Browsable(false)]
        public int? FiyatTipi_Id { get; set; }

        [LocalizedDisplayName("Sepet_UrunBirim_Pay")]
        public double Pay { get; set; }

        [LocalizedDisplayName("Sepet_UrunBirim_BirimAdi")]
        public string BirimAdi { get; set; }

        [LocalizedDisplayName("Sepet_UrunBirim_Miktar")]
        public double Miktar { get; set; }

        [LocalizedDisplayName("Sepet_UrunBirim_AnaBirimAdi")]
        public string AnaBirimAdi { get; set; }

        [LocalizedDisplayName("Sepet_UrunBirim_FiyatTipi")]
        public string FiyatTipi { get; set; }
    }
}
