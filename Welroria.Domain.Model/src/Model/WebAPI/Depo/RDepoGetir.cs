/*
 * A QDepo list plus a message; there is no success flag, and the list starts null.
 */
using System.Collections.Generic;
using Welroria.Infrastructure.Data;
using Welroria.Domain.Model.Model.Login;

namespace Welroria.Domain.Model.Model.WebAPI.Depo
{
    public class RDepoGetir
    {
        public List<QDepo> Depolar { get; set; }
        public string HataMesaj { get; set; }
    }
}
