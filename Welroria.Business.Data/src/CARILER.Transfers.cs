/*
 * Handles customer (cari) accounts. It looks up a customer's title or record by code, barcode or
 * Id. It builds carry-over and transfer documents, checks and generates checksummed customer
 * codes, rewrites due dates on document movements, and hands out the next customer code from a
 * parameter sequence. Both document builders fill a QDocument and a list of QSafeRegister payment
 * lines, pass them to EVRAK.Save, and report through a QCustomerResponse whose Successful flag is
 * finally set from whether ErrorMessage is still null. BarcodeCheck relies on ValidCustomerCode,
 * and CustomerCodeGenerate repeats the same digit-weighting loop. YeniCariKodu both reads and
 * writes the CariKoduSira value held by AppServices.ParametreService.
 */
#region

using Welroria.Business.Convert;
using Welroria.Business.Data.Model.Evrak;
using Welroria.Business.Operation;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Invoice;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

#endregion

namespace Welroria.Business.Data
{
    public partial class CARILER
    {
        /// <summary>
        /// Verilen koda sahip carinin ünvanını getirir.
        /// </summary>
        /// <param name="CariKod"></param>
        /// <returns>Ünvan</returns>
        public static string GetirUnvan(string CariKod)
        {
            // FirstOrDefault gives null when no customer has this code, and the first row when
            // several do.
            return Dao.Select<TBL_CARI, string>(x => x.Unvan, x => x.CariKod == CariKod).FirstOrDefault();
        }

        /// <summary>
        /// Verilen Id'ye sahip carinin ünvanını getirir.
        /// </summary>
        /// <param name="CariId"></param>
        /// <returns>Ünvan</returns>
        public static string GetirUnvan(int CariId)
        {
            // Same projection keyed on the row Id, so an unknown Id also gives null.
            return Dao.Select<TBL_CARI, string>(x => x.Unvan, x => x.Id == CariId).FirstOrDefault();
        }

        /// <summary>
        /// Verilen kod veya barkoda sahip cariliği getirir.
        /// </summary>
        /// <param name="CariKod"></param>
        /// <param name="Barkod"></param>
        /// <param name="User"></param>
        /// <returns>TBL_CARI</returns>
        public static TBL_CARI Getir(string CariKod = "", string Barkod = "", QUser User = null)
        {
            #region Replace

            // Only Sube_Id of this user is used below. When no user is passed, one is built from
            // the logged-in user, so the lookup is then limited to that user's branch.
            if (User is null)
            {
                User = new QUser
                {
                    Id = AppServices.CurrentLoggedInUser.Id,
                    Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                    Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id,
                    Sifre = AppServices.CurrentLoggedInUser.Sifre,
                };
            }

            #endregion

            Expression<Func<TBL_CARI, bool>> kosul = null;
            // The code is matched against both the code and the barcode columns, so a barcode
            // passed as CariKod still finds the customer.
            if (CariKod?.Length > 0)
            {
                kosul = x => x.CariKod == CariKod || x.Barkod == CariKod;
            }

            // When both arguments are given, this assignment replaces the code condition, so
            // CariKod is then ignored.
            if (Barkod?.Length > 0)
            {
                kosul = x => x.Barkod == Barkod || x.CariKod == Barkod;
            }

            // The chosen condition is and-ed with the branch condition built from User.Sube_Id,
            // and FiyatTipi, Sorumlu, Sube and Para_Birimi are requested along with the record.
            return Dao.SingleWithCache(
                Dao.And<TBL_CARI>(kosul,
                    Dao.AddToSube<TBL_CARI>(User.Sube_Id)), x => x.FiyatTipi, x => x.Sorumlu, x => x.Sube, x => x.Para_Birimi);
        }

