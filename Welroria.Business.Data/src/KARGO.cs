/*
 * Loads active cargo companies, each with its shipment statuses, into an RKargoGetir. Failures are
 * reported through Hata_Mesaj rather than thrown.
 */
using Welroria.Business.Data.Model.Kargo;
using Welroria.Infrastructure.Data.Model.Kargo;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.LoggingService;
using System;
using System.Linq;

namespace Welroria.Business.Data
{
    public class KARGO
    {
        public static RKargoGetir KargoGetir()
        {
            RKargoGetir result = new RKargoGetir { Hata_Mesaj = null };
            try
            {
                // All status rows are read in one query and then matched to each company in memory
                // by Kargo_Guid.
                var kargo_stoklari = Dao.Query<TBL_KARGO_GONDERIM_DURUM>(a => a.Id > 0).ToList();
                var kargolar = Dao.Select<TBL_KARGO,
                    Domain.Model.Model.Kargo.QKargo>
                    (a => new Domain.Model.Model.Kargo.QKargo { Kargo = a.Kargo_Adi, Kargo_Guid = a.Guid }, a => a.Aktif).ToList();
                foreach (var kr in kargolar)
                {
                    kr.Gonderim_Durumlar = kargo_stoklari.Where(a => a.Kargo_Guid == kr.Kargo_Guid).Select(a => new Domain.Model.Model.Kargo.QKargoGonderimDurum { Gonderim_Adi = a.Gonderim_Durum_Adi, Gonderim_Guid = a.Guid }).ToList();
                }
                result.Kargolar = kargolar;
            }
            catch (Exception ex)
            {
                // On any exception the error is logged and its message returned, and Kargolar is
                // left unset.
                Logger.WriteLog(ex, "KargoGetir", "", true);
                result.Hata_Mesaj = ex.Message;
            }
            return result;
        }
    }
}
