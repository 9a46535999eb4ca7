/*
 * Exported through MEF as the IQuickSalesModule implementation, each OpenScreen call builds a new
 * sale form and shows it modally, so the call returns only once that form closes.
 */
using System.ComponentModel.Composition;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.QuickSalesModule;
using Welroria.Services;

namespace Welroria.Modules.QuickSaleModule
{
    [Export(typeof(IQuickSalesModule))]
    public class QuickSaleModule : IQuickSalesModule
    {
        public void OpenScreen()
        {
            // The terminal form is used only when SmartDeviceEnabled is true; otherwise the
            // standard SaleViewForm opens.
            if (AppServices.SmartDeviceEnabled)
            {
                SaleViewFormTerminal saleViewForm = new SaleViewFormTerminal();
                saleViewForm.ShowDialog();
            }
            else
            {
                var saleViewForm = new SaleViewForm();
                saleViewForm.ShowDialog();
            }
        }

        /// <summary>
        /// Always opens the standard SaleViewForm, whatever SmartDeviceEnabled is, with
        /// QuickSaleQuery set before the form is shown.
        /// </summary>
        public void OpenScreen(QQuickSaleOpenScreen quickSaleOpenScreen)
        {
            {
                var saleViewForm = new SaleViewForm{QuickSaleQuery = quickSaleOpenScreen};
                saleViewForm.ShowDialog();
            }
        }
    }
}
