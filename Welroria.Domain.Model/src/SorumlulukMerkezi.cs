/*
 * Pairs a query holding an optional Cari_Id with a result row of an Id and two name texts.
 */
namespace Welroria.Domain.Model
{
    public class QSorumlulukMerkeziQuery
    {
        public int? Cari_Id { get; set; }
    }

    public class RSorumlulukMerkezi
    {
        public int Id { get; set; }

        public string SorumlulukMerkeziAd { get; set; }

        public string FiyatTipiAd { get; set; }
    }
}
