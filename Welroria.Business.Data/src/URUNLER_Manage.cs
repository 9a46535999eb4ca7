/*
 * Turns one request for a stock code and quantity into a one-line document of type 7, dated now
 * and in the main currency, and passes it to EVRAK.Save. A null HataMesaj on the returned object
 * means success; a failed save or an exception puts a message there instead. The class also holds
 * two static fields shared by all callers.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data.Model.Urunler;
using Welroria.Business.Operation;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization;
using Welroria.Services;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Welroria.Business.Data
{
    public partial class URUNLER
    {
        #region Irsaliye Olustur 

        public static RIrsaliyeOlustur IrsaliyeOlustur(QIrsaliyeOlustur irsaliyeOlustur)
        {
            var responseAction = new RIrsaliyeOlustur();
            // Null means success; it is replaced only on failure below.
            responseAction.HataMesaj = null;

            try
            {
                var productList = new List<QProduct>()
                {
                    new QProduct()
                    {
                        // Miktar fills both Amount and DocumentAmount, so a request for 5 gives a
                        // line with 5 in each.
                        Amount = irsaliyeOlustur.Miktar,
                        StokKod = irsaliyeOlustur.StokKodu,
                        DocumentAmount = irsaliyeOlustur.Miktar
                    }
                };

                var document = new QDocument
                {
                    Return = irsaliyeOlustur.Iade,
                    Currency = PARA_BIRIMI.GetMainCurrency,
                    Document_Type = 7,
                    Date = DateTime.Now,
                    MainTotal = 0
                };

                // The result's Basarili flag decides whether its Mesaj is copied into the
                // response.
                var response = EVRAK.Save(productList, document, null, false);
                if (!response.Basarili)
                {
                    responseAction.HataMesaj = response.Mesaj;
                }
            }
            catch (Exception exp)
            {
                // The exception is logged and its message returned, so callers get text rather
                // than a thrown exception.
                Services.LoggingService.Logger.WriteLog(exp, "IrsaliyeOlustur", "", true);
                responseAction.HataMesaj = exp.Message;
            }

            return responseAction;
        }
        #endregion

        private static string CacheCompanyName = "";
        private static List<QProductCardType> _productCardType = null;
    }
}
