/*
 * OpenScreen is overloaded: parameterless, or with a QQuickSaleOpenScreen.
 */
using Welroria.Domain.Model.Model.QuickSalesModule;

namespace Welroria.Domain.Model
{
    public interface IQuickSalesModule
    {
        void OpenScreen();
        void OpenScreen(QQuickSaleOpenScreen quickSaleOpenScreen);
    }
}
