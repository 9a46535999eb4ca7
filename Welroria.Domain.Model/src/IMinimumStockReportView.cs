/*
 * View contract with one parameterless OpenView call that returns nothing.
 */
namespace Welroria.Domain.Model
{
    public interface IMinimumStockReportView
    {
        void OpenView();
    }
}
