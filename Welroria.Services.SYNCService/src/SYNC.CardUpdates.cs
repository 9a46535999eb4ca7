/*
 * Sends local records that the integrated accounting server lacks to NetsisServer.Server and
 * brings customer balances into line with it, reporting progress through SetMessage. ProductEdit
 * and CustomerEdit each call the server edit method with a null payload to get the codes it
 * already holds. They then pick local products or customers that have had movements and whose
 * codes are missing from that list, and send each one as a separate call, counting successes and
 * failures. CustomerBalanceSYNC first runs DocumentSYNC and goes on only when no documents remain.
 * It then compares each server balance with the local one and posts the difference as a carry-over
 * record. Each method catches its own exceptions and returns a SYNCResponse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.SYNC.Domain.Model;
using static Welroria.SYNC.Domain.Model.Event;
using Welroria.Services.LoggingService;
using Welroria.Services.SYNCService.SYNCService;

namespace Welroria.Services.SYNCService
{
    public partial class SYNC : ISoftwareIntegrationService
    {

        #region Product

        /// <summary>
        /// Hareket gören yeni ürünler gönderilir.
        /// </summary>
        public SYNCResponse ProductEdit()
        {
            // Successful is set only on the path where the first server call succeeded, so every
            // other path returns the answer without setting it.
            var answer = new SYNCResponse();
            try
            {
                SetMessage(Resources.Ekran_ChooseDate_BaslangicTarih + ":" + DateTime.Now.ToString());
                SetMessage("Entegre programda mevcut ürün kodları bekleniyor...");
                // Passing a null product makes this call a query: its response carries
                // ProductCodes, the stock codes the server already has. The per-product loop later
                // overwrites resProduct, so ProductCodes has to be read before the loop starts.
                var resProduct = NetsisServer.Server.ProductEdit(NetsisServer.Sertifika, null);
                if (resProduct.Successful)
                {
                    SetMessage("Yeni eklenen hareket gören ürünler tespit ediliyor...");
                    // These are the ids of products with at least one movement row, and only
                    // products in this set are candidates for sending.
                    IEnumerable<int> ProductsId = Dao.Distinct<TBL_URUN_HAREKET>(null, x => x.Urun_Id);
                    SetMessage("Ürünler tespit ediliyor...");
                    var ProductCodes = resProduct.ProductCodes;
                    var Products = Dao.Query<TBL_URUN>().ToList();
                    // The filter runs in memory over every product. For example, with server codes
                    // {A, B}, local products A (id 1), C (id 2) and D (id 3), and movements for
                    // ids 1 and 2, only C is kept: A already exists on the server and D has no
                    // movement.
                    Products = Products.Where(x => !ProductCodes.Contains(x.StokKod) && ProductsId.Contains(x.Id)).ToList();
                    if (Products.Count > 0)
                    {
                        SetMessage(string.Format("{0} adet ürün tespit edildi.", Products.Count));
                        // The lookup tables are loaded once before the loop, so each product's
                        // price, group, unit, currency and barcode lookups are in-memory searches
                        // rather than extra queries.
                        var Prices = Dao.Query<TBL_CARI_FIYATTIPI_URUN>(x => x.Urun_Id > 0).Select(x => new { Ozel_Fiyat = x.Ozel_Fiyat, Urun_Id = x.Urun_Id, Fiyat_Tipi_Id = x.Fiyat_Tipi_Id }).ToList();
                        var PriceType = Dao.Query<TBL_CARI_FIYATTIPI>().Select(x => new { FiyatTipi_Ad = x.FiyatTipi_Ad, Id = x.Id }).ToList();
                        var Groups = Dao.Query<TBL_URUN_GRUP>().Select(x => new { Grup_isim = x.Grup_isim, Id = x.Id }).ToList();
                        var Units = Dao.Query<TBL_URUN_BIRIM>().Select(x => new { BirimAdi = x.BirimAdi, Id = x.Id }).ToList();
                        var Currency = Dao.Query<TBL_PARA_BIRIMI>().ToList();
                        var Bakods = Dao.Query<TBL_URUN_BARKOD>().Select(x => new { Barkod = x.Barkod, Urun_Id = x.Urun_Id }).ToList();
                        int count = 0;
                        int good = 0, bad = 0;
                        foreach (var row in Products)
                        {
                            // count is incremented before the message is written, so progress
                            // reads 1/N through N/N.
                            count++;
                            SetMessage(string.Format("{0}/{1}", count, Products.Count));

                            var Product = new SYNCService.QProduct();
                            Product.Alan1 = row.Alan1;
                            Product.Alan2 = row.Alan2;
                            Product.Alan3 = row.Alan3;
                            Product.Alan4 = row.Alan4;
                            Product.AlışFiyat = row.Alis_Fiyat;

                            var Barcode = new List<string>();
                            // The product's own barcode goes first, and only when it is non-empty.
                            if (row.Barkod != null && row.Barkod.Length > 0)
                            {
                                Barcode.Add(row.Barkod);
                            }


                            // Extra barcodes for the same product id are appended after it in
                            // query order. Duplicates are not removed, and the array can be empty.
                            var BarkodList = Bakods.Where(x => x.Urun_Id == row.Id).ToList();
                            if (BarkodList.Count > 0)
                            {
                                foreach (var barkod in BarkodList)
                                {
                                    Barcode.Add(barkod.Barkod);
                                }
                            }

                            Product.Barkod = Barcode.ToArray();

                            #region Fiyatlar

                            Product.Boy = row.Boy;
                            Product.En = row.En;
                            // Fiyatlar is assigned only when the product has at least one special
                            // price row. Otherwise it keeps whatever value QProduct starts with.
                            var Current_Prices = Prices.Where(x => x.Urun_Id == row.Id).ToList();
                            if (Current_Prices.Count > 0)
                            {
                                var Pricess = new List<SYNCService.QProductPrice>();
                                foreach (var r in Current_Prices)
                                {
                                    var Priceys = new SYNCService.QProductPrice();
                                    // If no price type matches Fiyat_Tipi_Id, FirstOrDefault
                                    // yields null, and the price is sent with a null list name.
                                    var _Prices = PriceType.Where(x => x.Id == r.Fiyat_Tipi_Id).Select(x => x.FiyatTipi_Ad).FirstOrDefault();
                                    Priceys.Fiyat = r.Ozel_Fiyat;
                                    Priceys.FiyatListeAdi = _Prices;
                                    Pricess.Add(Priceys);
                                }
                                Product.Fiyatlar = Pricess.ToArray();
                            }

                            #endregion

                            Product.Grup = Groups.Where(x => x.Id == row.Grup_Id).Select(x => x.Grup_isim).FirstOrDefault() ?? "";
                            Product.IskontoOran = row.Indirim_Oran;
                            Product.KDVOran = row.Alis_KDV;
                            Product.Olcu_Birimi = Units.Where(x => x.Id == row.Birim_Id).Select(x => x.BirimAdi).FirstOrDefault() ?? "";
                            Product.RafNo = row.RafNo;
                            Product.SatışFiyat = row.Satis_Fiyat;
                            Product.StokKod = row.StokKod;
                            Product.ÜrünAdı = row.UrunAdi;
                            Product.Doviz = Currency.Where(x => x.Id == row.Para_Birimi_Id).Select(x => x.ParaBirimAdi).FirstOrDefault();
                            Product.Durum = row.Aktif;
                            Product.MaximumStok = row.Maximum_Stok;
                            Product.MinimumStok = row.MinimumStok;
                            Product.Model = row.Model;
                            Product.MuhasebeKodu = row.MuhasebeKodu;
                            Product.RafNo = row.RafNo;
                            Product.SeriNoTakip = row.SeriNoTakip;
                            Product.Mensei = row.Mensei;
                            Product.Renk = row.Renk;
                            Product.Beden = row.Beden;

                            // The response for this product replaces resProduct. A failure is
                            // reported and counted, and the loop then moves on to the next
                            // product.
                            resProduct = NetsisServer.Server.ProductEdit(NetsisServer.Sertifika, Product);
                            if (!resProduct.Successful)
                            {
                                SetMessage(resProduct.ErrorMessage);
                                bad++;
                            }
                            else
                            {
                                good++;
                            }
                        }
                        if (good > 0)
                        {
                            SetMessage(string.Format("{0} miktar başarıyla ürün eklendi.", good));
                        }
                        if (bad > 0)
                        {
                            SetMessage(string.Format("{0} miktar ürün eklenemedi", bad));
                        }
                        // This equals the number of failed products. For example, 10 found and 7
                        // sent gives 3 remaining.
                        answer.RemainingDocumentsCount = Products.Count - good;
                    }
                    else
                    {
                        answer.RemainingDocumentsCount = 0;
                        SetMessage("Yeni eklenen hareket görmüş ürün tespit edilemedi.");
                    }
                    // Successful is true whenever the code query worked, even if some products
                    // failed. Those failures show only in RemainingDocumentsCount and the
                    // messages.
                    answer.Successful = true;
                }
                else
                {
                    // When the code query fails, its error is only displayed; it is not copied
                    // into answer.ErrorMessage.
                    SetMessage(resProduct.ErrorMessage);
                }
                SetMessage(Resources.Ekran_ChooseDate_BitisTarih + ":" + DateTime.Now.ToString());
            }
            catch (Exception exc)
            {
                // The exception is logged, and its message is returned in the answer.
                Logger.WriteLog(exc, "ProductEdit", null, true);
                answer.ErrorMessage = exc.Message;
            }
            return answer;
        }

        #endregion

        #region Customer

        /// <summary>
        /// Hareket gören yeni cariler gönderilir.
        /// </summary>
        public SYNCResponse CustomerEdit()
        {
            var answer = new SYNCResponse();
            try
            {
                SetMessage(Resources.Ekran_ChooseDate_BaslangicTarih + ":" + DateTime.Now.ToString());
                SetMessage("Entegre programda mevcut cari kodları bekleniyor...");
                // A null customer payload turns this call into a query that returns CustomerCodes,
                // the codes already on the server.
                var resCustomer = NetsisServer.Server.CustomerEdit(NetsisServer.Sertifika, null);
                if (resCustomer.Successful)
                {
                    SetMessage("Yeni cariler tespit ediliyor...");
                    int good = 0, bad = 0;
                    var CustomerCodes = resCustomer.CustomerCodes;
                    var CustomerType = Dao.Query<TBL_CARI_TIPI>(a => a.Id > 0).ToList();
                    // Active customers are those referenced by a document or by an account
                    // movement. AddRange can leave duplicate ids, which does no harm because the
                    // list is only used with Contains.
                    IEnumerable<Int32> DocumentCustomerCode = Dao.Distinct<TBL_EVRAK>(x => x.Cari_Id != null, x => (int)x.Cari_Id).ToList();
                    var activeCustomerIds = DocumentCustomerCode.ToList();
                    activeCustomerIds.AddRange(Dao.Distinct<TBL_CARI_HESAP_HAREKET>(x => x.Cari_Id != null, x => (int)x.Cari_Id).ToList());

                    var CustomerList = Dao.Query<TBL_CARI>(x => x.Id > 0, x => x.Para_Birimi).ToList();
                    CustomerList = CustomerList.Where(x => activeCustomerIds.Contains(x.Id) && !CustomerCodes.Contains((x.EntegrasyonCariKod != null && x.EntegrasyonCariKod.Length > 0) ? x.EntegrasyonCariKod : x.CariKod)
                                                                              ).ToList();
                    if (CustomerList.Count == 0)
                    {
                        SetMessage("Yeni eklenen hareket gören cari yok.");
                    }
                    else
                    {
                        foreach (var row in CustomerList)
                        {
                            var Custommer = new QCustomer();
                            Custommer.CariAdı = row.Unvan;
                            Custommer.CariAdres = row.Adres;
                            Custommer.CariIl = row.Il;
                            Custommer.CariIlce = row.Ilce;
                            Custommer.CariKodu = (row.EntegrasyonCariKod != null && row.EntegrasyonCariKod.Length > 0) ? row.EntegrasyonCariKod : row.CariKod;
                            Custommer.CariTel = row.Telefon;
                            Custommer.CariVergiDairesi = row.VergiDairesi;
                            Custommer.CariVergiNumarasi = row.VergiNumarasi;
                            Custommer.CariMuhasebeKodu = row.MuhasebeKodu1;
                            Custommer.CariMuhasebeKodu1 = row.MuhasebeKodu2;
                            Custommer.CariLimit = row.ToplamLimit;
                            // When FiyatTipi_Id is set, a separate query runs for each customer to
                            // fetch the price type name. The value is null when the id is unset or
                            // no row matches.
                            Custommer.CariFiyatTipi = (row.FiyatTipi_Id != null) ? Dao.Select<TBL_CARI_FIYATTIPI, string>(x => x.FiyatTipi_Ad, x => x.Id == row.FiyatTipi_Id).FirstOrDefault() : null;
                            // A missing currency is sent as an empty string rather than null.
                            Custommer.CariDovizCinsi = (row.Para_Birimi == null) ? "" : row.Para_Birimi.ParaBirimSembol;
                            Custommer.CariAlan1 = row.Alan1 ?? "";
                            Custommer.CariAlan2 = row.Alan2 ?? "";
                            Custommer.CariFaturaAlias = row.EFaturaEtiket;
                            Custommer.CariFaturaTipi = CariFaturaTipi.Temp[row.Fatura_Tipi];
                            Custommer.CariEmail = row.Email;
                            Custommer.CariBolge = row.Bolge;
                            Custommer.CariBarkod = row.Barkod;
                            // Cari_Turu is shifted by one to match TBL_CARI_TIPI ids, so Cari_Turu
                            // 0 maps to the type with Id 1. When no type matches, the value is
                            // null.
                            Custommer.CariTipi = CustomerType.Where(r => r.Id == (row.Cari_Turu + 1)).Select(r => r.Cari_Tipi).FirstOrDefault();
                            // Each customer's response replaces resCustomer. A failure is counted
                            // and does not stop the loop.
                            resCustomer = NetsisServer.Server.CustomerEdit(NetsisServer.Sertifika, Custommer);
                            if (!resCustomer.Successful)
                            {
                                SetMessage(resCustomer.ErrorMessage);
                                bad++;
                            }
                            else
                            {
                                good++;
                            }
                        }
                        if (good > 0)
                        {
                            SetMessage(string.Format("{0} adet cari eklendi.", good));
                        }
                        if (bad > 0)
                        {
                            SetMessage(string.Format("{0} adet cari'de hata var", bad));
                        }
                        // The list is non-empty here and each customer counts as either good or
                        // bad, so the else branch runs exactly when at least one customer failed.
                        if (good > 0 && bad == 0)
                        {
                            SetMessage("Tüm cariler eklendi.");
                        }
                        else
                        {
                            SetMessage("Eklenemeyen cariler mevcut.");
                        }
                    }
                    // Successful is set true even when some customers failed, and
                    // RemainingDocumentsCount is not set by this method.
                    answer.Successful = true;
                }
                else
                {
                    SetMessage(resCustomer.ErrorMessage);
                }
                SetMessage(Resources.Ekran_ChooseDate_BitisTarih + ":" + DateTime.Now.ToString());
            }
            catch (Exception exc)
            {
                // Exceptions here are only reported as a message and are not logged; the returned
                // answer never has an error message set, and Successful stays false.
                SetMessage(exc.Message);
            }
            return answer;
        }

      

        #endregion

        #region CustomerBalance

        public SYNCResponse CustomerBalanceSYNC()
        {

            var answer = new SYNCResponse();
            try
            {

                // Balances are compared only after DocumentSYNC reports zero remaining documents.
                // Otherwise the method stops before asking the server for anything.
                var documentSYNCResponse = DocumentSYNC(new QDocumentSYNC());
                if (documentSYNCResponse.RemainingDocumentsCount == 0)
                {
                    int good = 0, bad = 0, notChange = 0;
                    // SetNotifyMessage is checked for null before it is invoked, while SetMessage
                    // is called without a check.
                    if (SetNotifyMessage != null)
                    {
                        SetNotifyMessage("Cari bakiye güncellemesi başlatılıyor...");
                    }
                    SetMessage(Resources.Ekran_ChooseDate_BaslangicTarih + ":" + DateTime.Now.ToString());
                    var srvCustomerBalanceInfo = NetsisServer.Server.CustomerBalanceInfo(NetsisServer.Sertifika);
                    if (srvCustomerBalanceInfo.Successful)
                    {
                        int count = 0;
                        foreach (var row in srvCustomerBalanceInfo.Customers)
                        {
                            // Here count is printed before it is incremented, so progress runs
                            // from 0/N to N-1/N.
                            SetMessage(string.Format("{0}/{1}", count, srvCustomerBalanceInfo.Customers.Count()));
                            count++;
                            // The stored difference is the server balance, converted by
                            // Translate.ToCustomerBalance, minus the local balance.
                            double CustomerBalances = CARILER.CustomerBalance(row.CustomerCode);
                            CustomerBalances = Translate.ToCustomerBalance(row.Balance) - CustomerBalances;
                            // Only an exact match counts as unchanged. For example, a server
                            // balance of 150 against a local 100 gives 50, so Alacak is false and
                            // Bakiye is 50. A server balance of 80 against a local 100 gives -20,
                            // so Alacak is true and Bakiye is 20.
                            if (CustomerBalances != 0)
                            {
                                bool Alacak = CustomerBalances < 0;
                                if (CustomerBalances < 0)
                                {
                                    // The sign is carried by Alacak, so Bakiye is always sent as a
                                    // positive amount.
                                    CustomerBalances *= -1;
                                }
                                // The carry-over record is keyed by the server's customer code,
                                // not by a local id.
                                var resBalanceSave = CARILER.CariDevirBakiye(new QDevirBilgi
                                {
                                    Alacak = Alacak,
                                    Bakiye = CustomerBalances,
                                    CariKod = row.CustomerCode,
                                });

                                if (!resBalanceSave.Successful)
                                {
                                    SetMessage(resBalanceSave.ErrorMessage);
                                    bad++;
                                }
                                else
                                {
                                    good++;
                                }
                            }
                            else
                            {
                                notChange++;
                            }
                        }
                        if (good > 0)
                        {
                            SetMessage(string.Format(Resources.Message_CustomerBalanceSuccessfulQuantity, good));
                        }
                        if (bad > 0)
                        {
                            answer.ErrorMessage = string.Format(Resources.ErrorMessage_ErrorCustomerBalanceQuantity, bad);
                            SetMessage(answer.ErrorMessage);
                        }
                        if (notChange > 0)
                        {
                            SetMessage(string.Format(Resources.Message_CustomerBalanceNonQuantity, notChange));
                        }
                        // Success depends only on failed saves. Customers with an unchanged
                        // balance do not affect it.
                        answer.Successful = bad == 0;
                    }
                    else
                    {
                        // Unlike ProductEdit, this path copies the server's error into the
                        // returned answer as well as displaying it.
                        answer.ErrorMessage = srvCustomerBalanceInfo.ErrorMessage;
                        SetMessage(srvCustomerBalanceInfo.ErrorMessage);
                    }
                    SetMessage(Resources.Ekran_ChooseDate_BitisTarih + ":" + DateTime.Now.ToString());
                }
                else
                {
                    if (SetNotifyMessage != null)
                    {
                        SetNotifyMessage("Entegre edilemeyen evraklar mevcut. Cari bakiye güncellemesi yapılamadı. İlgili kişilere bilgi veriniz.");
                    }
                    // When documents remain, Successful is never set, and the caller receives this
                    // message as the error.
                    answer.ErrorMessage = "Lütfen tüm evrakları aktarınız.";
                    SetMessage(answer.ErrorMessage);
                }
            }
            catch (Exception exc)
            {
                // The exception is logged, stored in the answer and displayed, and the remaining
                // customers are skipped.
                Logger.WriteLog(exc, "CustomerBalanceSYNC", "", true);
                answer.ErrorMessage = exc.Message;
                SetMessage(exc.Message);
            }

            return answer;
        }

        #endregion
    }
}
