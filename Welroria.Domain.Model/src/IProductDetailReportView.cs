/*
 * Both calls take a QProductDetailViewQuery; only OpenAnalysis returns a result.
 */
namespace Welroria.Domain.Model
{
    public interface IProductDetailReportView
    {
        void OpenView(QProductDetailViewQuery Query);

        RProductDetailView OpenAnalysis(QProductDetailViewQuery Query);
    }
}
