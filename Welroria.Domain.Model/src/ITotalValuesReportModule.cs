/*
 * GroupTotalValuesReport takes a query; the manufacturer, store and brand getters take no
 * arguments.
 */
namespace Welroria.Domain.Model
{
    public interface ITotalValuesReportModule
    {
        RTotalValues GroupTotalValuesReport(QTotalValuesQuery query);

        QManufacturerResponse GetManufacturer();

        QStoreResponse GetStores();

        QBrandResponse GetBrands();
    }
}
