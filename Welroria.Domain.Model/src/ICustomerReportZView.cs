/*
 * View contract with OpenModule overloaded: without arguments, or with a QCustomerZReportQuery.
 */
namespace Welroria.Domain.Model
{
    public interface ICustomerReportZView
    {
        void OpenModule();

        void OpenModule(QCustomerZReportQuery zReportQuery);
    }
}
