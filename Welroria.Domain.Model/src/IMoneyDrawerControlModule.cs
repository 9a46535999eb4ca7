/*
 * One call that maps a QIsMoneyDrawerOpen query to an RIsMoneyDrawerOpen result.
 */
using Welroria.Domain.Model.Model.MoneyDrawerControl;

namespace Welroria.Domain.Model
{
    public interface IMoneyDrawerControlModule
    {
        RIsMoneyDrawerOpen IsMoneyDrawerOpen(QIsMoneyDrawerOpen isMoneyDrawerOpenQuery);
    }
}
