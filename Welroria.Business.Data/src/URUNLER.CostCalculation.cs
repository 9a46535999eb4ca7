/*
 * Computes a purchase-cost price for each product row of a query by matching its current stock
 * quantity against purchase movements, newest first, and writes the results back onto the rows.
 * UrunMaliyetHesapla checks the cost-management permission and loads purchase and purchase-return
 * documents dated before the end of the cost date. It then cancels purchases that have a matching
 * return and averages cost and discount over the units that make up the stock. Progress text goes
 * to an optional handler through SetMessage, and failures are logged and reported in the
 * response's HataMesaj rather than thrown.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data.Model.ProductCounting;
using static Welroria.Business.Data.Model.ProductCounting.MessageResult;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using static Welroria.Services.PermissionService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Welroria.Business.Data
{
    public partial class URUNLER
    {
        /// <summary>
        /// Forwards a progress text to the caller's handler. A null handler means no progress
        /// reporting, and every progress call in the calculation goes through here.
        /// </summary>
        private static void SetMessage(MessageHandler messageHandler, string message)
        {
            if (messageHandler != null) messageHandler(message);
        }
        /// <summary>
        /// Results are written onto the rows of urunMaliyetHesaplaQuery.Satirlar in place. The
        /// returned object carries only HataMesaj, which stays null on success and otherwise holds
        /// the last error message, so one failing product does not stop the others.
        /// </summary>
        public static Domain.Model.RUrunMaliyetHesapla UrunMaliyetHesapla(Domain.Model.QUrunMaliyetHesaplaQuery urunMaliyetHesaplaQuery, MessageHandler messageHandler)
        {
            Domain.Model.RUrunMaliyetHesapla response = new Domain.Model.RUrunMaliyetHesapla();
            response.HataMesaj = null;
            // currentUser is never assigned here, so the depot and permission below come from the
            // logged-in user and the cached MaliyetYonetim permission.
            Domain.Model.QUser currentUser = null;
            try
            {
                int depoId = currentUser == null ? AppServices.CurrentLoggedInUser.Depo_Id : currentUser.Depo_Id;
                KeyValuePair<string, PermissionDetail> MaliyetYonetimPermission = currentUser == null ? PermissionService.MaliyetYonetim : PermissionService.GetPermission(PermissionService.Names[20], currentUser.Id, -1);
                // End of the cost day at 23:59:59. Documents are taken only if dated strictly
                // before it, so anything earlier on the cost date counts.
                DateTime BitisTarih = urunMaliyetHesaplaQuery.MaliyetTarih.Date.Add(new TimeSpan(23, 59, 59));

                // Document type codes for a purchase invoice and a purchase delivery note. The
                // same two types serve both purchases and, with Iade set, purchase returns.
                int AlisFaturaTipi = 1;
                int AlisIrsaliyeTipi = 7;

                if (MaliyetYonetimPermission.Value.Incele)
                {
                    SetMessage(messageHandler, "Alış evrakları isteniyor...");
                    var qEvraklar = Dao.Select<TBL_EVRAK, AlisEvrak>(r => new AlisEvrak
                    {
                        Evrak_Id = r.Id,
                        Tarih = r.Evrak_Tarih,
                        Evrak_Tipi = r.Evrak_Tipi
                    }, r => ((r.Evrak_Tipi == AlisFaturaTipi || r.Evrak_Tipi == AlisIrsaliyeTipi) && r.Evrak_Tarih < BitisTarih && r.Iade == false)).ToList();

                    SetMessage(messageHandler, "Alış iade evrakları isteniyor...");
                    var qIadeEvraklar = Dao.Select<TBL_EVRAK, AlisEvrak>(r => new AlisEvrak
                    {
                        Evrak_Id = r.Id,
                        Tarih = r.Evrak_Tarih,
                        Evrak_Tipi = r.Evrak_Tipi,
                    }, r => ((r.Evrak_Tipi == AlisFaturaTipi || r.Evrak_Tipi == AlisIrsaliyeTipi) && r.Evrak_Tarih < BitisTarih && r.Iade == true)).ToList();

                    #region [İrsaliye maliyet güncellemesi kapalı olduğunda hesaplamayı irsaliyesiz yap.]
                    // When delivery-note cost updating is switched off, only invoices feed the
                    // calculation, for purchases and returns alike.
                    if (AppServices.ParametreService.IrsaliyeMaliyetGuncellemeKapali == true)
                    {
                        qEvraklar = qEvraklar.Where(a => a.Evrak_Tipi != AlisIrsaliyeTipi).ToList();
                        qIadeEvraklar = qIadeEvraklar.Where(a => a.Evrak_Tipi != AlisIrsaliyeTipi).ToList();
                    }
                    #endregion

                    var AlisIadeFaturaId = qIadeEvraklar.Select(r => r.Evrak_Id).ToList();
                    var AlisFaturaId = qEvraklar.Select(r => r.Evrak_Id).ToList();
                    List<int> evraklar = new List<int> { 0, 13, 2, 11 };
                    List<int> useEvraklar = new List<int> { 0, 13, 2, 11 };
                    foreach (var item in evraklar)
                    {
                        if (EVRAK.CalculateEarnings((EVRAK_TURLERI)item) == false)
                        {
                            useEvraklar.Remove(item);
                        }
                    }

                    int i = 0;

                    // Runs over the same rows with the depot and end date before any row's
                    // ToplamStok is read below.
                    GetAllStockAccount(urunMaliyetHesaplaQuery.Satirlar, depoId, BitisTarih, true, null);

                    foreach (var urun in urunMaliyetHesaplaQuery.Satirlar)
                    {
                        i++;
                        SetMessage(messageHandler, String.Format("{0}/{1} ürün maliyetlendiriliyor...", i, urunMaliyetHesaplaQuery.Satirlar.Count));
                        double toplamStok = urun.ToplamStok;
                        // Rows with zero or negative stock skip the calculation and get all three
                        // prices zeroed in the else branch.
                        if (toplamStok > 0)
                        {
                            try
                            {
                                // Indirim becomes a per-unit discount, guarded so that a zero
                                // quantity gives 0 instead of a division by zero. Purchases take
                                // Orj_Maliyet as cost, while returns below take Orj_Fiyat.
                                var q = Dao.Select<TBL_URUN_HAREKET, UrunMaliyet>(r => new UrunMaliyet()
                                {
                                    Indirim = (r.Iskonto_Tutar == 0 || r.Ana_Miktar == 0) ? 0 : r.Iskonto_Tutar / r.Ana_Miktar,
                                    Kur = r.Kur,
                                    Evrak_Id = r.Evrak_Id,
                                    Urun_Id = r.Urun_Id,
                                    Maliyet = r.Orj_Maliyet,
                                    Miktar = r.Ana_Miktar,
                                    SatisMiktar = 0
                                }, (r => AlisFaturaId.Contains(r.Evrak_Id) && r.Urun_Id == urun.Id)).ToList();
                                var iadeQ = Dao.Select<TBL_URUN_HAREKET, UrunMaliyet>(r => new UrunMaliyet()
                                {
                                    Indirim = (r.Iskonto_Tutar == 0 || r.Ana_Miktar == 0) ? 0 : r.Iskonto_Tutar / r.Ana_Miktar,
                                    Kur = r.Kur,
                                    Evrak_Id = r.Evrak_Id,
                                    Urun_Id = r.Urun_Id,
                                    Maliyet = r.Orj_Fiyat,
                                    Miktar = r.Ana_Miktar,
                                    SatisMiktar = 0
                                }, (r => AlisIadeFaturaId.Contains(r.Evrak_Id) && r.Urun_Id == urun.Id)).ToList();

                                foreach (var item in q)
                                {
                                    // Purchases get their document date from the already loaded
                                    // list so they can be ordered newest first; returns are given
                                    // no date here.
                                    item.Tarih = qEvraklar.Where(r => r.Evrak_Id == item.Evrak_Id).Select(r => r.Tarih).FirstOrDefault();
                                }

                                q = q.OrderByDescending(r => r.Tarih).ToList();

                                List<UrunMaliyet> iptalEvrak = new List<UrunMaliyet>();
                                foreach (var item in q.OrderByDescending(a => a.Tarih))
                                {
                                    // A purchase is cancelled by a return of the same product with
                                    // equal quantity, cost equal to 2 decimals and rate equal to 4
                                    // decimals. The matched return's cost is then set to -1.5, so
                                    // it stops matching later purchases with ordinary positive
                                    // costs.
                                    UrunMaliyet iade = iadeQ.Where(a => a.Miktar == item.Miktar && Math.Round(a.Maliyet, 2) == Math.Round(item.Maliyet, 2) && Math.Round(item.Kur, 4) == Math.Round(a.Kur, 4) && item.Urun_Id == a.Urun_Id).OrderBy(a => a.Tarih).FirstOrDefault();
                                    if (iade != null)
                                    {
                                        iade.Maliyet = -1.5;
                                        iptalEvrak.Add(item);
                                    }
                                }
                                q = q.Where(a => !iptalEvrak.Contains(a)).ToList();

                                var res = false;
                                var mstk = new List<UrunMaliyetBilgi>();
                                var pMaliyet = 0D;
                                var pMaliyetBakiye = 0D;
                                var pKalan = toplamStok;
                                // Because q is sorted newest first, the last element is the oldest
                                // remaining purchase. Its cost and discount price any stock left
                                // over once all purchases are used, and the rate defaults to 1
                                // when there are no purchases.
                                var pMaliyetA = q.Count == 0 ? 0D : q[q.Count - 1].Maliyet;
                                var pIndirim = q.Count == 0 ? 0D : q[q.Count - 1].Indirim;
                                var pKur = q.Count == 0 ? 1D : q[q.Count - 1].Kur;

                                // Stock is taken to come from the newest purchases, each
                                // contributing min(quantity, remaining). Example: stock 10, newest
                                // 6 units at 5 with 0.5 discount each, then 8 units at 4: take 6
                                // for 30 and 3, then 4 for 16; remaining is 0 and the loop stops.
                                foreach (var kalan in q)
                                {
                                    var mik = kalan.Miktar;
                                    double miktar = 0;
                                    if (pKalan >= mik)
                                    {
                                        miktar = mik;
                                    }
                                    else
                                    {
                                        miktar = pKalan;
                                    }
                                    var maliyetKAr = kalan.Maliyet * miktar;
                                    var indirimKAr = (kalan.Indirim) * miktar;
                                    mstk.Add(new UrunMaliyetBilgi()
                                    {
                                        Indirim = indirimKAr,
                                        Maliyet = maliyetKAr,
                                        Kur = kalan.Kur
                                    });
                                    pKalan = pKalan - miktar;
                                    if (mstk.Count > 0 && pKalan == 0)
                                    {
                                        res = true;
                                    }
                                    if (res)
                                    {
                                        break;
                                    }
                                }

                                // Purchases ran out before the stock did, so the remainder is
                                // priced at the oldest purchase's cost, or at 0 if that cost is
                                // not positive. Example: stock 10 and one purchase of 4 at 5 gives
                                // 20 plus 6 × 5 = 30, for a total of 50.
                                if (mstk.Count > 0 && pKalan != 0)
                                {
                                    var mal = 0D;
                                    var ind = 0D;
                                    if (pMaliyetA > 0)
                                    {
                                        mal = pMaliyetA;
                                        ind = pIndirim;
                                    }
                                    mal = mal * (pKalan);
                                    ind = ind * (pKalan);
                                    mstk.Add(new UrunMaliyetBilgi()
                                    {
                                        Indirim = ind,
                                        Maliyet = mal,
                                        Kur = pKur
                                    });
                                    pKalan = 0;
                                    res = true;
                                }
                                else if (res == false)
                                {
                                    // Reached only when q is empty, so pMaliyetA and pIndirim are
                                    // both 0 and both values come out as 0.
                                    pMaliyet = pMaliyetA;
                                    pMaliyetBakiye = pMaliyet - pIndirim;
                                    res = false;
                                }
                                if (res == true && mstk.Count > 0)
                                {
                                    // Weighted averages over the whole stock. In the first
                                    // example, 46 / 10 = 4.6 cost and 3 / 10 = 0.3 discount,
                                    // giving a net 4.3.
                                    pMaliyet = (mstk.Sum(r => r.Maliyet)) / toplamStok;
                                    var Indirim = (mstk.Sum(r => r.Indirim)) / toplamStok;
                                    pMaliyetBakiye = pMaliyet - Indirim;
                                }

                                urun.Alis_Fiyat = pMaliyet == double.NaN ? 0 : pMaliyet;
                                // Alis_KDV is a percentage: a price of 4.6 at 18 gives 4.6 × 1.18
                                // = 5.428.
                                urun.Alis_Fiyat_Kdvli = urun.Alis_Fiyat * (1 + urun.Alis_KDV / 100d);
                                urun.NetAlisFiyat = pMaliyetBakiye;
                            }
                            catch (Exception ex)
                            {
                                // Logs and records this product's error and moves on to the next
                                // row, which leaves the failing row with whatever prices it had.
                                Logger.WriteLog(ex, "UrunMaliyetHesapla", "", true);
                                response.HataMesaj = ex.Message;
                            }
                        }
                        else
                        {
                            urun.NetAlisFiyat = 0;
                            urun.Alis_Fiyat = 0;
                            urun.Alis_Fiyat_Kdvli = 0;
                        }
                    }

                }
                else
                {
                    // Without inspect rights nothing is calculated and the rows are left
                    // unchanged.
                    response.HataMesaj = Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                // Errors outside the per-product block, such as in the document queries, end the
                // whole run. Rows processed before the error keep their new prices.
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "UrunMaliyetHesapla", "", true);
                response.HataMesaj = ex.Message;
            }
            return response;
        }
    }
}
