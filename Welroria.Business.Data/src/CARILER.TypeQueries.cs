/*
 * Reads account-type rows and an account's currency id through static Dao queries; both type
 * queries keep only rows with positive ids.
 */
using Welroria.Business.Types;
using System.Collections.Generic;
using System.Linq;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Persistance.Data;

namespace Welroria.Business.Data
{
    public partial class CARILER
    {
        static public List<TBL_CARI_TIPI> GetirCariFiyatTipi()
        {
            return Dao.Query<TBL_CARI_TIPI>(p => p.Id > 0).ToList();
        }

        static public List<string> GetCustomerTypeNames()
        {
            // Returns only the type-name column, not whole rows.
            return Dao.Select<TBL_CARI_TIPI, string>(p=>p.Cari_Tipi, p=> p.Id > 0).ToList();
        }

        static public int GetirCariParaBirimi(string CariKod = "", string Unvan = "")
        {
            // A row qualifies if either the code or the title matches; if none matches,
            // FirstOrDefault returns 0.
            var currencyIds = Dao.Select<TBL_CARI, int>(a => a.Para_Birimi_Id, a => a.CariKod == CariKod || a.Unvan == Unvan);
            return currencyIds.FirstOrDefault();

        }
    }
}
