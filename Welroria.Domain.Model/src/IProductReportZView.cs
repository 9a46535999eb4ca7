/*
 * OpenModule is overloaded: without arguments, or with a QZReportView.
 */
namespace Welroria.Domain.Model
{
    public interface IProductReportZView
    {
        void OpenModule();

        void OpenModule(QZReportView zReportView);
    }
}
