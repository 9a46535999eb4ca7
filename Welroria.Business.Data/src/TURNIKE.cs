/*
 * Reads turnstile data through Dao: the group names from TBL_TURNIKE_GRUP and the IP strings of
 * turnstiles.
 */
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Turnike;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.LoggingService;
using System.Collections.Generic;
using System.Linq;

namespace Welroria.Business.Data
{
    public class TURNIKE
    {
        public static List<string> TurnikeGruplar()
        {
            // The Id > 0 condition drops rows whose Id is zero or negative.
            return Dao.Select<TBL_TURNIKE_GRUP, string>(a => a.Adi, a => a.Id > 0).ToList();
        }

        public static List<string> TurnikeIP()
        {
            // Only rows whose Aktif flag is true contribute an IP.
            return Dao.Select<TBL_TURNIKE, string>(a => a.IP, a => a.Aktif).ToList();
        }
    }
}
