/*
 * Sends an issued e-invoice to the customer by email, fetches incoming or outgoing e-invoices and
 * matches their lines to local products, and passes supplier product mapping and alias lookups on
 * to other services. SendEInvoiceEmail loads the document and its customer, downloads the invoice
 * file with retries, fills an email template and sends the copied file as an attachment through
 * the email add-on. GetEInvoice pulls invoices from the add-on, marks those already recorded, adds
 * a rounding line where needed and fills each line with the matched product's code, unit, unit
 * factor, currency rate and cost. Both methods report failures through an error message rather
 * than by throwing.
 */
using Welroria.Business.Data;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Welroria.Modules.EInvoiceModule.Properties;
using File = System.IO.File;
using Resources = Welroria.Localization.Properties.Resources;

namespace Welroria.Modules.EInvoiceModule
{
    public partial class EInvoiceModule : IEInvoiceOperationModule
    {

        public REInvoiceEmailSend SendEInvoiceEmail(QEInvoiceEmailSendQuery eInvoiceEmailSendQuery)
        {
            var result = new REInvoiceEmailSend { ErrorMessage = null };
            try
            {
                // Goes on when the user has update rights on e-invoice management or when the
                // query is flagged as a system call; otherwise only the permission error is
                // returned.
                if (PermissionService.EFaturaYonetim.Value.Guncelle || eInvoiceEmailSendQuery.System)
                {
                    TBL_EVRAK EvrakBilgi = Dao.Query<TBL_EVRAK>(r => r.Id == eInvoiceEmailSendQuery.DocumentId).FirstOrDefault();
                    if (EvrakBilgi != null)
                    {
                        // A document with no customer id is treated the same as a customer that
                        // cannot be found.
                        TBL_CARI CariBilgi = EvrakBilgi.Cari_Id != null ? Dao.Query<TBL_CARI>(r => r.Id == EvrakBilgi.Cari_Id).FirstOrDefault() : null;
                        if (CariBilgi != null)
                        {
                            // Checks run in order: a customer email address first, then an
                            // e-invoice GUID. A document that was never sent as an e-invoice has
                            // no GUID and cannot be mailed.
                            if (CariBilgi.Email == null || CariBilgi.Email.Length == 0)
                            {
                                result.ErrorMessage = "Cari kartında mail adresi bulunmamaktadır. Cari kartına mail adresini yazın ve tekrar deneyin.";
                            }
                            else if (EvrakBilgi.EFatura_Guid == null || EvrakBilgi.EFatura_Guid.Length == 0)
                            {
                                result.ErrorMessage = "e-Fatura gönderilmemiş. e-Fatura gönderilmemiş faturalar mail olarak gönderilemez.";
                            }
                            else
                            {
                                // Credentials are chosen from the customer's invoice type, cast to
                                // EInvoicePrintType.
                                QEInvoiceAuth auth = GetAuth((EInvoicePrintType)CariBilgi.Fatura_Tipi);
                                RGetEInvoiceHtmlResponse invoiceHtmlResponse = new RGetEInvoiceHtmlResponse { Successful = false };
                                // Counts failed downloads. The loop makes at most five calls with
                                // four one-second pauses: the fifth failure takes counter to 5,
                                // which is past 4, so the loop stops without sleeping.
                                int counter = 0;
                                while (!invoiceHtmlResponse.Successful)
                                {
                                    // Producer-receipt documents use the e-archive scenario and
                                    // all others the e-invoice scenario. E-archive documents are
                                    // requested as HTML and the rest as XML.
                                    invoiceHtmlResponse = GetEInvoiceHtml(new QEInvoiceDetailQuery
                                    {
                                        FaturaSenaryo =
                                            EvrakBilgi.Evrak_Tipi == (int)EVRAK_TURLERI.MUSTAHSIL
                                                ? EEInvoiceSenaryoType.EARSIVFATURA
                                                : EEInvoiceSenaryoType.EINVOICE,
                                        DocumentId = EvrakBilgi.Id,
                                        InvoiceAuth = auth,
                                        InvoicePrintType = EvrakBilgi.EFatura_Turu == (int)EInvoicePrintType.EArsiv ? EInvoicePrintType.HTML : EInvoicePrintType.XML,
                                        UniqueId = EvrakBilgi.EFatura_Guid
                                    });

                                    if (!invoiceHtmlResponse.Successful)
                                    {
                                        counter++;

                                        // Once this limit is reached, invoiceHtmlResponse stays
                                        // unsuccessful and its error message becomes the result
                                        // further down.
                                        if (counter > 4)
                                            break;

                                        System.Threading.Thread.Sleep(1000);
                                    }
                                }

                                if (invoiceHtmlResponse.Successful)
                                {
                                    if (AddonService.EmailService != null)
                                    {
                                        // The username, password and mail server must all be
                                        // non-empty. A missing one stops the send before any file
                                        // is copied.
                                        if (AppServices.ParametreService.EmailKullaniciAdi.Length == 0 || AppServices.ParametreService.EmailKullaniciSifre.Length == 0 || AppServices.ParametreService.EmailMailSunucu.Length == 0)
                                        {
                                            result.ErrorMessage = "Lütfen e-mail ayarlarını yapılandırın. Ayarlar --> Parametreler --> Email Parametrelerinden gerekli ayarlamayı yapabilirsiniz.";
                                        }
                                        else
                                        {
                                            // The template's placeholders are filled from the
                                            // customer title, invoice type label, document date as
                                            // dd.MM.yyyy, e-invoice number and the active branch's
                                            // title.
                                            string bodyMessage = Resource1.e_FaturaMail;

                                            // Only the EFatura type is labelled e-Fatura; every
                                            // other type, e-archive included, is labelled e-Arşiv.
                                            // The same label goes into the subject line.
                                            string faturaTuru = EvrakBilgi.EFatura_Turu == (int)EInvoicePrintType.EFatura
                                                ? "e-Fatura"
                                                : "e-Arşiv";
                                            bodyMessage = bodyMessage.Replace("[Unvan]", CariBilgi.Unvan)
                                            .Replace("[FaturaTuru]", faturaTuru)
                                            .Replace("[FaturaTarih]", EvrakBilgi.Evrak_Tarih.ToString("dd.MM.yyyy"))
                                            .Replace("[FaturaNo]", EvrakBilgi.EFatura_Fatura_Numarasi)
                                            .Replace("[SirketUnvan]", AppServices.AktifSube.Unvan);

                                            // The attachment is a copy of the downloaded file
                                            // renamed after the e-invoice number, so invoice 123
                                            // is sent as 123.html. Any older file at that path is
                                            // deleted first, because the two-argument File.Copy
                                            // throws when the target exists.
                                            string path = invoiceHtmlResponse.File.Replace("fatura.html", EvrakBilgi.EFatura_Fatura_Numarasi + ".html");
                                            if (File.Exists(path))
                                            {
                                                File.Delete(path);
                                            }
                                            File.Copy(invoiceHtmlResponse.File, path);

                                            // The manager copy addresses are a semicolon-separated
                                            // setting sent as BCC. When that setting is empty, no
                                            // copies are sent.
                                            List<string> copyEmails = AppServices.ParametreService.OtomatikYoneticiEmail != null && AppServices.ParametreService.OtomatikYoneticiEmail.Length > 0 ? AppServices.ParametreService.OtomatikYoneticiEmail.Split(';').ToList() : new List<string>();

                                            // The customer's Email field may also hold several
                                            // addresses separated by semicolons, and each one
                                            // becomes a recipient.
                                            var emailSendResponse = AddonService.EmailService.SendEmail(new QSendEmailQuery
                                            {
                                                Attachments = new List<string> { path },
                                                BCC = copyEmails,
                                                Address = CariBilgi.Email.Split(';').ToList(),
                                                EmailAccount = new QSendEmailAccount
                                                {
                                                    Password = AppServices.ParametreService.EmailKullaniciSifre,
                                                    SSLAktif = AppServices.ParametreService.EmailSSLAktif,
                                                    SmtpMailServer = AppServices.ParametreService.EmailMailSunucu,
                                                    SmtpPort = AppServices.ParametreService.EmailMailPort,
                                                    UserName = AppServices.ParametreService.EmailKullaniciAdi
                                                },
                                                Message = bodyMessage,
                                                Subject = string.Format("{0} numaralı {1} faturanız", EvrakBilgi.EFatura_Fatura_Numarasi, faturaTuru)
                                            });
                                            // A successful send leaves ErrorMessage null, and
                                            // callers read that as success.
                                            if (!emailSendResponse.Successful)
                                            {
                                                result.ErrorMessage = emailSendResponse.ErrorMessage;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        result.ErrorMessage = "E-mail servisi yüklü değil.";
                                    }
                                }
                                else
                                {
                                    result.ErrorMessage = invoiceHtmlResponse.ErrorMessage;
                                }
                            }
                        }
                        else
                        {
                            result.ErrorMessage = "Cari tespit edilemedi.";
                        }
                    }
                    else
                    {
                        result.ErrorMessage = "Evrak tespit edilemedi.";
                    }
                }
                else
                {
                    result.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception errorMessage)
            {
                // Any exception is logged and its message returned, so callers get a result
                // instead of an exception.
                Logger.WriteLog(errorMessage, "SendEInvoiceEmail", "", true);
                result.ErrorMessage = errorMessage.Message;
            }

            return result;
        }

        /// <summary>
        /// Left-pads a numeric invoice number with zeros to nine digits. For example, "123" parses
        /// to 123, which has 3 digits, so six zeros are added and the result is "000000123". Input
        /// that is not an int, or already has nine or more digits, comes back unchanged. The
        /// padding count comes from the parsed number's digits, not from the string's length.
        /// </summary>
        public static string GetInvoiceNo(string invoiceno)
        {
            int number = 0;
            if (int.TryParse(invoiceno, out number))
            {
                int length = number.ToString().Length;
                if (length != 9)
                {
                    for (int i = 0; i < 9 - length; i++)
                    {
                        invoiceno = invoiceno.Insert(0, "0");
                    }
                }
            }
            return invoiceno;
        }


        #region GetEInvoice
        public RGetInovice GetEInvoice(QGetEInvoiceQuery getInvoiceQuery)
        {

            // Any credentials supplied by the caller are replaced with the XML credentials.
            getInvoiceQuery.Auth = GetAuth(EInvoicePrintType.XML);

            // The wait dialog is opened before the try block and closed in finally, so it is
            // closed on success and on failure.
            Wait.Show();

            RGetInovice result = null;
            try
            {
                Wait.Message = "e-Faturalar getiriliyor.";

                result = AddonService.EInvoiceModule.GetEInvoice(getInvoiceQuery);

                Wait.Message = "Tedarikçi ile eşleştirilmiş ürünler kontrol ediliyor...";

                // An unsuccessful add-on result is returned exactly as it came back, with no
                // product matching.
                if (result.Successful)
                {
                    var invoices = result.Invoices;

                    // When a tax number is given, only invoices whose sender tax number equals it
                    // are kept.
                    if (getInvoiceQuery.AliciVergiNumarasi != null && getInvoiceQuery.AliciVergiNumarasi.Length > 0)
                    {
                        invoices = invoices.Where(a => a.GonderenVKN == getInvoiceQuery.AliciVergiNumarasi).ToList();
                    }


                    Wait.Message = "Para birimler isteniyor...";
                    // Currencies and units are loaded once and reused for every invoice and line
                    // instead of being queried per line.
                    var kayitliParaBirimiler = Dao.Query<TBL_PARA_BIRIMI>(r => r.Id > 0).ToList();

                    var birimler = Dao.Query<TBL_URUN_BIRIM>(a => a.Id > 0).ToList();

                    foreach (var item in invoices)
                    {
                        // Resolves the sender to a local customer by tax number. The value is 0
                        // when no customer matches, so supplier mappings for that sender find
                        // nothing.
                        int Cari_Id = Dao.Select((TBL_CARI r) => r.Id, r => r.VergiNumarasi == item.GonderenVKN).FirstOrDefault();

                        var faturaNumarasi = GetInvoiceNumber(item.FaturaNo);
                        // An invoice counts as processed when a document has the same GUID and
                        // either the same e-invoice number or the same converted invoice number.
                        item.Islendi = Dao.Count<TBL_EVRAK>(r => r.EFatura_Guid == item.UniqueId && (r.EFatura_Fatura_Numarasi == item.FaturaNo || r.Fatura_No == faturaNumarasi)) > 0;
                        // A positive rounding amount is added to the total and also added as its
                        // own line, so the lines add up to the total. For example, a total of 100
                        // with rounding of 0.02 becomes 100.02 plus a 0.02 line with no tax. That
                        // line uses the lowest-id unit and the main currency at rate 1.
                        if (item.Yuvarlama > 0)
                        {
                            item.FaturaToplam = item.FaturaToplam + item.Yuvarlama;
                            item.Urunler.Add(new QGetEInvoiceProduct
                            {
                                FaturaDovizKuru = 1,
                                AnaBirim = birimler.OrderBy(a => a.Id).Select(a => a.BirimAdi).FirstOrDefault(),
                                Doviz = kayitliParaBirimiler.Where(a => a.AnaParaBirimi).Select(a => a.ParaBirimAdi).FirstOrDefault(),
                                AnaBirimMiktar = 1,
                                EvrakMiktar = 1,
                                KDV = 0,
                                Kur = 1,
                                UrunAdi = "Yuvarlama",
                                VergiliFiyat = item.Yuvarlama,
                                VergisizFiyat = item.Yuvarlama,
                                VergisizFiyatDoviz = item.Yuvarlama,
                                VergisizKartMaliyetiDoviz = 0
                            });
                        }

                        if (item.Urunler != null)
                        {
                            foreach (var detail in item.Urunler)
                            {
                                #region Eşleme yapılmış mı?

                                // For outgoing invoices, the line code is looked up as a stock
                                // code. Otherwise the supplier mapping for this sender is used,
                                // matched on the product name when the supplier code is empty. An
                                // id of 0 means no match.
                                var urunid = getInvoiceQuery.GidenFaturalar ?
                                    Dao.Select((TBL_URUN a) => a.Id, a => a.StokKod == detail.TedarikciUrunKodu).FirstOrDefault() :
                                    Dao.Select((TBL_URUN_TEDARIKCI_ESLESTIRME r) => r.Urun_Id, r => (detail.TedarikciUrunKodu == null || detail.TedarikciUrunKodu.Length == 0 ? detail.UrunAdi == r.Tedarikci_Urun_Kodu : r.Tedarikci_Urun_Kodu == detail.TedarikciUrunKodu) && r.Cari_Id == Cari_Id).FirstOrDefault();
                                if (urunid == 0)
                                {
                                    // Fallback order: the product's own barcode or stock code,
                                    // then the extra barcodes table. Empty barcodes are never
                                    // matched.
                                    urunid = Dao.Select((TBL_URUN a) => a.Id, a => (a.Barkod != null && a.Barkod.Length > 0 && a.Barkod == detail.TedarikciUrunKodu) || a.StokKod == detail.TedarikciUrunKodu).FirstOrDefault();
                                    if (urunid == 0)
                                    {
                                        urunid = Dao.Select((TBL_URUN_BARKOD a) => a.Urun_Id, a => a.Barkod != null && a.Barkod.Length > 0 && a.Barkod == detail.TedarikciUrunKodu).FirstOrDefault();
                                    }
                                }

                                #endregion

                                if (urunid > 0)
                                {
                                    // The purchase price is the net price when it is positive.
                                    // Otherwise the gross price is divided by 1 plus the tax rate
                                    // over 100.
                                    var urun = Dao.Select((TBL_URUN r) => new QProductInfoBasic
                                    {
                                        KDV = r.Alis_KDV,
                                        UrunAdi = r.UrunAdi,
                                        Birim_Id = r.Birim_Id,
                                        AlisFiyat = r.NetAlisFiyat > 0 ? r.NetAlisFiyat : r.Alis_Fiyat / (1 + (r.Alis_KDV / 100)),
                                        StokKod = r.StokKod,
                                        DovizCinsi_Id = r.Para_Birimi_Id
                                    }, r => r.Id == urunid).FirstOrDefault();


                                    if (urun != null)
                                    {
                                        string stokKod = urun.StokKod;

                                        // Only products with a non-empty stock code are applied to
                                        // the line. Other matches leave the line as received.
                                        if (stokKod != null && stokKod != "")
                                        {
                                            var paraBrm = kayitliParaBirimiler.Where(r => r.Id == urun.DovizCinsi_Id).FirstOrDefault();
                                            if (paraBrm != null)
                                            {
                                                detail.KayitliDoviz = paraBrm.ParaBirimSembol;
                                                detail.KayitliDovizKur = paraBrm.Kur;
                                            }

                                            // Rate rules apply in order: the invoice-level rate
                                            // fills a zero line rate; then the line's document
                                            // currency rate is used if the product's currency
                                            // symbol equals the line currency. Last, a product
                                            // priced in the main currency always gets rate 1,
                                            // overriding both earlier rules.
                                            if (item.FaturaKur > 0 && detail.Kur == 0)
                                            {
                                                detail.Kur = item.FaturaKur;
                                            }

                                            if (detail.Kur == 0 && paraBrm != null && paraBrm.ParaBirimSembol == detail.Doviz)
                                            {
                                                detail.Kur = detail.FaturaDovizKuru;
                                            }

                                            if (paraBrm != null && paraBrm.AnaParaBirimi)
                                            {
                                                detail.Kur = 1;
                                            }

                                            detail.AnaBirim = birimler.Where(s => s.Id == urun.Birim_Id).Select(a => a.BirimAdi).FirstOrDefault();
                                            // The base-unit quantity is the denominator of the
                                            // product's unit record whose second unit is its base
                                            // unit. It defaults to 1 when no record exists.
                                            detail.AnaBirimMiktar = Dao.Select((TBL_URUN_BIRIM_KAYITLARI a) => a.Payda, a => a.Urun_Id == urunid && a.Birim2_Id == urun.Birim_Id).FirstOrDefault();
                                            if (detail.AnaBirimMiktar == 0)
                                                detail.AnaBirimMiktar = 1;

                                            // Converts the invoice's unit name, matched on either
                                            // the e-invoice or the local unit name, to the local
                                            // unit name. An unknown unit keeps its invoice name.
                                            detail.EvrakBirim = birimler.Where(a => a.EFatura_BirimAdi == detail.EvrakBirim || a.BirimAdi == detail.EvrakBirim).Select(a => a.BirimAdi).FirstOrDefault() ?? detail.EvrakBirim;

                                            detail.UrunKodu = stokKod;
                                            // Dividing by 100.0 makes this floating-point
                                            // division. For example, AlisFiyat 118 with KDV 18
                                            // gives 118 / 1.18 = 100.
                                            detail.VergisizKartMaliyetiDoviz = urun.AlisFiyat / (1 + urun.KDV / 100.0);
                                            detail.EslesmisUrunAdi = urun.UrunAdi;
                                        }
                                    }
                                }

                                // Unmatched lines also get a quantity of 1, so later conversions
                                // never multiply by zero.
                                if (detail.AnaBirimMiktar == 0)
                                    detail.AnaBirimMiktar = 1;
                            }
                        }
                    }
                    // Writes back the list filtered by tax number, with every line change applied.
                    result.Invoices = invoices;
                }
            }
            catch (Exception ex)
            {
                // An exception throws away any partial result and returns only the message.
                result = new RGetInovice { ErrorMessage = ex.Message };
            }
            finally
            {
                Wait.Close();
            }

            return result;
        }
        #endregion GetEInvoice

        public REFaturaTedarikciUrunEslestir TedarikciUrunEslestir(QEFaturaTedarikciUrunEslestir faturaTedarikciUrunEslestir)
        {
            // Passes the mapping request unchanged to the customer module's supplier product
            // mapping.
            return CARILER.TedarikciUrunEslestir(faturaTedarikciUrunEslestir);
        }

        public RCariAliasGetir CariAliasGetir(QCariAliasGetir cariAliasGetir)
        {
            // Looks up the tax number's alias details through SelfService. Exceptions are logged
            // and their message goes to HataMesaj.
            RCariAliasGetir result = new RCariAliasGetir();
            result.HataMesaj = null;
            try
            {
                var aliasInfo = SelfService.CariAliasSorgula(cariAliasGetir.VKN);
                if (aliasInfo != null)
                {
                    result.CariBilgi = aliasInfo;
                }
                else
                {
                    result.HataMesaj = aliasInfo.CariUnvan;
                }

            }
            catch (Exception errorMessage)
            {
                Logger.WriteLog(errorMessage, "CariAliasGetir", "", true);
                result.HataMesaj = errorMessage.Message;
            }
            return result;
        }
    }
}