        /// <summary>
        ///     Devir Bakiye Olarak Cari Bilgisi Devri Yapar
        /// </summary>
        /// <param name="DevirBilgi"></param>
        /// <returns></returns>
        public static QCustomerResponse CariDevirBakiye(QDevirBilgi DevirBilgi)
        {
            var response = new QCustomerResponse();
            try
            {
                // Without the add right for carry-over management, the permission error is
                // returned and no document is built.
                if (PermissionService.DevirYonetim.Value.Ekle)
                {
                    // A missing customer gives null here, so both the balance and the points read
                    // below fall back to 0.
                    var Cari = Dao.Query<TBL_CARI>(x => x.CariKod == DevirBilgi.CariKod, x => x.Cari_Hesap_Hareketler)
                        .FirstOrDefault();
                    var CariBakiye = Cari?.Bakiye ?? 0;
                    var CariPuan = Cari?.Puan ?? 0;
                    // A zero or negative requested balance is accepted only when the stored
                    // balance is nonzero and can be carried instead. A missing customer counts as
                    // a zero balance, so with such a request it gets this message rather than the
                    // not-found one.
                    if (DevirBilgi.Bakiye <= 0 && CariBakiye == 0)
                    {
                        response.Successful = false;
                        response.ErrorMessage = "Lütfen doğru bakiye rakamı gönderiniz.";
                    }
                    else if (Cari?.Id > 0)
                    {
                        // A zero request takes the stored balance and keeps the amount positive,
                        // with the direction in Alacak. A stored 250 gives 250 with Alacak true,
                        // and a stored -250 gives 250 with Alacak false.
                        if (DevirBilgi.Bakiye == 0)
                        {
                            if (CariBakiye > 0)
                            {
                                DevirBilgi.Bakiye = CariBakiye;
                                DevirBilgi.Alacak = true;
                            }
                            else
                            {
                                DevirBilgi.Bakiye = CariBakiye * -1;
                                DevirBilgi.Alacak = false;
                            }
                        }

                        // Points follow the same rule through PuanAlacak. A null Puan is not equal
                        // to 0, so it stays null, and no points line is added further down.
                        if (DevirBilgi.Puan == 0)
                        {
                            if (CariPuan > 0)
                            {
                                DevirBilgi.Puan = CariPuan;
                                DevirBilgi.PuanAlacak = true;
                            }
                            else
                            {
                                DevirBilgi.Puan = CariPuan * -1;
                                DevirBilgi.PuanAlacak = false;
                            }
                        }

                        #region Evrak hazırlanıyor ve satışı kaydediliyor.

                        // The carry-over document takes its currency from the customer's own
                        // currency row, mapped into a QPriceCurrency.
                        var Evrak = new QDocument
                        {
                            Document_Type = (int)Business.Types.EVRAK_TURLERI.Devir,
                            Currency = Dao.Query<TBL_PARA_BIRIMI>(x => x.Id == Cari.Para_Birimi_Id).Select(x =>
                                new QPriceCurrency
                                {
                                    AnaParaBirimi = x.AnaParaBirimi,
                                    Id = x.Id,
                                    Para_Birim_Sembol = x.ParaBirimSembol,
                                    Para_Birimi_Ad = x.ParaBirimAdi,
                                    Para_Birimi_Kur = x.Kur
                                }).FirstOrDefault()
                        };

                        // For a foreign-currency customer, the rate is taken as the ratio of
                        // main-currency balance to balance. A zero balance gives NaN, or
                        // Infinity over a nonzero main balance, and the currency's own rate is
                        // then kept.
                        if (!Evrak.Currency.AnaParaBirimi)
                        {
                            var kur = Cari.Ana_Bakiye / Cari.Bakiye;
                            if (kur.ToString() != "NaN" && !double.IsInfinity(kur))
                            {
                                Evrak.Currency.Para_Birimi_Kur = kur;
                            }
                        }

                        // Return is the inverse of Alacak, so a debit carry-over is saved as a
                        // return-type document.
                        Evrak.Customer = Cari;
                        Evrak.Date = DevirBilgi.Tarih ?? DateTime.Now;
                        Evrak.Return = !DevirBilgi.Alacak;
                        Evrak.Discount = 0;
                        // MainTotal is in the main currency. A balance of 100 at a rate of 30
                        // gives 3000; Total stays 100, in the customer's currency.
                        Evrak.MainTotal = DevirBilgi.Bakiye * Evrak.Currency.Para_Birimi_Kur;
                        Evrak.Total = DevirBilgi.Bakiye;

                        // The whole balance goes in as one customer-account line (Payment_Type 1),
                        // in the document's currency.
                        var Odemeler = new List<QSafeRegister>();
                        Odemeler.Add(new QSafeRegister
                        {
                            Name = Resources.Ekran_MultiplePay_Cari,
                            SafeCurrency = Evrak.Currency,
                            Tutar = DevirBilgi.Bakiye,
                            Payment_Type = 1
                        });

                        // A points line is added only when a points register code is configured
                        // and the points are positive. The register Id is the code converted by
                        // ToInt, and the line uses Payment_Type 0.
                        if (AppServices.ParametreService.PuanKasaKodu.Length > 0 && DevirBilgi.Puan != null &&
                            DevirBilgi.Puan > 0)
                        {
                            Odemeler.Add(new QSafeRegister
                            {
                                Name = Resources.Ekran_MultiplePay_Cash,
                                SafeCurrency = Evrak.Currency,
                                Kasa_Id = AppServices.ParametreService.PuanKasaKodu.ToInt(),
                                Tutar = (double)DevirBilgi.Puan,
                                Payment_Type = 0
                            });
                        }

                        // An empty product list is passed, so the document consists of the payment
                        // lines alone. A failed save copies its message, which makes Successful
                        // false at the end.
                        var Sonuc = EVRAK.Save(new List<QProduct>(), Evrak, Odemeler);
                        if (!Sonuc.Basarili)
                        {
                            response.ErrorMessage = Sonuc.Mesaj;
                        }

                        #endregion Evrak hazırlanıyor ve satışı kaydediliyor.
                    }
                    else
                    {
                        // Reached only with a positive requested balance and no customer matching
                        // the code.
                        response.ErrorMessage = $"{DevirBilgi.CariKod} Cari tespit edilemedi.";
                    }
                }
                else
                {
                    response.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and their message is returned in the response, not
                // rethrown.
                Logger.WriteLog(ex, "VirmanKaydiOlustur");
                response.ErrorMessage = ex.Message;
            }

            // Successful depends only on ErrorMessage, so every branch above that set a message
            // ends here as a failure.
            response.Successful = response.ErrorMessage == null;
            return response;
        }

        /// <summary>
        /// Borç Alacak Arasında Virman Kaydı Oluşturur.
        /// </summary>
        /// <param name="virmanBilgi"></param>
        /// <returns></returns>
        public static QCustomerResponse VirmanKaydiOlustur(QVirmanBilgi virmanBilgi)
        {
            var response = new QCustomerResponse();
            try
            {
                // A zero rate becomes 1 because Kur is later a divisor for Total and is copied
                // into the currency rates.
                if (virmanBilgi.Kur == 0)
                {
                    virmanBilgi.Kur = 1;
                }

                // The first account (K) is loaded as a full record because its type, currency,
                // statement day and the entity itself are used. The second account (H) is read
                // only as Id, currency Id and type, through three separate queries on the same
                // code. A missing H gives 0 for all three.
                var cari = Dao.Query<TBL_CARI>(x => x.CariKod == virmanBilgi.KCariKod).FirstOrDefault();

                var kCariId = cari?.Id ?? 0;
                var hCariId = Dao.Select<TBL_CARI, int>(x => x.Id, x => x.CariKod == virmanBilgi.HCariKod).FirstOrDefault();
                var hCariCurrencyId = Dao.Select<TBL_CARI, int>(x => x.Para_Birimi_Id, x => x.CariKod == virmanBilgi.HCariKod).FirstOrDefault();
                var hCarityType = Dao.Select<TBL_CARI, int>(x => x.Cari_Turu, x => x.CariKod == virmanBilgi.HCariKod).FirstOrDefault();

                var Kasa_Para_Birimi = new QPriceCurrency();
                var vadeTarih = DateTime.Now;

                #region Cariler kontrol ediliyor
                // If either code matches no customer, the method returns before any document is
                // built.
                if (kCariId == 0 || hCariId == 0)
                {
                    response.ErrorMessage = Resources.ErrorMessage_CariTespitEdilemedi;
                    response.Successful = false;
                    return response;
                }

                #endregion Cariler kontrol ediliyor

                #region Evrak oluşturuluyor

                // Both account types are compared after Translate.ToEnglish on each side, so the
                // localized type names match whatever the UI language. The branch order decides
                // overlapping cases: card against bank falls through to BankaGelenTahsilat, and
                // bank against bank ends as Borc_Dekontu.
                var CariTur = GetCustomerType(cari.Cari_Turu);
                var VadeCarityTur = GetCustomerType(hCarityType);
                // currencyCheck means the first account is in the main currency, and
                // currencyCheck2 means both accounts are foreign. The remaining case is a foreign
                // first account with a main-currency second account.
                var currencyCheck = cari.Para_Birimi_Id == PARA_BIRIMI.GetMainCurrency.Id;
                var currencyCheck2 = cari.Para_Birimi_Id != PARA_BIRIMI.GetMainCurrency.Id && hCariCurrencyId != PARA_BIRIMI.GetMainCurrency.Id;
                QDocument Evrak = new QDocument();
                if (Translate.ToEnglish(CariTur) == Translate.ToEnglish(Resources.Ekran_Musteri_CariTuru_KK) && Translate.ToEnglish(VadeCarityTur) != Translate.ToEnglish(Resources.Ekran_Musteri_CariTuru_Banka))
                {
                    Evrak.Document_Type = (int)Business.Types.EVRAK_TURLERI.KrediKartiIleOdeme;

                    //Kredi Kartı Borç Evraklarının Vadesi, Evrak Kesim Tarihinden Veri Bankasında Tanımlı Hesap Kesim Tarihine Göre Hesaplanıyor.
                    if (virmanBilgi.FaturaBilgi != null)
                    {
                        // For a card payment, the due date is counted from the invoice date when
                        // an invoice is attached, and otherwise from now.
                        vadeTarih = virmanBilgi.FaturaBilgi.InvoiceDate;
                    }
                    var kesimGunu = cari.HesapKesimGunu;
                    // A card account without a statement day is refused before anything is saved.
                    if (kesimGunu == 0)
                    {
                        response.ErrorMessage = "Kredi Kartı Hesap Kesim Tarihi Yazılmalıdır.";
                        return response;
                    }
                    // Days above 31 are capped, so the day-by-day walk below always has a day it
                    // can reach.
                    if (kesimGunu > 31)
                    {
                        kesimGunu = 31;
                    }

                    var tarih = vadeTarih;
                    // The first day of the next month (December rolls over to January of the next
                    // year) minus one day gives the last day of the base date's month.
                    var date = vadeTarih.Month == 12 ? vadeTarih.Year + 1 : vadeTarih.Year;
                    var TarihAyIlkGun = new DateTime(date, (vadeTarih.Month == 12 ? 1 : vadeTarih.Month + 1), 1);
                    var SonGun = TarihAyIlkGun.AddDays(-1);
                    // Examples of the walk: from the 20th with statement day 15, it moves into the
                    // next month and stops on the 15th. From the 10th, it stops on the 15th of the
                    // same month. A base day equal to the statement day stays put. With statement
                    // day 30 crossing into a 28-day month, the Math.Min makes it stop on the 28th.
                    if (kesimGunu <= SonGun.Date.Day)
                    {
                        for (; tarih.Day != Math.Min(kesimGunu, DateTime.DaysInMonth(tarih.Year, tarih.Month)); tarih = tarih.AddDays(1))
                        {
                        }
                    }
                    else
                    {
                        // A statement day past the end of the base month, such as 31 in a 30-day
                        // month, gives that month's last day directly.
                        tarih = SonGun;
                    }

                    vadeTarih = tarih;

                }
                else if (Translate.ToEnglish(CariTur) == Translate.ToEnglish(Resources.Ekran_Musteri_CariTuru_Banka) && Translate.ToEnglish(VadeCarityTur) == Translate.ToEnglish(Resources.Ekran_Musteri_CariTuru_KK))
                {
                    //BANKA BORÇ - KREDİ KARTI ALACAK
                    Evrak.Document_Type = (int)Business.Types.EVRAK_TURLERI.KrediKartinaOdeme;
                }
                else if (Translate.ToEnglish(VadeCarityTur) == Translate.ToEnglish(Resources.Ekran_Musteri_CariTuru_Banka) && Translate.ToEnglish(CariTur) != Translate.ToEnglish(Resources.Ekran_Musteri_CariTuru_Banka))
                {
                    Evrak.Document_Type = (int)Business.Types.EVRAK_TURLERI.BankaGelenTahsilat;
                }
                else if (Translate.ToEnglish(CariTur) == Translate.ToEnglish(Resources.Ekran_Musteri_CariTuru_Banka) && Translate.ToEnglish(VadeCarityTur) != Translate.ToEnglish(Resources.Ekran_Musteri_CariTuru_Banka))
                {
                    Evrak.Document_Type = (int)Business.Types.EVRAK_TURLERI.BankaGidenOdeme;
                }
                else
                {
                    Evrak.Document_Type = (int)Business.Types.EVRAK_TURLERI.Borc_Dekontu;
                }
                // The bank and card kinds credit the first account and charge the second, the other
                // way round from the plain transfer, so their legs are signed the other way round
                // (the save books a transfer's negative line on the other side).
                var yon = Evrak.Document_Type == (int)Business.Types.EVRAK_TURLERI.Borc_Dekontu ? 1 : -1;

                // Tutar is in the first account's currency. A foreign first account with Tutar 100
                // and Kur 30 gives MainTotal 3000 and Total 100. A main-currency first account
                // with Tutar 3000 and Kur 30 gives MainTotal 3000 and Total 100.
                Evrak.MainTotal = currencyCheck ? virmanBilgi.Tutar : virmanBilgi.Tutar * virmanBilgi.Kur;
                Evrak.Total = Evrak.MainTotal / virmanBilgi.Kur;
                // With both accounts foreign, each side uses its own currency at the given rate.
                // With only the first foreign, the second side uses the main currency. With the
                // first in main currency, the second side uses its own currency record, re-rated
                // to Kur.
                if (currencyCheck2)
                {
                    Evrak.Currency = PARA_BIRIMI.ToCurrency(PARA_BIRIMI.Read(cari.Para_Birimi_Id));
                    Evrak.Currency.Para_Birimi_Kur = virmanBilgi.Kur > 0 ? virmanBilgi.Kur : 1;
                    Kasa_Para_Birimi = PARA_BIRIMI.ToCurrency(PARA_BIRIMI.Read(hCariCurrencyId));
                    Kasa_Para_Birimi.Para_Birimi_Kur = virmanBilgi.Kur > 0 ? virmanBilgi.Kur : 1;
                }
                else if (!currencyCheck)
                {
                    Evrak.Currency = PARA_BIRIMI.ToCurrency(PARA_BIRIMI.Read(cari.Para_Birimi_Id));
                    Evrak.Currency.Para_Birimi_Kur = virmanBilgi.Kur > 0 ? virmanBilgi.Kur : 1;
                    Kasa_Para_Birimi = PARA_BIRIMI.GetMainCurrency;
                }
                else
                {
                    Evrak.Currency = PARA_BIRIMI.GetMainCurrency;
                    Kasa_Para_Birimi = PARA_BIRIMI.ToCurrency(PARA_BIRIMI.Read(hCariCurrencyId));
                    Kasa_Para_Birimi.Para_Birimi_Kur = virmanBilgi.Kur > 0 ? virmanBilgi.Kur : 1;
                }

                Evrak.Customer = cari;
                // The document is dated now unless an invoice is attached, and the invoice date
                // then replaces it. This date is separate from the card due date on the payment
                // lines.
                Evrak.Date = DateTime.Now;
                Evrak.Return = false;
                Evrak.Discount = 0;
                if (virmanBilgi.FaturaBilgi != null)
                {
                    QInvoice FaturaBilgi = virmanBilgi.FaturaBilgi;
                    Evrak.Date = FaturaBilgi.InvoiceDate;
                    Evrak.InvoiceNumber = FaturaBilgi.InvoiceNumber;
                    Evrak.InvoiceDescription = FaturaBilgi.InvoiceDesc;
                    Evrak.ShippingDate = FaturaBilgi.ShippingDate;
                    Evrak.Description2 = FaturaBilgi.Aciklama1;
                    Evrak.Description3 = FaturaBilgi.Aciklama2;
                    Evrak.Description4 = FaturaBilgi.Aciklama3;
                    Evrak.Description5 = FaturaBilgi.Aciklama4;
                    Evrak.Description6 = FaturaBilgi.Aciklama5;
                    Evrak.Description7 = FaturaBilgi.Aciklama6;
                    Evrak.Description8 = FaturaBilgi.Aciklama7;
                    Evrak.Description9 = FaturaBilgi.Aciklama8;

                    #region Sorumluluk merkezi
                    var tumSorumlulukMerkezleri = SORUMLULUK_MERKEZI.Getir();
                    // Only the first responsibility-centre name is used. A missing or empty first
                    // entry leaves the document without one.
                    var SecilenSorumlulukMerkezi = FaturaBilgi.SorumlulukMerkezleri.Count > 0 &&
                                                FaturaBilgi.SorumlulukMerkezleri[0].Length > 0
                        ? FaturaBilgi.SorumlulukMerkezleri[0]
                        : "";

                    if (SecilenSorumlulukMerkezi != "")
                    {
                        // Names are compared in lower case. When no centre matches, FirstOrDefault
                        // on the Ids gives 0.
                        Evrak.SorumlulukMerkezi_Id = tumSorumlulukMerkezleri
                    .Where(x => x.SorumlulukMerkeziAdi.ToLower() == SecilenSorumlulukMerkezi.ToLower())
                    .Select(x => x.Id)
                    .FirstOrDefault();
                    }
                    #endregion
                }

                var Odemeler = new List<QSafeRegister>();
                // Instalments split the amount evenly. The first falls on the statement-based due
                // date, and each later one falls i months after it. For example, 3000 in 3
                // instalments gives three payments of 1000.
                if (virmanBilgi.Taksit > 0 && Evrak.Document_Type == (int)Business.Types.EVRAK_TURLERI.KrediKartiIleOdeme)
                {
                    // Each instalment is signed by yon in the same way as the single line below.
                    var taksitTutar = virmanBilgi.Tutar / virmanBilgi.Taksit;

                    for (var i = 0; i < virmanBilgi.Taksit; i++)
                    {
                        var gelecekTarih = vadeTarih;
                        if (i > 0)
                        {
                            gelecekTarih = gelecekTarih.AddMonths(i);
                        }

                        Odemeler.Add(new QSafeRegister
                        {
                            SafeCurrency = currencyCheck ? PARA_BIRIMI.GetMainCurrency : Evrak.Currency,
                            Name = Resources.Ekran_MultiplePay_Cari,
                            Date = gelecekTarih,
                            Tutar = taksitTutar * yon,
                            Payment_Type = 1
                        });
                    }
                }
                else
                {
                    // Without instalments, the whole Tutar goes as one line with no Date of its
                    // own.
                    Odemeler.Add(new QSafeRegister
                    {
                        SafeCurrency = currencyCheck ? PARA_BIRIMI.GetMainCurrency : Evrak.Currency,
                        Name = Resources.Ekran_MultiplePay_Cari,
                        Tutar = virmanBilgi.Tutar * yon,
                        Payment_Type = 1
                    });
                }


                // The counter leg puts the second account's Id in Kasa_Id. It uses MainTotal only
                // when the first account is foreign and the second is in the main currency, and
                // Total otherwise. Either amount is negated and then signed by yon. With yon 1: a
                // foreign first account, Tutar 100 and Kur 30 give legs +100 and -3000, and a main
                // first account with Tutar 3000 gives legs +3000 and -100.
                Odemeler.Add(new QSafeRegister
                {
                    SafeCurrency = Kasa_Para_Birimi,
                    Date = DateTime.Now,
                    Kasa_Id = hCariId,
                    Payment_Type = 1,
                    Name = Resources.Ekran_MultiplePay_Virman,
                    Tutar = (!currencyCheck2 && !currencyCheck ? Evrak.MainTotal * -1 : Evrak.Total * -1) * yon
                });

                if (virmanBilgi.Bagli_Evrak_UUID != null)
                {
                    // The transfer is linked to an existing document only when that document's
                    // UUID is supplied.
                    Evrak.Bagli_UUID = new List<Guid> { virmanBilgi.Bagli_Evrak_UUID.Value };
                }
                // No product list is passed, and the save runs under the user given in the
                // transfer data.
                var result = EVRAK.Save(null, Evrak, Odemeler, false, null, virmanBilgi.User);

                #endregion Evrak oluşturuluyor

                #region Sonuçlar Response içine inject ediliyor

                if (!result.Basarili)
                {
                    response.ErrorMessage = result.Mesaj;
                    response.Successful = false;
                }
                else
                {
                    // On success the caller receives the Id of the saved document.
                    response.Evrak_Id = result.Evrak_Id;
                }

                #endregion Sonuçlar Response içine inject ediliyor
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "VirmanKaydiOlustur");
                response.ErrorMessage = ex.Message;
            }

            // As in CariDevirBakiye, Successful is settled from ErrorMessage alone.
            response.Successful = response.ErrorMessage == null;
            return response;
        }

