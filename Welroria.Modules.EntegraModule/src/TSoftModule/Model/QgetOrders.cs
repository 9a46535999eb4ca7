/*
 * A data holder with a single token string, which stays null until assigned.
 */
namespace Welroria.Modules.TSoftModule.Model
{
    public class QgetOrders
    {
        public string token { get; set; }

    }
}
