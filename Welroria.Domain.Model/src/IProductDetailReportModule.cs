/*
 * GetReport and CreateUretim take queries; the four parameterless getters return responses, and
 * GetCompanys reuses the store response type.
 */
namespace Welroria.Domain.Model
{
    public interface IProductDetailReportModule
    {
        QProductDetailResponse GetReport(QProductDetailQuery Query);

        QProductDetailUserResponse GetUsers();

        QProductDetailStoreResponse GetStores();

        QProductDetailSorumlulukMerkeziResponse GetSorumlulukMerkezi();

        QProductDetailUretimResponse CreateUretim(QProductDetailUretimQuery uretimQuery);

        QProductDetailStoreResponse GetCompanys();
    }
}
