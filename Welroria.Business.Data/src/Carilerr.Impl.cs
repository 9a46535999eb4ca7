/*
 * Static customer-record helpers that work on the Dao layer and the shared workspace:
 * permission-checked deletion, lookup of a customer code by normalized phone number, and a
 * conversion between customer-type names and zero-based type ids that maps onto the table's ids
 * offset by one.
 */
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Infrastructure.Data.Model.Cari;
using System;
using System.Data;
using Welroria.Infrastructure.Data.Model.Hareket;
using System.Linq;
using Welroria.Business.Convert;

namespace Welroria.Business.Data
{
    public partial class CARILER
    {
        public static QCustomerResponse Delete(string CariKod)
        {
            QCustomerResponse Response = new QCustomerResponse();

            if (Services.PermissionService.CariYonetim.Value.Sil)
            {

                int CariId = Dao.Select<TBL_CARI, int>(x => x.Id, x => x.CariKod == CariKod).FirstOrDefault();

                // Deletion goes ahead only when no TBL_EVRAK row references this customer;
                // otherwise it fails with the generic failure message.
                if (Dao.Count<TBL_EVRAK>(x => x.Cari_Id != null && x.Cari_Id == CariId) == 0)
                {
                    Services.AppServices.Workspace.Delete<TBL_CARI>(x => x.Id == CariId);
                    // The delete is only queued in the shared workspace, so success is whatever
                    // CommitChanges reports.
                    Response.Successful = Services.AppServices.Workspace.CommitChanges();
                }
                else
                {
                    Response.Successful = false;
                    Response.ErrorMessage = Resources.Message_IslemBasarisiz;
                }
            }
            else
            {
                Response.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                Response.Successful = false;
            }

            return Response;
        }

        public static string GetCustomerCode(string Phone)
        {
            // The phone is normalized first so it matches the stored Telefon format; no match
            // yields null.
            Phone = Translate.IsPhoneNumberFormat(Phone);
            return Dao.Select<TBL_CARI, string>(x => x.CariKod, x => x.Telefon == Phone).FirstOrDefault();
        }

        public static int GetCustomerTypeId(string customerType)
        {
            // Both names go through ToEnglish before comparing, and the table id is shifted down
            // by one, so id 3 gives 2 and no match gives 0 - 1 = -1.
            return
              (from r in GetirCariFiyatTipi()
               where Translate.ToEnglish(r.Cari_Tipi) == Translate.ToEnglish(customerType)
               select r.Id).FirstOrDefault() - 1;
        }

        public static string GetCustomerType(int customerTypeId)
        {
            // Adds the one back, so GetCustomerTypeId's result maps to the same row again.
            return Dao.Select<TBL_CARI_TIPI, string>(r => r.Cari_Tipi, r => r.Id == customerTypeId + 1).FirstOrDefault();
        }
    }
}
