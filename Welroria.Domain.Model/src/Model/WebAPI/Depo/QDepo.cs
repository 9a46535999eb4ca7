/*
 * A store name with its integer id, which defaults to 0.
 */
using Welroria.Infrastructure.Data;
using Welroria.Domain.Model.Model.Login;

namespace Welroria.Domain.Model.Model.WebAPI.Depo
{
    public class QDepo
    {
        public string Depo_Adi { get; set; }
        public int Depo_Id { get; set; }
    }
}
