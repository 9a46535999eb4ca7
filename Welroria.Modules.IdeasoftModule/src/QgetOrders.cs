/*
 * Carries a single token string and has no other members.
 */
using RestSharp;

namespace Welroria.Modules.IdeasoftModule.Model
{
    public class QgetOrders
    {
        public string token { get; set; }
    }
}
