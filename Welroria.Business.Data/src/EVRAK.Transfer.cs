/*
 * Merges past documents into summary carry-forward documents of type 10. CreateTransfer either
 * folds every document dated before the end of the transfer day into one summary or, when a start
 * date is given, walks day by day up to the transfer date and builds one summary per day. Within a
 * pass, account and product movements are grouped by matching keys and their amounts summed into
 * the summary. The source rows are marked for deletion in a workspace that is created and
 * committed once per pass, while progress text goes to cl through SetControlText.
 */
using Welroria.Domain.Model;
using Welroria.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Welroria.Business.Data.Model.Evrak;
using Welroria.Business.Convert;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Localization.Properties;
using Welroria.Services.LoggingService;
using Welroria.Infrastructure.Data;
using Welroria.Persistance.Data;

namespace Welroria.Business.Data
{
    public partial class EVRAK
    {
        /// <summary>
        /// With TransferStartDate null, the loop runs once over all documents before the transfer
        /// day ends; otherwise it runs once per day from that date through TransferDate. JsonData
        /// is shared by all passes, so each commit overwrites Successful and the returned value
        /// reflects the last pass that had movements to save.
        /// </summary>
        public static QReportZResult CreateTransfer(DateTime TransferDate, Control cl, DateTime? TransferStartDate = null)
        {
            var JsonData = new QReportZResult();
            // The log entry is written before any document is read or changed.
            Logger.WriteLog(null, "Devir", "Devir yapıldı.", true);
            var devirTarihi = TransferStartDate;
            while (true)
            {
                // A fresh workspace per pass means each day's summary and deletions are committed
                // separately, so days already committed stay saved if a later day fails.
                var ws = WorkspaceFactory.Create();

                var lastEvrak = new TBL_EVRAK();
                // In day mode the summary carries the day being processed; in single-pass mode it
                // carries the transfer date.
                lastEvrak.Evrak_Tarih = devirTarihi ?? TransferDate;
                lastEvrak.Evrak_Tipi = 10;
                lastEvrak.Evrak_Orj_Tutar = 0;
                lastEvrak.Evrak_Orj_Kur = 1;
                lastEvrak.Evrak_Orj_Borc = 0;
                lastEvrak.Fatura_No = "";
                lastEvrak.Hesap_Hareket = new List<TBL_CARI_HESAP_HAREKET>();
                lastEvrak.Urun_Hareket_Ozetler = new List<TBL_URUN_HAREKET_OZET>();
                lastEvrak.Urun_Hareketler = new List<TBL_URUN_HAREKET>();
                lastEvrak.Iade = false;
                lastEvrak.Iskonto1 = 0;
                lastEvrak.Kayit_Kullanici_Id = AppServices.CurrentLoggedInUser.Id;
                lastEvrak.Kayit_Tarih = DateTime.Now;
                lastEvrak.Kazanilan_Puan = 0;
                lastEvrak.Kullanilan_Puan = 0;
                lastEvrak.Orj_Kur = 1;
                lastEvrak.Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id;
                lastEvrak.Toplam_Iskonto = 0;
                lastEvrak.Toplam_KDV = 0;
                lastEvrak.Toplam_Tutar = 0;
                lastEvrak.Verilen_Para = 0;
                lastEvrak.Yazdir = 1;
                lastEvrak.Evrak_Guid = Guid.NewGuid();
                lastEvrak.Aktif = true;

                // Moves TransferDate to 23:59:59 of its day; repeating this on later passes gives
                // the same value because Date drops the time first.
                TransferDate = TransferDate.Date.Add(new TimeSpan(23, 59, 59));

                SetControlText(cl, "Evraklar isteniyor...");
                // In single-pass mode everything before 23:59:59 of the transfer day is taken, so
                // the transfer day itself is included.
                Expression<Func<TBL_EVRAK, bool>> expression = (x => x.Evrak_Tarih < TransferDate); 
                if (devirTarihi!=null)
                {
                    // Example: for a start of 5 March 14:30, d1 is 5 March 00:00 and d2 is 6 March
                    // 00:00.
                    var d1 = devirTarihi.Value.Date.Add(new TimeSpan(00, 00, 00));
                    var d2 = devirTarihi.Value.Date.AddDays(1);
                    // The day runs from its midnight up to, but not including, the next midnight.
                    expression = (x => x.Evrak_Tarih >= d1 && x.Evrak_Tarih < d2);
                    SetControlText(cl,  
                        d1.ToShortDateString() + " tarihli evraklar isteniyor..."
                    );
                }
                // Only account and product movements are loaded with each document; product
                // movement summaries are fetched separately below.
                var evraklar = Dao.Query<TBL_EVRAK>(expression, x => x.Hesap_Hareket, x => x.Urun_Hareketler).ToList();

                if (devirTarihi != null)
                {
                    SetControlText(cl,
                        devirTarihi.Value.ToShortDateString() + " tarih devir ediliyor."
                        );
                }

                var sayac = 0;
                foreach (var evrak in evraklar)
                {
                    sayac++;
                    SetControlText(cl,
                        $"{ sayac}/{ evraklar.Count} { (devirTarihi == null ? "" : devirTarihi.Value.ToShortDateString()) }" );
                    #region CARI_HESAP_HAREKET hesaplama
                    // Account movements are merged when cash box, branch, account and instalment
                    // all match; the first movement with a new key is moved onto the summary as
                    // is, and later ones only add their four amounts to it.
                    foreach (var hh in evrak.Hesap_Hareket)
                    {
                        // Unlinking from the source document and setting the kind to the summary
                        // type prepares the movement to belong to lastEvrak.
                        hh.Evrak = null;
                        hh.Evrak_Cinsi = lastEvrak.Evrak_Tipi;
                        var hhlast = lastEvrak.Hesap_Hareket.Where(x => x.Kasa_Id == hh.Kasa_Id && x.Sube_Id == hh.Sube_Id && x.Cari_Id == hh.Cari_Id && x.Taksit_Id == hh.Taksit_Id).FirstOrDefault();
                        if (hhlast == null)
                        {
                            lastEvrak.Hesap_Hareket.Add(hh);
                        }
                        else
                        {
                            hhlast.Ana_Alacak += hh.Ana_Alacak;
                            hhlast.Ana_Borc += hh.Ana_Borc;
                            hhlast.Orj_Alacak += hh.Orj_Alacak;
                            hhlast.Orj_Borc += hh.Orj_Borc;
                        }
                        ws.Delete(hh);
                    }

                    #endregion
                    #region URUN_HAREKETLER hesaplama
                    foreach (var uh in evrak.Urun_Hareketler)
                    {
                        // One query per product movement loads the summary rows that reference it.
                        var uho = Dao.Query<TBL_URUN_HAREKET_OZET>(x => x.Urun_Hareket_Id == uh.Id).ToList();
                        // A product movement joins an existing one only when product, depot, VAT
                        // rate and branch match and the unit price and per-unit discount are equal
                        // after Translate.ToTotal; e.g. a discount of 10 over 4 units gives 2.5
                        // per unit on both sides.
                        var uhlast = lastEvrak.Urun_Hareketler.Where(x =>
                         x.Urun_Id == uh.Urun_Id
                         && x.Depo_Id == uh.Depo_Id
                         && x.Kdv_Oran == uh.Kdv_Oran
                         && x.Sube_Id == uh.Sube_Id
                         && Translate.ToTotal(x.Orj_Fiyat) == Translate.ToTotal(uh.Orj_Fiyat)
                         && (Translate.ToTotal(x.Iskonto_Tutar / x.Ana_Miktar) == Translate.ToTotal(uh.Iskonto_Tutar / uh.Evrak_Miktar))
                        ).FirstOrDefault();
                        if (uhlast == null)
                        {
                            // A product movement with a new key is reused as the summary line: it
                            // is unlinked and given fresh summary and serial lists, and its own
                            // summary rows are re-pointed at lastEvrak and added back.
                            uh.Evrak = null;
                            uh.Urun_Hareket_Ozet = new List<TBL_URUN_HAREKET_OZET>();
                            uh.Seri_Hareket = new List<TBL_URUN_SERIHAREKET>();

                            foreach (var ux in uho)
                            {
                                ux.Evrak = lastEvrak;
                                ux.Urun_Hareket = null;
                                uh.Urun_Hareket_Ozet.Add(ux);
                                ws.Delete(ux);
                            }

                            lastEvrak.Urun_Hareketler.Add(uh);
                        }
                        else
                        {
                            // For a matched line, quantities, discount and VAT are added, and the
                            // line date is moved to the summary document's date.
                            uhlast.Ana_Miktar += uh.Ana_Miktar;
                            uhlast.Evrak_Miktar += uh.Evrak_Miktar;
                            uhlast.Iskonto_Tutar += uh.Iskonto_Tutar;
                            uhlast.Kdv_Tutar += uh.Kdv_Tutar;
                            uhlast.Tarih = lastEvrak.Evrak_Tarih;

                            foreach (var ux in uho)
                            {
                                // Summary rows are merged by unit, depot, lot and branch; a row
                                // with a new key is moved onto the matched line, otherwise its
                                // four in/out amounts are added.
                                var uxlast = uhlast.Urun_Hareket_Ozet.Where(x =>
                                     x.Ana_Birim_Id == ux.Ana_Birim_Id
                                    && x.Depo_Id == ux.Depo_Id
                                    && x.LotParti_Id == ux.LotParti_Id
                                    && x.Sube_Id == ux.Sube_Id
                                    ).FirstOrDefault();
                                if (uxlast == null)
                                {
                                    ux.Evrak = lastEvrak;
                                    ux.Urun_Hareket = null;
                                    uhlast.Urun_Hareket_Ozet.Add(ux);
                                }
                                else
                                {
                                    uxlast.Ana_Cikis += ux.Ana_Cikis;
                                    uxlast.Ana_Giris += ux.Ana_Giris;
                                    uxlast.Orj_Cikis += ux.Orj_Cikis;
                                    uxlast.Orj_Giris += ux.Orj_Giris;
                                }
                                ws.Delete(ux);
                            }
                        }
                        ws.Delete(uh);
                    }
                    #endregion
                    // Each source document is marked for deletion after all its movements have
                    // been folded into lastEvrak.
                    ws.Delete(evrak);
                }

                // The summary is saved only when at least one movement was collected; an empty day
                // in day mode saves nothing and leaves JsonData unchanged.
                if (lastEvrak.Hesap_Hareket.Count > 0 || lastEvrak.Urun_Hareketler.Count > 0)
                {
                    ws.Add(lastEvrak);

                    SetControlText(cl,
                        "Veriler kayıt ediliyor..." + (devirTarihi == null ? "" : " " + devirTarihi.Value.ToShortDateString()));

                    if (ws.CommitChanges())
                    {
                        JsonData.Successful = true;
                    }
                    else
                    {
                        JsonData.Successful = false;
                        JsonData.ErrMessage = Resources.Message_IslemBasarisiz;
                    };
                }
                else if (devirTarihi == null)
                {
                    JsonData.ErrMessage = "Devir edilecek kayıt tespit edilemedi.";
                    JsonData.Successful = false;
                }

                if (devirTarihi == null)
                    break;
                else
                    devirTarihi = devirTarihi.Value.AddDays(1);
                // Example: a start of 1 March and a transfer date of 3 March run passes for the
                // 1st, 2nd and 3rd, and 4 March 00:00 is past 3 March 23:59:59, so the loop ends.
                // A start date after the transfer date still runs one pass for that day.
                if (devirTarihi.Value > TransferDate)
                    break;
            }

            return JsonData;

        }

        /// <summary>
        /// All four arguments are passed on unchanged to ReportZTerminal, whose result is returned
        /// as is.
        /// </summary>
        public static QReportZResult ReportZ(string ZNo, DateTime? StartDate = null, DateTime? EndDate = null, Control cl = null)
        {
            return ReportZTerminal(ZNo, StartDate, EndDate, cl);
        }
    }
}
