/*
 * Z report contract shaped like ICustomerReportZModule: GetReport takes a query and an optional
 * QUser, and it adds GetFiyatListesi and GetSube but has no GetCariTurleri.
 */
using Welroria.Domain.Model.Model.Report.ZReport;

namespace Welroria.Domain.Model
{
    public interface IProductReportZModule
    {
        QProductZResponse GetReport(QProductZQuery query, QUser user = null);

        QZUserResponse GetUsers();

        QZSalesRepresentativeResponse GetSalesRepresentative();

        QManufacturerResponse GetManufacturer();

        QZGroupResponse GetGroups();

        QZMarkaResponse GetMarka();

        RGenerationProduct GenerationProducts(QGenerationProduct generationProduct);

        QFiyatListesiZReportResponse GetFiyatListesi();

        QZSubeResponse GetSube();
    }
}
