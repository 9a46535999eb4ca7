/*
 * Pairs a QLanguage list with untyped object rows, a message and a column-name string. QLanguage
 * resolves from the enclosing WebAPI namespace, and both lists start null.
 */
using System.Collections.Generic;
using Welroria.Infrastructure.Data;
using Welroria.Domain.Model.Model.Login;

namespace Welroria.Domain.Model.Model.WebAPI.DepoSiparisAnaliz
{
    public class QDepoSiparisAnaliz
    {
        public List<QLanguage> Alanlar { get; set; }
        public List<object> Veri { get; set; }
        public string HataMesaj { get; set; }
        public string Siparis_StokKodu_KolonAdi { get; set; }
    }
}
