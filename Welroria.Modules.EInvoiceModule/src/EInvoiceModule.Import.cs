/*
 * ImportEInvoice turns one e-invoice into a stored document and reports every outcome through the
 * returned RImportEInvoice: a null ErrorMessage means success and any text means the import
 * stopped. If no document carries the invoice's UniqueId yet, it first tries to link an existing
 * document with the same number, date and rounded total. Otherwise it converts each line into a
 * QProduct, fixing currency and unit prices and creating or updating unit conversion records on
 * the way. It then checks the rebuilt totals and tax against the invoice within a tolerance, finds
 * the sender's customer record by tax number and saves through EVRAK.Save. Finally it stamps the
 * e-invoice fields on the saved document and calls FaturaDurumuSorgula; one workspace holds every
 * direct entity update and is committed after each change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;

namespace Welroria.Modules.EInvoiceModule
{
    public partial class EInvoiceModule : IEInvoiceOperationModule
    {
        /// <summary>
        /// Each stage after validation runs only while ErrorMessage is still null. Any exception is
        /// logged and its message returned, but changes committed before the exception stay saved.
        /// </summary>
        public RImportEInvoice ImportEInvoice(QImportEInvoiceQuery importEInvoiceQuery)
        {
            RImportEInvoice iResult = new RImportEInvoice();
            // Null is the success signal that every later stage tests, so it must start out null.
            iResult.ErrorMessage = null;
            try
            {
                List<QProduct> sProducts = new List<QProduct>();
                var mainCurrency = PARA_BIRIMI.GetMainCurrency;
                QGetEInvoice invoice = importEInvoiceQuery.Invoice;
                // Currencies and units are loaded once here and then filtered in memory for each
                // invoice line.
                IEnumerable<TBL_PARA_BIRIMI> currencyies = Dao.Query<TBL_PARA_BIRIMI>();
                IEnumerable<TBL_URUN_BIRIM> units = Dao.Query<TBL_URUN_BIRIM>();

                // This single workspace is used for every Refresh, Add and CommitChanges below,
                // including the unit records written while lines are still being checked.
                var ws = WorkspaceFactory.Create();
                // Starts true and becomes false as soon as any line's product card type differs
                // from the Masraf type; it later selects the document type.
                var mProductAdd = true;
                // Both checks run, so if the invoice is cancelled and also has no lines, the
                // second message replaces the first.
                if (importEInvoiceQuery.Invoice.Iptal)
                    iResult.ErrorMessage = "İptal evrak içeriye alınamaz.";
                if (importEInvoiceQuery.Invoice.Urunler == null)
                    iResult.ErrorMessage = "Faturayı tekrar seçiniz";
                if (iResult.ErrorMessage == null)
                {
                    // docNumber is used both to match an existing document and as the new
                    // document's InvoiceNumber.
                    var docNumber = GetInvoiceNumber(invoice.FaturaNo);
                    var date = importEInvoiceQuery.Invoice.FaturaTarih;
                    // Linking is tried only when no document carries this UniqueId yet; otherwise
                    // the full import runs, and the txCount check further down stops a repeat
                    // import for the same customer.
                    if (Dao.Count<TBL_EVRAK>(a => a.EFatura_Guid == invoice.UniqueId) == 0)
                    {
                        //Eski sistemde evrak varsa güncelleme yapıyor
                        var existingDocument = Dao.Query<TBL_EVRAK>(a => a.Fatura_No == docNumber && a.Evrak_Tarih == date)
                            .FirstOrDefault();
                        if (existingDocument != null)
                        {
                            // Totals are compared after rounding to whole units with Math.Round's
                            // default to-even rounding. For example, 1234.4 and 1233.6 both become
                            // 1234 and match. On a match, only the GUID is written and no new
                            // document is created; if the totals differ, the full import
                            // continues.
                            if (Math.Round(existingDocument.Toplam_Tutar, 0) == Math.Round(importEInvoiceQuery.Invoice.FaturaToplam, 0))
                            {
                                existingDocument.EFatura_Guid = invoice.UniqueId;
                                ws.Refresh(existingDocument);
                                // A failed commit ends the import with an error, while a
                                // successful one returns with ErrorMessage still null.
                                if (!ws.CommitChanges())
                                {
                                    iResult.ErrorMessage = "Fatura efatura uuid güncellenemedi.";
                                    return iResult;
                                }

                                return iResult;
                            }
                        }
                    }

                    // Turns tax-inclusive prices into net prices, for example 120 at KDV 20
                    // becomes 100. The change is written into the caller's invoice lines
                    // themselves, so they stay divided after this method returns.
                    if (importEInvoiceQuery.UrunBirimFiyatVergiDusurulecek)
                    {
                        foreach (var urun in importEInvoiceQuery.Invoice.Urunler)
                        {
                            urun.VergisizFiyat /= (1 + urun.KDV / 100.0);
                            urun.VergiliFiyat /= (1 + urun.KDV / 100.0);
                            urun.VergisizFiyatDoviz /= (1 + urun.KDV / 100.0);
                            urun.IskontoTutar /= (1 + urun.KDV / 100.0);
                        }
                    }

                    // The copies take the currency and surcharge adjustments below, which leaves
                    // invoice.Urunler with its original Kur values for the customer rate lookup
                    // later on.
                    var tempList = new List<QGetEInvoiceProduct>();
                    foreach (var urun in importEInvoiceQuery.Invoice.Urunler)
                    {
                        tempList.Add(new QGetEInvoiceProduct
                        {
                            AnaBirim = urun.AnaBirim,
                            AnaBirimMiktar = urun.AnaBirimMiktar,
                            ArttirimTutar = urun.ArttirimTutar,
                            Depo = urun.Depo,
                            Doviz = urun.Doviz,
                            EslesmisUrunAdi = urun.EslesmisUrunAdi,
                            EvrakBirim = urun.EvrakBirim,
                            EvrakMiktar = urun.EvrakMiktar,
                            FaturaDovizKuru = urun.FaturaDovizKuru,
                            IskontoTutar = urun.IskontoTutar,
                            KayitliDoviz = urun.KayitliDoviz,
                            KayitliDovizKur = urun.KayitliDovizKur,
                            KDV = urun.KDV,
                            Kur = urun.Kur,
                            TedarikciUrunKodu = urun.TedarikciUrunKodu,
                            UrunAdi = urun.UrunAdi,
                            UrunKodu = urun.UrunKodu,
                            VergiliFiyat = urun.VergiliFiyat,
                            VergisizFiyat = urun.VergisizFiyat,
                            VergisizFiyatDoviz = urun.VergisizFiyatDoviz,
                            VergisizKartMaliyetiDoviz = urun.VergisizKartMaliyetiDoviz
                        });
                    }

                    // The first failing line sets ErrorMessage and breaks out of the loop, so a
                    // partly built sProducts list never reaches the save stage.
                    foreach (var ieq in tempList)
                    {
                        // Yields 0 when no product has this StokKod, which the check below reports
                        // as a product that was not found.
                        var para_birimi_id = Dao.Select<TBL_URUN, int>(r => r.Para_Birimi_Id,
                       r => r.StokKod == ieq.UrunKodu).FirstOrDefault();
                        if (para_birimi_id > 0)
                        {
                            var currency = currencyies.Where(a => a.Id == para_birimi_id).FirstOrDefault();
                            if (currency != null)
                            {
                                // When the product's currency symbol differs from the line's
                                // Doviz, the price and discount are rebased from the invoice rate
                                // to the line rate. For example, a price of 10 with
                                // FaturaDovizKuru 30 and Kur 32 becomes 9.375. A Kur of 0 is
                                // rejected before any division happens.
                                if (currency.ParaBirimSembol != ieq.Doviz)
                                {
                                    if (ieq.Kur == 0)
                                    {
                                        iResult.ErrorMessage = ieq.UrunKodu + " ürün kodunun kur bilgisi girilmeli.";
                                        break;
                                    }

                                    ieq.VergisizFiyatDoviz *= ieq.FaturaDovizKuru;
                                    ieq.VergisizFiyatDoviz /= ieq.Kur;
                                    ieq.IskontoTutar *= ieq.FaturaDovizKuru;
                                    ieq.IskontoTutar /= ieq.Kur;
                                }
                                else
                                {
                                    // In the matching-currency case, the currency record's Kur is
                                    // set from the line, replaced by FaturaKur when that is above
                                    // 1 and the currency is not the main one, and forced to 1 when
                                    // it would be 0.
                                    currency.Kur = ieq.Kur;
                                    if (importEInvoiceQuery.Invoice.FaturaKur > 1 && !currency.AnaParaBirimi)
                                    {
                                        currency.Kur = invoice.FaturaKur;
                                    }

                                    if (currency.Kur == 0) currency.Kur = 1;
                                }

                                // Both IDs stay -1 when no product matches, and that -1 is then
                                // used as the ProductTypes key and as the Urun_Id filter.
                                var productTypeID = -1;
                                var productID = -1;
                                var config = Dao.Select<TBL_URUN, QProductInfoBasic>(a =>
                                    new QProductInfoBasic { Kart_Tipi = a.Kart_Turu, Id = a.Id }, a => a.StokKod == ieq.UrunKodu).FirstOrDefault();
                                if (config != null)
                                {
                                    productTypeID = config.Kart_Tipi;
                                    productID = config.Id;
                                }

                                if (DataCreationService.ProductTypes[productTypeID] != Resources.Urun_KartTuru_Masraf)
                                {
                                    mProductAdd = false;
                                }

                                // The document unit is matched on either the e-invoice unit name
                                // or the local unit name; the local BirimAdi is kept, and it is
                                // null when nothing matches.
                                var edUnitName = units.Where(a => a.EFatura_BirimAdi == ieq.EvrakBirim || a.BirimAdi == ieq.EvrakBirim)
                                    .Select(a => a.BirimAdi).FirstOrDefault();
                                var edUnitPrice = ieq.VergisizFiyatDoviz;
                                // When the document unit differs from the main unit, the price per
                                // document unit is scaled to a price per main unit. For example,
                                // 120 for EvrakMiktar 2 with ToplamAnaMiktar 24 gives 10.
                                if (ieq.AnaBirim != ieq.EvrakBirim && ieq.EvrakMiktar != ieq.ToplamAnaMiktar)
                                {
                                    edUnitPrice = edUnitPrice * ieq.EvrakMiktar / ieq.ToplamAnaMiktar;

                                    var anaMiktar = ieq.AnaBirimMiktar;
                                    var unitID = units.Where(a => a.EFatura_BirimAdi == ieq.EvrakBirim || a.BirimAdi == ieq.EvrakBirim).Select(a => a.Id).FirstOrDefault();
                                    // The product's conversion from the document unit is kept in
                                    // line with AnaBirimMiktar: an existing record has its Payda
                                    // updated, otherwise a new record with Pay 1 is added. Each
                                    // change is committed at once, even if the import fails later.
                                    if (unitID > 0)
                                    {
                                        var productUnitItem = Dao.Query<TBL_URUN_BIRIM_KAYITLARI>(a => a.Urun_Id == productID && a.Birim1_Id == unitID).FirstOrDefault();
                                        if (productUnitItem != null)
                                        {
                                            if (productUnitItem.Payda != ieq.AnaBirimMiktar)
                                            {
                                                productUnitItem.Payda = anaMiktar;
                                                ws.Refresh(productUnitItem);
                                                ws.CommitChanges();
                                            }
                                        }
                                        else
                                        {
                                            productUnitItem = new TBL_URUN_BIRIM_KAYITLARI();
                                            // Birim2_Id becomes 0 when no unit has exactly the
                                            // line's AnaBirim as its BirimAdi.
                                            productUnitItem.Birim2_Id = units.Where(a => a.BirimAdi == ieq.AnaBirim).Select(a => a.Id).FirstOrDefault();
                                            productUnitItem.Birim1_Id = unitID;
                                            productUnitItem.Pay = 1;
                                            productUnitItem.Payda = anaMiktar;
                                            productUnitItem.Urun_Id = productID;
                                            ws.Add(productUnitItem);
                                            ws.CommitChanges();
                                        }
                                    }
                                    else
                                    {
                                        iResult.ErrorMessage = ieq.EvrakBirim + " birimi tespit edilemedi. Birim tanımlamasını yapınız.";
                                        break;
                                    }
                                }

                                // Spreads the line's surcharge over the main-unit quantity.
                                // Example: a surcharge of 6 on 2 document units with
                                // AnaBirimMiktar 12 adds 0.25. If EvrakMiktar is 0, this is a
                                // division by zero.
                                var edArttirimPrice = ieq.ArttirimTutar / ieq.EvrakMiktar / ieq.AnaBirimMiktar;
                                edUnitPrice += edArttirimPrice;
                                // TaxTotal is the net line amount times the tax rate. For example,
                                // a price of 10 with 24 units, a discount of 20 and KDV 20 gives
                                // (240 - 20) * 0.2 = 44. Currency.Para_Birimi_Kur takes the line's
                                // Kur, not the value written to the currency record above.
                                sProducts.Add(new QProduct
                                {
                                    StoreName = ieq.Depo,
                                    DocumentAmount = ieq.EvrakMiktar,
                                    Amount = ieq.ToplamAnaMiktar,
                                    DocumentUnit = edUnitName,
                                    Currency = new QPriceCurrency
                                    {
                                        AnaParaBirimi = currency.AnaParaBirimi,
                                        Id = currency.Id,
                                        Para_Birimi_Ad = currency.ParaBirimAdi,
                                        Para_Birimi_Kur = ieq.Kur,
                                        Para_Birim_Sembol = currency.ParaBirimSembol
                                    },
                                    CurrencyRate = ieq.Kur,
                                    DiscountTotal = ieq.IskontoTutar,
                                    Fiyat = edUnitPrice,
                                    FiyatVergili = edUnitPrice * (1 + ieq.KDV / 100.0),
                                    StokKod = ieq.UrunKodu,
                                    TaxRate = ieq.KDV,
                                    TaxTotal = (edUnitPrice * ieq.ToplamAnaMiktar - ieq.IskontoTutar) * (ieq.KDV / 100.0)
                                });
                            }
                            else
                            {
                                iResult.ErrorMessage = "Döviz cinsi tespit edilemedi. S Kod : " + ieq.UrunKodu;
                                break;
                            }
                        }
                        else
                        {
                            iResult.ErrorMessage = ieq.UrunKodu + " ürün bulunamadı.";
                            break;
                        }
                    }

                    if (iResult.ErrorMessage == null)
                    {
                        var document = new QDocument();
                        document.Date = invoice.FaturaTarih;
                        // Outgoing invoices get 1 when Iade is set and 0 otherwise; incoming ones
                        // get 14 when every line is of the Masraf type and 1 otherwise.
                        document.Document_Type = importEInvoiceQuery.GidenFaturalar ? invoice.Iade ? 1 : 0 : mProductAdd ? 14 : 1;
                        document.Return = invoice.Iade;
                        // A return with at least one line that is not of the Masraf type is reset
                        // by direction. An incoming return first gets 1 and then 0 here, while an
                        // outgoing return stays 1.
                        if (document.Return && !mProductAdd)
                        {
                            document.Document_Type = importEInvoiceQuery.GidenFaturalar ? 1 : 0;
                        }

                        document.InvoiceNumber = docNumber;
                        // True only for outgoing invoices, and only when the parameter lists
                        // this document's type.
                        document.IskontoKDVDahil = importEInvoiceQuery.GidenFaturalar
                            ? (AppServices.ParametreService.IskontoKDVDahilCalisacakEvrakTurler
                                  .Split(',')
                                  .Where(a => a == document.Document_Type.ToString())
                                  .Count() > 0
                                ? true
                                : false)
                            : false;

                        // Both sums are converted to the main currency by each line's
                        // CurrencyRate; edSubTotal is tax only and tSubTotal is the gross total
                        // including tax.
                        var edSubTotal = sProducts.Sum(a => a.TaxTotal * a.CurrencyRate);
                        var tSubTotal = sProducts.Sum(a => (a.Fiyat * a.Amount - a.DiscountTotal) * a.CurrencyRate * (1 + a.TaxRate / 100.0));
                        // The differences are computed minus invoice values, each rounded to two
                        // places, so a positive value means the lines add up to more than the
                        // invoice.
                        var faturaKusurat = Math.Round(Math.Round(tSubTotal, 2) - Math.Round(invoice.FaturaToplam, 2), 2);
                        var faturaKusuratVergi = Math.Round(Math.Round(edSubTotal, 2) - Math.Round(invoice.VergiToplami, 2), 2);
                        var kabulEdilenTutar = 0.15d;
                        // A failed TryParse sets the out value to 0, so the 0.15 default has to be
                        // assigned again; the parameter is parsed with the current culture.
                        if (!double.TryParse(AppServices.ParametreService.EFaturalardaMaksimumKabulEdilecekTutarFarki, out kabulEdilenTutar))
                        {
                            kabulEdilenTutar = 0.15;
                        }

                        if (faturaKusuratVergi > 0)
                        {
                            if (faturaKusuratVergi > kabulEdilenTutar || faturaKusuratVergi < kabulEdilenTutar * -1)
                            {
                                if (faturaKusurat > 0 && faturaKusuratVergi < kabulEdilenTutar && faturaKusuratVergi > kabulEdilenTutar * -1)
                                {
                                    iResult.VergiFarki = true;
                                    iResult.ErrorMessage = "Vergi farkı bulunuyor";
                                }

                                // Flags VergiFarki when the lines' pre-tax total in the main
                                // currency equals the invoice total to two decimals.
                                if (Math.Round(sProducts.Sum(a => (a.Fiyat * a.Amount - a.DiscountTotal) * a.CurrencyRate), 2) == Math.Round(invoice.FaturaToplam, 2))
                                {
                                    iResult.VergiFarki = true;
                                    iResult.ErrorMessage = "Vergi farkı bulunuyor";
                                }
                            }
                        }

                        if (iResult.ErrorMessage == null)
                        {
                            // A total difference inside the tolerance stops the import only while
                            // KusuratFarkiKabulEdiliyor is false, and it returns the difference in
                            // FaturaKusuratFarki. A difference outside the tolerance always
                            // rejects the import. With a tolerance of 0.15, a difference of 0.08
                            // counts as a rounding difference and 0.20 is rejected.
                            if (Math.Round(tSubTotal, 2) != Math.Round(invoice.FaturaToplam, 2))
                            {
                                if (Math.Round(faturaKusurat, 2) < kabulEdilenTutar && Math.Round(faturaKusurat, 2) > kabulEdilenTutar * -1)
                                {
                                    if (!importEInvoiceQuery.KusuratFarkiKabulEdiliyor)
                                    {
                                        iResult.FaturaKusuratFarki = faturaKusurat;
                                        iResult.ErrorMessage = "Fatura'da küsürat farkı bulunmaktadır.";
                                    }
                                }
                                else
                                {
                                    iResult.ErrorMessage = "Toplamlar tutarsız fatura içeri alınması engellendi. Fatura Toplamı : " + invoice.FaturaToplam + " | Ürün toplamı : " + tSubTotal;
                                }
                            }

                            // Tax totals are compared at one decimal, and a tax difference outside
                            // the tolerance rejects the import with both values in the message.
                            if (Math.Round(edSubTotal, 1) != Math.Round(invoice.VergiToplami, 1))
                            {
                                if (faturaKusuratVergi > kabulEdilenTutar || faturaKusuratVergi < kabulEdilenTutar * -1)
                                {
                                    if (Math.Round(faturaKusuratVergi, 2) < kabulEdilenTutar && Math.Round(faturaKusuratVergi, 2) > kabulEdilenTutar * -1)
                                    {
                                        if (!importEInvoiceQuery.KusuratFarkiKabulEdiliyor)
                                        {
                                            iResult.FaturaKusuratFarki = faturaKusuratVergi;
                                            iResult.ErrorMessage = "Fatura vergisinde küsürat farkı bulunmaktadır.";
                                        }
                                    }
                                    else
                                    {
                                        iResult.ErrorMessage = "Vergiler tutarsız fatura içeri alınması engellendi. Fatura Vergi : " + invoice.VergiToplami + " | Ürün Vergi toplamı : " + edSubTotal;
                                    }
                                }
                            }
                        }

                        // Runs after the total checks, so those checks used net discounts. For
                        // example, a discount of 20 at KDV 20 becomes 24 here.
                        if (document.IskontoKDVDahil.Value)
                        {
                            sProducts.ForEach(z =>
                            {
                                z.DiscountTotal = z.DiscountTotal * (1 + z.TaxRate / 100.0);
                            });
                        }

                        // The computed tax is cleared on success, so EVRAK.Save receives TaxTotal
                        // 0 on every product.
                        if (iResult.ErrorMessage == null)
                        {
                            foreach (var urun in sProducts)
                            {
                                urun.TaxTotal = 0;
                            }
                        }

                        // The customer stage runs even after an earlier error, and the messages it
                        // sets can replace one set above.
                        TBL_CARI customer = null;

                        // Only active records (Durum) with the sender's tax number count. When
                        // there are several, exactly one of them must also match Gonderen as
                        // Unvan, otherwise the user has to choose the customer.
                        if (Dao.Count<TBL_CARI>(a => a.VergiNumarasi == invoice.GonderenVKN && a.Durum) > 1)
                        {
                            if (Dao.Count<TBL_CARI>(a => a.VergiNumarasi == invoice.GonderenVKN && a.Unvan == invoice.Gonderen && a.Durum) == 1)
                            {
                                customer = Dao.Query<TBL_CARI>(a => a.VergiNumarasi == invoice.GonderenVKN && a.Unvan == invoice.Gonderen && a.Durum).FirstOrDefault();
                            }
                            else
                            {
                                iResult.ErrorMessage = "Aynı vergi numarasında birden fazla cari bulunmaktadır. Cari tespit edilemediği için cari seçmelisiniz.";
                            }
                        }
                        else
                        {
                            customer = Dao
                                .Query<TBL_CARI>(r => r.VergiNumarasi == invoice.GonderenVKN && r.Durum)
                                .FirstOrDefault();
                        }

                        if (customer != null)
                        {
                            document.Customer = customer;
                            // The document currency comes from the customer's Para_Birimi_Id, not
                            // from the currencies of the lines.
                            document.Currency = Dao.Select<TBL_PARA_BIRIMI, QPriceCurrency>(x => new QPriceCurrency
                            {
                                Id = x.Id,
                                AnaParaBirimi = x.AnaParaBirimi,
                                Para_Birim_Sembol = x.ParaBirimSembol,
                                Para_Birimi_Ad = x.ParaBirimAdi,
                                Para_Birimi_Kur = x.Kur
                            }, r => r.Id == customer.Para_Birimi_Id).FirstOrDefault();
                            if (document.Currency == null)
                            {
                                iResult.ErrorMessage = "Cari döviz tespit edilemedi.";
                            }
                            else
                            {
                                // A FaturaKur above 1 is used as the rate for a customer currency
                                // that is not the main one. Otherwise the rate comes from the
                                // first original invoice line whose Doviz equals the currency's
                                // name and whose Kur is not 1.
                                if (invoice.FaturaKur > 1)
                                {
                                    if (!document.Currency.AnaParaBirimi)
                                    {
                                        document.Currency.Para_Birimi_Kur = invoice.FaturaKur;
                                    }
                                }
                                else
                                {
                                    if (!document.Currency.AnaParaBirimi)
                                    {
                                        var invoicedProduct =
                                            invoice.Urunler.Where(r =>
                                                r.Doviz == document.Currency.Para_Birimi_Ad
                                                && r.Kur != 1).FirstOrDefault();
                                        if (invoicedProduct != null)
                                        {
                                            document.Currency.Para_Birimi_Kur = invoicedProduct.Kur;
                                        }
                                        else
                                        {
                                            iResult.ErrorMessage =
                                                "Cari döviz cinsi ile ürün bulunamadığından kur tespit edilemedi.";
                                            // These fields give the caller the customer's currency
                                            // name and its stored rate, since no line supplied
                                            // one.
                                            iResult.CariDovizCinsiEslesenUrunYok = true;
                                            iResult.CariDovizCinsi = document.Currency.Para_Birimi_Ad;
                                            iResult.CariSistemKur = document.Currency.Para_Birimi_Kur;
                                        }
                                    }
                                }
                            }
                        }
                        else if (iResult.ErrorMessage == null)
                        {
                            iResult.ErrorMessage = "Cari tespit edilemedi. Lütfen tedarikçinizin ünvanı ile cari olduğuna emin olun.";
                        }

                        if (iResult.ErrorMessage == null)
                        {
                            // MainTotal stays in the main currency, and Total is expressed in the
                            // customer's currency. For example, 3200 at rate 32 gives a Total of
                            // 100.
                            document.MainTotal = tSubTotal;
                            document.Total = tSubTotal / document.Currency.Para_Birimi_Kur;
                            // A document already holding this GUID, invoice number and customer
                            // blocks a second import.
                            var txCount = Dao.Count<TBL_EVRAK>(r =>
                                r.EFatura_Guid != null
                                && r.EFatura_Fatura_Numarasi == invoice.FaturaNo
                                && r.EFatura_Guid == importEInvoiceQuery.Invoice.UniqueId
                                && r.Cari_Id == customer.Id
                            );
                            if (txCount <= 0)
                            {
                                // One QSafeRegister entry goes to the save, with the customer's Id
                                // as Kasa_Id and the full tSubTotal as Tutar.
                                var result = EVRAK.Save(sProducts, document, new List<QSafeRegister>() {
                                   new QSafeRegister()
                                   {
                                        Kasa_Id = customer.Id, Name = Resources.Ekran_MultiplePay_Cari,
                                        Date = invoice.FaturaTarih, Payment_Type = 1, Tutar = tSubTotal
                                   }
                                }, false, null);

                                if (!result.Basarili)
                                {
                                    iResult.ErrorMessage = result.Mesaj ?? "İşlem başarısız.";
                                }
                                else
                                {
                                    // The saved document is reloaded by the returned Evrak_Id and
                                    // stamped with the e-invoice number, GUID, approving user,
                                    // time and terminal, then committed.
                                    var evrak = Dao
                                        .Query<TBL_EVRAK>(r => r.Id == result.Evrak_Id)
                                        .FirstOrDefault();
                                    if (evrak != null)
                                    {
                                        evrak.EFatura_Fatura_Numarasi = invoice.FaturaNo;
                                        evrak.EFatura_Guid = invoice.UniqueId;
                                        evrak.EFatura_Onay_Kullanici_Id = AppServices.CurrentLoggedInUser.Id;
                                        evrak.EFatura_Onay_Tarih = DateTime.Now;
                                        evrak.EFatura_Onay_Terminal = LocalSettings.Terminal.TerminalId;
                                        evrak.EFatura_Turu = (int)EInvoicePrintType.EFatura;
                                        ws.Refresh(evrak);
                                        ws.CommitChanges();
                                        // Outgoing invoices with an empty CevapDurumu use
                                        // IHTAR_FATURASI and other outgoing ones use
                                        // IADE_FATURASI; incoming invoices always use
                                        // IADE_FATURASI.
                                        FaturaDurumuSorgula(new QEFaturaDurumuSorgula
                                        {
                                            EInvoicePrintType = importEInvoiceQuery.GidenFaturalar ? (importEInvoiceQuery.Invoice.CevapDurumu == "" ? EInvoicePrintType.IHTAR_FATURASI : EInvoicePrintType.IADE_FATURASI) : EInvoicePrintType.IADE_FATURASI,
                                            Evrak_Id = evrak.Id
                                        });

                                        // InvoiceDetail takes the stored number and date before it
                                        // is saved. If saving it fails, the document stays saved
                                        // and only the message reports the failure.
                                        if (importEInvoiceQuery.InvoiceDetail != null)
                                        {
                                            importEInvoiceQuery.InvoiceDetail.InvoiceNumber = evrak.Fatura_No;
                                            importEInvoiceQuery.InvoiceDetail.InvoiceDate = evrak.Evrak_Tarih;
                                            if (!EVRAK.EvrakBilgiDuzenle(result.Evrak_Id, importEInvoiceQuery.InvoiceDetail).Basarili)
                                            {
                                                iResult.ErrorMessage = "Evrak işlendi. Evrak Bilgi ekranı kayıt edilemedi.";
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                iResult.ErrorMessage =
                                    "Önceden işlenen evrak tekrar işlenemez. Koşul : Cari,Fatura Numarasi,Toplam Tutar";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception's message reaches the caller; the full exception is written
                // to the log under the ImportEInvoice tag.
                Logger.WriteLog(ex, "ImportEInvoice");
                iResult.ErrorMessage = ex.Message;
            }
            return iResult;
        }
    }
}
