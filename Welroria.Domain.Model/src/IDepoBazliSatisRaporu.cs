/*
 * GetReport maps its query to an RDepoSatisRaporu; three parameterless getters return the
 * QProductDetail user, store and SorumlulukMerkezi responses.
 */
namespace Welroria.Domain.Model
{
    public interface IDepoBazliSatisRaporu
    {
        RDepoSatisRaporu GetReport(QDepoBazliSatisRaporu Query);

        QProductDetailUserResponse GetUsers();

        QProductDetailStoreResponse GetStores();

        QProductDetailSorumlulukMerkeziResponse GetSorumlulukMerkezi();

    }
}
