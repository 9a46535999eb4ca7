/*
 * GetReport and ImportOrder both return QMinimumStockResponse for different queries; three
 * parameterless getters return their own response types.
 */
namespace Welroria.Domain.Model
{
    public interface IMinimumStockReportModule
    {
        QMinimumStockResponse GetReport(QMinimumStockQuery Query);

        QMinimumStockResponse ImportOrder(QMinimumStockOrderQuery Query);

        QManufacturerResponse GetManufacturer();

        QZGroupResponse GetGroups();

        QZMarkaResponse GetMarka();
    }
}
