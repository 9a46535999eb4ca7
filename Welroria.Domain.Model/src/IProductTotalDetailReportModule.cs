/*
 * GetReport returns RProductTotalDetailResponse; the three getters share their response types with
 * IProductDetailReportModule.
 */
namespace Welroria.Domain.Model
{
    public interface IProductTotalDetailReportModule
    {
        RProductTotalDetailResponse GetReport(QProductTotalDetailQuery Query);

        QProductDetailUserResponse GetUsers();

        QProductDetailStoreResponse GetStores();

        QProductDetailSorumlulukMerkeziResponse GetSorumlulukMerkezi();
    }
}
