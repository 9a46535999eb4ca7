/*
 * A group name with its integer id, which defaults to 0.
 */
using Welroria.Infrastructure.Data;
using Welroria.Domain.Model.Model.Login;

namespace Welroria.Domain.Model.Model.WebAPI.Gruplar
{
    public class QGrup 
    {
        public string Grup_Adi { get; set; }
        public int Grup_Id { get; set; }
    }
}
