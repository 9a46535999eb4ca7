/*
 * View contract with one parameterless Show call that returns nothing.
 */
using Welroria.Domain.Model.Model.Payment;

namespace Welroria.Domain.Model
{
    public interface ICounterReportView
    {
        void Show();
    }
}