        /// <summary>
        ///     Geçerli Cari Barkodu mu?
        /// </summary>
        /// <param name="barcode">Barkod</param>
        /// <returns>Belirtilen Barkod Cari İse Doğru Değilse Yanlış Döner</returns>
        public static bool BarcodeCheck(string barcode)
        {
            // All three tests must pass: the checksum, a total length of 16 characters, and the
            // fixed prefix. The length counts non-digit characters too, even though the checksum
            // skips them.
            if (ValidCustomerCode(barcode))
            {
                if (barcode.Length == 16)
                {
                    if (barcode.StartsWith("1073"))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Verilen uzunluktaki kartın geçerliliğini kontrol eder.
        /// </summary>
        /// <param name="cardNumber">Kart Barkodu</param>
        /// <returns>Kart Geçerli İse Doğru Değilse Yanlış</returns>
        public static bool ValidCustomerCode(String cardNumber)
        {
            // At most 16 digits fit the buffer. Non-digit characters are skipped, and a 17th digit
            // makes the code invalid.
            byte[] cardNumberArray = new byte[16];
            //String değer Int Değere dönüştürülüyor
            int j = 0;
            for (int i = 0; i < cardNumber.Length; i++)
            {
                if (char.IsDigit(cardNumber, i))
                {
                    if (j == 16)
                    {
                        return false;
                    }
                    cardNumberArray[j++] = Byte.Parse(cardNumber[i].ToString());
                }
            }

            //Derledikten Sonra Checksum Alınıyor
            int sum = 0;
            // A string with no digits at all is invalid.
            if (j > 0)
            {
                // Every second digit counting back from the last is doubled, and the digits of
                // each product are added. The last digit itself is never doubled. Example:
                // 79927398713 sums to 70, so it is valid.
                for (int i = j - 1; i >= 0; i--)
                {
                    if (i % 2 == j % 2)
                    {
                        int k = cardNumberArray[i] * 2;
                        sum += k / 10 + k % 10;
                    }
                    else
                    {
                        sum += cardNumberArray[i];
                    }
                }
            }
            else
            {
                return false;
            }

            //Checksum geçerlilik kontrolü yapılıyor.
            return sum % 10 == 0;
        }

        /// <summary>
        /// Son rakam Luhn Algoritmasına göre yeniden hesaplanır.
        /// </summary>
        /// <param name="cardNumber">Özel Kod</param>
        /// <returns>Hesaplama Sonrası Son Rakam ile Elde Edilen Karekod</returns>
        public static String CustomerCodeGenerate(String cardNumber)
        {
            byte[] cardNumberArray = new byte[16];
            //String değer Int Değere dönüştürülüyor
            int j = 0;
            // Non-digit characters are skipped here as well but stay in the returned string, since
            // only its final character is ever replaced.
            for (int i = 0; i < cardNumber.Length; i++)
            {
                if (char.IsDigit(cardNumber, i))
                {
                    cardNumberArray[j++] = Byte.Parse(cardNumber[i].ToString());
                }
            }

            //Derledikten Sonra Checksum Alınıyor
            int sum = 0;
            if (j > 0)
            {
                for (int i = j - 1; i >= 0; i--)
                {
                    // Positions with the same parity as the digit count are doubled, and these
                    // exclude the last digit. For the nine-digit input 123456780 the sum is 38, so
                    // the code becomes 123456782.
                    if (i % 2 == j % 2)
                    {
                        int k = cardNumberArray[i] * 2;
                        sum += k / 10 + k % 10;
                    }
                    else
                    {
                        sum += cardNumberArray[i];
                    }
                }
            }

            // A sum that is already a multiple of 10 leaves the input unchanged. Otherwise only
            // the final character is replaced, even when that character is not a digit. The sum
            // holds the old last digit, so the new one is that digit moved by what the sum lacks.
            var lastNumber = sum % 10;
            if (lastNumber != 0)
            {
                lastNumber = (cardNumberArray[j - 1] + 10 - lastNumber) % 10;

                cardNumber = cardNumber.Remove(cardNumber.Length - 1, 1) + lastNumber;
            }

            return cardNumber;
        }

        /// <summary>
        /// Tek tek veya toplu bir şekilde fatura/cari hesap vadelerini değiştirmek için kullanılmıştır.
        /// </summary>
        /// <param name="evrakCariVadeDegistir"></param>
        /// <returns>Hata Mesajı İçeren Sonuç</returns>
        public static REvrakVadeDegistir EvrakVadeDegistir(QEvrakCariVadeDegistir evrakCariVadeDegistir)
        {
            REvrakVadeDegistir retValue = new REvrakVadeDegistir();
            // A null HataMesaj on return means success, so callers check this field rather than a
            // flag.
            retValue.HataMesaj = null;
            try
            {
                // Changing due dates requires the customer limit-lowering permission. Otherwise
                // only the permission error is returned.
                if (PermissionService.CariLimitDusurmeYetkisi)
                {
                    // Without an explicit date, the number of days comes from the customer's Vade.
                    // With an explicit date, 1 is used only to pass the check below. An unknown
                    // customer code gives 0 and the "Vade bulunamadı." message.
                    int vade = evrakCariVadeDegistir.Vade_Tarih == null
                        ? Dao.Select<TBL_CARI, int>(a => a.Vade, a => a.CariKod == evrakCariVadeDegistir.Cari_Kodu)
                            .FirstOrDefault()
                        : 1;
                    if (vade > 0)
                    {
                        // One workspace is shared by all documents, and changes are committed once
                        // per document.
                        var ws = WorkspaceFactory.Create();
                        foreach (var evrakid in evrakCariVadeDegistir.EvrakId)
                        {
                            // An unknown document Id gives type 0.
                            var belgeTipi = Dao.Select<TBL_EVRAK, int>(a => a.Evrak_Tipi, a => a.Id == evrakid)
                                .FirstOrDefault();


                            // With no explicit date, only document types in
                            // VadelendirilecekEvraklar are re-dated from the customer's term. An
                            // explicit date is applied to every listed document, whatever its
                            // type.
                            if (!Document.VadelendirilecekEvraklar.Contains(belgeTipi))
                            {
                                if (evrakCariVadeDegistir.Vade_Tarih == null)
                                {
                                    continue;
                                }
                            }

                            // Only rows tied to a customer or a cash register are re-dated, and
                            // other movements of the document keep their dates.
                            var CariHesapFaturaHareketleri =
                                Dao.Query<TBL_CARI_HESAP_HAREKET>(
                                    a => a.Evrak_Id == evrakid && (a.Cari_Id != null || a.Kasa_Id != null)).ToList();
                            foreach (var CariFatHar in CariHesapFaturaHareketleri)
                            {
                                // The term is counted from the midnight of the document date. A
                                // document issued at 14:30 on the 10th with a 30-day term gets the
                                // midnight 30 days after the 10th.
                                CariFatHar.Tarih = evrakCariVadeDegistir.Vade_Tarih == null
                                    ? CariFatHar.Evrak_Tarih.Date.AddDays(vade)
                                    : evrakCariVadeDegistir.Vade_Tarih.Value;
                                ws.Refresh(CariFatHar);
                            }

                            // A failed commit records the error but the loop continues with the
                            // next document. A later successful commit does not clear the message.
                            if (!ws.CommitChanges())
                            {
                                retValue.HataMesaj = Resources.ErrorMessage_DBSaveError;
                            }
                        }
                    }
                    else
                    {
                        retValue.HataMesaj = "Vade bulunamadı.";
                    }
                }
                else
                {
                    retValue.HataMesaj = Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "EvrakVadeDegistir");
                retValue.HataMesaj = ex.Message;
            }

            return retValue;
        }

        /// <summary>
        /// Returns the next free customer code built from the CariKoduSira parameter, and moves
        /// that parameter forward as a side effect. It returns "" when the sequence is unusable or
        /// an exception occurs.
        /// </summary>
        public static string YeniCariKodu()
        {
            string result = "";
            try
            {
                string Signal = "-";

                var Sira = AppServices.ParametreService.CariKoduSira;
                // A sequence that is empty or has no dash yields "", and the parameter is left
                // unchanged.
                if (Sira == "" || !Sira.Contains(Signal))
                {
                    return "";
                }
                // In "CR-0009" the counter is "0009" and the series is "CR". In "A-B-0009" the
                // series is "A-B".
                var Dizgi = Sira.Split('-').ToList();
                var Increment = Dizgi[Dizgi.Count - 1];
                Dizgi.RemoveAt(Dizgi.Count - 1);
                var Seri = "";
                foreach (var item in Dizgi)
                {
                    Seri += item + Signal;
                }
                // The join loop leaves a trailing dash, which is cut off here.
                if (Seri.EndsWith(Signal))
                {
                    Seri = Seri.Substring(0, Seri.Length - Signal.Length);
                }

                // Candidates carry CustomerBarcodeFlagCode between the series and the dash. With
                // flag "X", "CR-0009" gives "CRX-0009".
                Sira = Seri + AppServices.ParametreService.CustomerBarcodeFlagCode + "-" + Increment;
                bool CariVarmi = false;
                CariVarmi = Dao.Count<TBL_CARI>(x => x.CariKod == Sira) > 0;
                // When the first candidate is free, it is returned and the stored sequence moves
                // to "CR-0010". PadLeft keeps the width but never truncates, so "9999" becomes
                // "10000".
                if (CariVarmi == false)
                {
                    Increment = (Increment.ToInt() + 1).ToString().PadLeft(Increment.Length, '0');
                    AppServices.ParametreService.CariKoduSira = Seri + "-" + Increment;
                }

                var increased = false;
                // Existing codes are skipped one at a time. Each candidate code keeps the
                // counter's zero-padded width.
                while (CariVarmi)
                {
                    increased = true;
                    var increment = Increment.ToInt() + 1;

                    Sira = Seri + AppServices.ParametreService.CustomerBarcodeFlagCode + "-" + increment.ToString().PadLeft(Increment.Length, '0');
                    Increment = increment.ToString().PadLeft(Increment.Length, '0');
                    CariVarmi = Dao.Count<TBL_CARI>(x => x.CariKod == Sira) > 0;
                }

                // After skipping taken codes, the stored sequence is set to the returned code with
                // the flag removed. Returning "CRX-0010" stores "CR-0010". Replace acts on every
                // occurrence of the series plus flag.
                if (increased)
                {
                    AppServices.ParametreService.CariKoduSira =
                        Sira.Replace(Seri + AppServices.ParametreService.CustomerBarcodeFlagCode, Seri);
                }
                result = Sira;

            }
            catch (Exception ex)
            {
                // Any failure, including a null sequence reaching Contains, is logged and reported
                // to the caller as "".
                Logger.WriteLog(ex, "YeniCariKodu");
                result = "";

            }
            return result;
        }
    }
}
