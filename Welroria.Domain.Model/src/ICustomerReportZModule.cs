/*
 * Report contract whose GetReport takes a query and an optional QUser; the parameterless getters
 * each return a distinct response type.
 */
namespace Welroria.Domain.Model
{
    public interface ICustomerReportZModule
    {
        /// <summary>
        /// User defaults to null, so callers may pass only the query.
        /// </summary>
        RCustomerZReport GetReport(QCustomerZQuery query, QUser User = null);

        QZUserResponse GetUsers();

        QZSalesRepresentativeResponse GetSalesRepresentative();

        QManufacturerResponse GetManufacturer();

        QZGroupResponse GetGroups();

        RCariZRaporuCariTurleriGetir GetCariTurleri();

        QZMarkaResponse GetMarka();

        RGenerationProduct GenerationProducts(QGenerationProduct generationProduct);
    }
}
