/*
 * A QGrup list with a message spelled Hata_Mesaj; there is no success flag, and the list starts
 * null.
 */
using System.Collections.Generic;
using Welroria.Infrastructure.Data;
using Welroria.Domain.Model.Model.Login;

namespace Welroria.Domain.Model.Model.WebAPI.Gruplar
{
    public class RGruplariGetir
    {
        public List<QGrup> Gruplar { get; set; }
        public string Hata_Mesaj { get; set; }
    }
}
