/*
 * Login details plus a QLanguage filter list that starts null; QLanguage resolves from the
 * enclosing WebAPI namespace.
 */
using System.Collections.Generic;
using Welroria.Infrastructure.Data;

namespace Welroria.Domain.Model.Model.WebAPI.Rapor
{
    public class QRaporQuery
    {
        public Domain.Model.Model.Login.QBulutGirisBilgileri GirisBilgileri { get; set; }
        public List<QLanguage> Filtreler { get; set; }
    }
}
