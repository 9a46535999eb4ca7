/*
 * Opens a quick-sale screen as a modal dialog; the class is exported through MEF as the
 * IQuickSalesModule implementation.
 */
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.QuickSalesModule;
using Welroria.Modules.QuickSaleModule;
using Welroria.Services;
using System.ComponentModel.Composition;

namespace Welroria.Modules.QuickSaleModule
{
    [Export(typeof(IQuickSalesModule))]
    public class QuickSaleModule : IQuickSalesModule
    {
        public void OpenScreen()
        {
            // The smart-device flag decides between the terminal form and the standard form.
            if (AppServices.SmartDeviceEnabled)
            {
                SaleViewFormTerminal newForm = new SaleViewFormTerminal();
                newForm.ShowDialog();
            }
            else
            {
                SaleViewForm form = new SaleViewForm();
                form.ShowDialog();
            }
        }

        /// <summary>
        /// This overload always uses the standard form, even when the flag is set, and assigns the
        /// query before showing it.
        /// </summary>
        public void OpenScreen(QQuickSaleOpenScreen quickSaleOpenScreen)
        {
            var form = new SaleViewForm();
            form.QuickSaleQuery = quickSaleOpenScreen;
            form.ShowDialog();
        }
    }
}
