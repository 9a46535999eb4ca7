/*
 * Shows a modal product detail report form for a query, either only for viewing or to return the
 * price and code the user picked, where a non-null error message means nothing was picked.
 */
using Welroria.Domain.Model;
using System.ComponentModel.Composition;
using System.Windows.Forms;

namespace Welroria.Modules.ProductDetailReportModule
{
    [Export(typeof(IProductDetailReportView))]
    public class ProductDetailReportView : IProductDetailReportView
    {
        public RProductDetailView OpenAnalysis(QProductDetailViewQuery Query)
        {
            RProductDetailView Result = new RProductDetailView();

            // Null here marks success; both failure paths below overwrite it.
            Result.ErrorMessage = null;
            FrmProductDetailReport Frm = new FrmProductDetailReport(Query);
            if (Frm.ShowDialog() == DialogResult.OK)
            {
                // A price of -1 means no product was chosen, even though the dialog was confirmed.
                if (Frm.SelectedProductPrice == -1)
                {
                    Result.ErrorMessage = "";
                }
                else
                {
                    Result.Price = Frm.SelectedProductPrice;
                    Result.ProductCode = Frm.SelectedProductCode;
                }
            }
            else
            {
                Result.ErrorMessage = "";
            }

            return Result;
        }

        /// <summary>
        /// The dialog result and any selection are ignored here.
        /// </summary>
        public void OpenView(QProductDetailViewQuery Query)
        {
            FrmProductDetailReport Frm = new FrmProductDetailReport(Query);
            Frm.ShowDialog();
        }
    }
}
