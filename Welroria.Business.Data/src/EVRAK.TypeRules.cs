/*
 * Decides, per document type, which processing steps run (tax, safe postings, serial tracking,
 * invoice information, customer balance, transfer handling), and updates stored documents: listing
 * ids by date, setting print status, attaching register payment details to customer movements,
 * cancelling documents left suspended on the register, locking, and recording restaurant partial
 * payments. The type checks are pure lookups, some gated by parameters on
 * AppServices.ParametreService. The write methods read through Dao, stage each change with Refresh
 * or Delete on a workspace, and return the result of CommitChanges. Most of them use a fresh
 * workspace from WorkspaceFactory; StatusTaxPrinting uses the shared AppServices.Workspace.
 */
using Welroria.Business.Convert;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using Welroria.Business.Data.Dapper;
using System.IO;
using System.ServiceModel;
using Newtonsoft.Json;


namespace Welroria.Business.Data
{
    public partial class EVRAK
    {
        /// <summary>
        /// Maps a document type to the type used for its customer-side document: CashierSales
        /// becomes Sales, and every other type, including Sales itself, comes back unchanged.
        /// </summary>
        public static EVRAK_TURLERI SelectCustomerDocument(EVRAK_TURLERI DocumentType)
        {
            switch (DocumentType)
            {
                case EVRAK_TURLERI.CashierSales:
                    return EVRAK_TURLERI.Sales;
                default:
                    return DocumentType;
            }
        }

        /// <summary>
        /// Decides whether the tax step runs for a document. A return always yields false, whatever
        /// the type. Invoices follow the IrsaliyeIslemKasaCalistir parameter, and otherwise only
        /// CashierSales, CashierInvoices and Sales yield true. Example: TaxRun(Sales, true) is
        /// false and TaxRun(Sales) is true.
        /// </summary>
        public static bool TaxRun(EVRAK_TURLERI DocumentType, bool returnDocument = false)
        {
            // The return flag is checked first, so it overrides even the Invoices parameter.
            if (returnDocument) return false;
            if (DocumentType == EVRAK_TURLERI.Invoices)
                return AppServices.ParametreService.IrsaliyeIslemKasaCalistir;
            return DocumentType == EVRAK_TURLERI.CashierSales ||
                    DocumentType == EVRAK_TURLERI.CashierInvoices ||
                    DocumentType == EVRAK_TURLERI.Sales
                    ;
        }
        /// <summary>
        /// Decides whether a document type posts safe lines. Invoices follow the same
        /// IrsaliyeIslemKasaCalistir parameter as TaxRun, and all other types are answered from a
        /// fixed list. CashierInvoices is in TaxRun's list but not in this one, so it yields false
        /// here.
        /// </summary>
        public static bool SafeRun(EVRAK_TURLERI DocumentType)
        {
            if (DocumentType == EVRAK_TURLERI.Invoices)
                return AppServices.ParametreService.IrsaliyeIslemKasaCalistir;
            // Safe transfers (16, which the callers of this check leave out by number), opening
            // balances (10) and cheque/note payments and collections (28, 29: their totals come
            // from the cash lines, as for 3, 4 and 25) post their cash lines too.
            return DocumentType == EVRAK_TURLERI.KasaTransfer || DocumentType == EVRAK_TURLERI.Devir ||
                    DocumentType == EVRAK_TURLERI.CekSenetOdeme || DocumentType == EVRAK_TURLERI.CekSenetTahsilat ||
                    DocumentType == EVRAK_TURLERI.RestaurantOrders ||
                    DocumentType == EVRAK_TURLERI.PurchaseReturn ||
                    DocumentType == EVRAK_TURLERI.SalesReturn ||
                     DocumentType == EVRAK_TURLERI.Purchases ||
                    DocumentType == EVRAK_TURLERI.Sales ||
                    DocumentType == EVRAK_TURLERI.CashierSales ||
                    DocumentType == EVRAK_TURLERI.Payments ||
                    DocumentType == EVRAK_TURLERI.PaymentsAndReceipts ||
                    DocumentType == EVRAK_TURLERI.Receipts ||
                    DocumentType == EVRAK_TURLERI.CustomerTemporaryStorage ||
                    DocumentType == EVRAK_TURLERI.CustomerTradeOrder ||
                    DocumentType == EVRAK_TURLERI.KilitliSiparis ||
                    DocumentType == EVRAK_TURLERI.CreditCardPayment ||
                    DocumentType == EVRAK_TURLERI.SalesAndCustomer
                    ;

        }
        /// <summary>
        /// Fixed list of types for which serial tracking runs. No parameter affects it, so Invoices
        /// always yields true here, unlike in TaxRun and SafeRun.
        /// </summary>
        public static bool SerialTrackingRun(EVRAK_TURLERI DocumentType)
        {
            return DocumentType == EVRAK_TURLERI.Purchases ||
                DocumentType == EVRAK_TURLERI.SalesDispatch ||
                DocumentType == EVRAK_TURLERI.Invoices ||
                DocumentType == EVRAK_TURLERI.Sales ||
                DocumentType == EVRAK_TURLERI.CashierSales ||
                DocumentType == EVRAK_TURLERI.TechnicalService ||
                DocumentType == EVRAK_TURLERI.SuppliersTemporaryStorage;

        }
        /// <summary>
        /// Decides whether invoice information is used for the document. When
        /// IrsaliyeEvrakBilgiGetir is false, Invoices are turned off. When it is true, Invoices
        /// fall through to the list below, which contains them and so yields true.
        /// </summary>
        public static bool InvoiceRun(EVRAK_TURLERI DocumentType)
        {
            // The parameter only gates Invoices; it never enables a type that is missing from the
            // list.
            if (DocumentType == EVRAK_TURLERI.Invoices && !AppServices.ParametreService.IrsaliyeEvrakBilgiGetir)
            {
                return false;
            }

            if (
                    DocumentType == EVRAK_TURLERI.RestaurantOrders ||
                    DocumentType == EVRAK_TURLERI.SuppliesReturn ||
                    DocumentType == EVRAK_TURLERI.InsuranceReceipts ||
                    DocumentType == EVRAK_TURLERI.Sales ||
                    DocumentType == EVRAK_TURLERI.SalesDispatch ||
                    DocumentType == EVRAK_TURLERI.ServiceDocument ||
                    DocumentType == EVRAK_TURLERI.Purchases ||
                    DocumentType == EVRAK_TURLERI.CashierOffers ||
                    DocumentType == EVRAK_TURLERI.Invoices ||
                    DocumentType == EVRAK_TURLERI.TechnicalService ||
                    DocumentType == EVRAK_TURLERI.ServiceReceipt
               )
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Decides whether the document posts to the customer balance. Invoices and SalesDispatch
        /// follow IrsaliyeIslemCariCalistir. All other types come from a fixed list that includes
        /// every type VirmanEvraki accepts, plus sales, purchases, their returns, payments,
        /// receipts and cheque/note movements.
        /// </summary>
        public static bool CustomerBalanceRun(EVRAK_TURLERI DocumentType)
        {
            if (DocumentType == EVRAK_TURLERI.Invoices || DocumentType == EVRAK_TURLERI.SalesDispatch)
            {
                return AppServices.ParametreService.IrsaliyeIslemCariCalistir;
            }
            if (
                   DocumentType == EVRAK_TURLERI.VirmanDekontu ||
                   DocumentType == EVRAK_TURLERI.CashierSales ||
                   DocumentType == EVRAK_TURLERI.Sales ||
                   DocumentType == EVRAK_TURLERI.Purchases ||
                   DocumentType == EVRAK_TURLERI.InterAccountVirmanDekontu ||
                   DocumentType == EVRAK_TURLERI.KrediKartiIleOdeme || DocumentType == EVRAK_TURLERI.BankaGelenTahsilat ||
                   DocumentType == EVRAK_TURLERI.BankaGidenOdeme || DocumentType == EVRAK_TURLERI.KrediKartinaOdeme ||
                   DocumentType == EVRAK_TURLERI.Payments ||
                   DocumentType == EVRAK_TURLERI.CreditCardPayment ||
                   DocumentType == EVRAK_TURLERI.Receipts ||
                   DocumentType == EVRAK_TURLERI.CekSenetOdeme || DocumentType == EVRAK_TURLERI.CekSenetTahsilat ||
                   DocumentType == EVRAK_TURLERI.SalesReturn ||
                   DocumentType == EVRAK_TURLERI.PurchaseReturn ||
                   DocumentType == EVRAK_TURLERI.PersonalOperation ||
                   DocumentType == EVRAK_TURLERI.RestaurantOrders ||
                   DocumentType == EVRAK_TURLERI.SalesAndCustomer ||
                   DocumentType == EVRAK_TURLERI.KilitliSiparis ||
                   DocumentType == EVRAK_TURLERI.EmployeePayment ||
                   DocumentType == EVRAK_TURLERI.EmployeeCollection
                   )
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// True for transfer dockets and for the bank, credit card, personal and employee
        /// movements. Each of these types also yields true from CustomerBalanceRun.
        /// </summary>
        public static bool VirmanEvraki(EVRAK_TURLERI DocumentType)
        {
            if (DocumentType == EVRAK_TURLERI.VirmanDekontu ||
                DocumentType == EVRAK_TURLERI.InterAccountVirmanDekontu ||
                DocumentType == EVRAK_TURLERI.KrediKartiIleOdeme || DocumentType == EVRAK_TURLERI.BankaGelenTahsilat ||
                DocumentType == EVRAK_TURLERI.BankaGidenOdeme || DocumentType == EVRAK_TURLERI.KrediKartinaOdeme ||
                DocumentType == EVRAK_TURLERI.PersonalOperation ||
                DocumentType == EVRAK_TURLERI.EmployeePayment ||
                DocumentType == EVRAK_TURLERI.EmployeeCollection)
                return true;

            return false;
        }
        /// <summary>
        /// Returns the ids of documents whose Kayit_Tarih lies strictly between the two dates. Both
        /// bounds are exclusive, so a record stamped exactly at firstDate or secondDate is left
        /// out, and equal dates give an empty list.
        /// </summary>
        public static List<int> DocumentsId(DateTime firstDate, DateTime secondDate)
        {
            return Dao.Query<TBL_EVRAK>(x => x.Kayit_Tarih > firstDate && x.Kayit_Tarih < secondDate).Select(x => { return x.Id; }).ToList();
        }
        /// <summary>
        /// Marks a document as printed by the register: it sets Yazdir to 1, sets Aktif and stamps
        /// the receipt and Z numbers into the descriptions. Returns false when no document has the
        /// id, and otherwise the commit result.
        /// </summary>
        public static bool StatusTaxPrinting(int documentId, string FisNo = null, string ZNo = null)
        {
            TBL_EVRAK lDocument = Dao.Query<TBL_EVRAK>(x => x.Id == documentId).FirstOrDefault();
            if (lDocument is not null)
            {
                lDocument.Yazdir = 1;
                lDocument.Aktif = true;
                // Null leaves the description unchanged, but an empty string still overwrites
                // Aciklama2, leaving only the label "Fiş No : ".
                if (FisNo != null)
                {
                    lDocument.Aciklama2 = "Fiş No : " + FisNo;
                }
                if (ZNo != null)
                {
                    lDocument.Aciklama = "Z No : " + ZNo;
                }
                // Staged on the shared AppServices.Workspace rather than on a fresh one from
                // WorkspaceFactory, unlike the other write methods here.
                AppServices.Workspace.Refresh(lDocument);
                return AppServices.Workspace.CommitChanges();
            }
            return false;
        }
        /// <summary>
        /// Attaches register payment details to the document's customer movements. For each payment
        /// that has a bank name, it takes the first movement whose Ana_Alacak equals the payment
        /// total at two decimals. It then sets that movement's description and safe from the safe
        /// whose name matches the bank name. Returns the commit result.
        /// </summary>
        public static bool YazarkasaOdemeBilgi(int documentId, List<ProcessPaymentInfo> odemeler, List<TBL_KASA> Kasalar)
        {
            IWorkspace workspace = WorkspaceFactory.Create();
            // Loaded once. Each matched movement is removed from this list, so two payments with
            // the same amount land on two different movements.
            var Corporate = Dao.Query<TBL_CARI_HESAP_HAREKET>(a => a.Evrak_Id == documentId).ToList();
            foreach (var odeme in odemeler)
            {
                // Payments without a bank name are skipped and change nothing.
                if (odeme.Banka_Adi!=null)
                {
                    // Both sides are rounded to two decimals, so 49.999 and 50.001 both become
                    // 50.00 and match each other.
                    var Hareket = Corporate.Where(r => Math.Round(r.Ana_Alacak, 2) == Math.Round(odeme.Toplam_Tutar, 2)).FirstOrDefault();
                    if (Hareket is not null)
                    {
                        // Names are compared after removing "¸" and trailing NUL characters,
                        // passing them through Translate.ToEnglish and upper-casing. Differences
                        // in case or in those characters therefore don't prevent a match.
                        var KasaKodu = Kasalar.Where(a => Translate.ToEnglish(a.KasaAdi.Replace("¸", "").TrimEnd('\0')).ToUpper() == Translate.ToEnglish(odeme.Banka_Adi.Replace("¸", "").TrimEnd('\0')).ToUpper()).FirstOrDefault();
                        if (KasaKodu is not null)
                        {
                            if (odeme.Aciklama == null) odeme.Aciklama = "";
                            // The approval code is appended as "OKOD:<code>|". Example: an empty
                            // description and code 123456 give "OKOD:123456|".
                            if (odeme.OnayKodu != null && odeme.OnayKodu.Length > 0)
                                odeme.Aciklama += "OKOD:" + odeme.OnayKodu + "|";
                            Hareket.Aciklama = odeme.Aciklama;
                            Hareket.Kasa_Id = KasaKodu.Id;
                        }
                        else
                        {
                            // Without a matching safe, the movement keeps its Kasa_Id and only
                            // receives the normalized bank name as its description.
                            Hareket.Aciklama = Translate.ToEnglish(odeme.Banka_Adi.Replace("¸", "").TrimEnd('\0')).ToUpper();
                        }

                        if (odeme.Aciklama is not null && odeme.Aciklama.Length > 100)
                        {
                            odeme.Aciklama = odeme.Aciklama.Substring(0, 100);
                        }



                        // Staged only; nothing is saved until the single CommitChanges at the end
                        // covers all payments together.
                        workspace.Refresh(Hareket);
                        Corporate.Remove(Hareket);
                    }
                }
            }



            return workspace.CommitChanges();
        }
        /// <summary>
        /// Sets Yazdir to 3 on the document and commits it through a fresh workspace. Returns false
        /// when the id is not found.
        /// </summary>
        public static bool StatusDocumentPrinting(int documentId)
        {
            TBL_EVRAK lDocument = Dao.Query<TBL_EVRAK>(x => x.Id == documentId).FirstOrDefault();
            if (lDocument is not null)
            {
                lDocument.Yazdir = 3;
                var workspace = WorkspaceFactory.Create();
                workspace.Refresh(lDocument);
                return workspace.CommitChanges();
            }
            return false;
        }
        /// <summary>
        /// Turns documents left suspended on this terminal (Yazdir 4) into TaxCancel documents and
        /// deletes their customer movements and product movement summaries. Returns false when no
        /// terminal is set or its id is not positive, and true when nothing is suspended. Otherwise
        /// it returns the commit result.
        /// </summary>
        public static bool YazarkasaAskidaKalanEvrakSil()
        {
            if (LocalSettings.Terminal is not null && LocalSettings.Terminal.TerminalId > 0)
            {
                var lDocuments = Dao.Query<TBL_EVRAK>(x => x.Terminal_Id == LocalSettings.Terminal.TerminalId && x.Yazdir == 4).ToList();

                if (lDocuments.Count > 0)
                {
                    // One workspace holds the updates and deletions for every suspended document,
                    // so they are all committed in a single CommitChanges.
                    IWorkspace workspace = WorkspaceFactory.Create();
                    foreach (var item in lDocuments)
                    {
                        item.Evrak_Tipi = (int)EVRAK_TURLERI.TaxCancel;
                        item.Aciklama = "YAZARKASA BAĞLANTI KESİNTİSİNDEN KAYNAKLI ASKIDA EVRAK YAZARKASA İPTALİNE DÖNDÜRÜLMÜŞTÜR.";
                        var DocumentId = item.Id;
                        Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == DocumentId).ToList().ForEach(e => { workspace.Delete(e); });
                        Dao.Query<TBL_URUN_HAREKET_OZET>(x => x.Evrak_Id == DocumentId).ToList().ForEach(e => { workspace.Delete(e); });
                        workspace.Refresh(item);
                    }
                    return workspace.CommitChanges();
                }
                else
                    return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Sets or clears the lock flag of a document. Unlocking a locked document needs
        /// EvrakKilitKaldirYetkisi; without it the method returns false and changes nothing. It
        /// also clears Fatura_UUID when no document carries that guid. A missing document or any
        /// exception yields false.
        /// </summary>
        public static bool EvrakKilitle(int documentId, bool Kilit)
        {
            try
            {
                var Evrak = Dao.Query<TBL_EVRAK>(a => a.Id == documentId).FirstOrDefault();
                if (Evrak is not null)
                {
                    // Locking, or locking again, needs no permission; only the change from locked
                    // to unlocked is checked.
                    if (Evrak.Kilitli && !Kilit && !PermissionService.EvrakKilitKaldirYetkisi) return false;

                    Evrak.Kilitli = Kilit;

                    // A count of zero means Fatura_UUID refers to no stored document, so the
                    // reference is cleared. This happens on both lock and unlock.
                    if (Evrak.Fatura_UUID != null && Dao.Count<TBL_EVRAK>(a => a.Evrak_Guid == Evrak.Fatura_UUID) <= 0)
                    {
                        Evrak.Fatura_UUID = null;
                    }
                    var workspace = WorkspaceFactory.Create();
                    workspace.Refresh(Evrak);
                    return workspace.CommitChanges();
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Records a restaurant partial payment against a temporary customer. It returns null on
        /// success and an error message otherwise. It throws when the safe's currency cannot be
        /// resolved or is not the main currency, and when a fiscal POS service is present with
        /// register sending enabled.
        /// </summary>
        public static string RestoranKismiOdeme(Object paymentTotal, int KasaId, int tableId)
        {
            // Without the add right on payment management, the permission message is returned
            // before anything is read.
            if (PermissionService.TahsilatOdemeYonetimi.Value.Ekle)
            {

                var KismiOdemeCariKodu = AppServices.ParametreService.RestoranKismiOdemeCariKodu;
                var KismiOdemeCari = Dao.Query<TBL_CARI>(a => a.CariKod == KismiOdemeCariKodu).FirstOrDefault();
                if (KismiOdemeCari is null)
                {
                    // Creates the customer with the configured code and a fixed title, then reads
                    // it back so that KismiOdemeCari is the stored entity.
                    var res = CARILER.AddOrUpdate(new VIEW_CARI() { CariKod = KismiOdemeCariKodu, Unvan = "RESTORAN KISMİ ÖDEME GEÇİCİ CARİ" }, null);
                    if (res.Successful) KismiOdemeCari = Dao.Query<TBL_CARI>(a => a.CariKod == KismiOdemeCariKodu).FirstOrDefault();
                    else return "Cari eklenemedi." + res.ErrorMessage;
                }
                if (KismiOdemeCari is not null)
                {
                    // A value that is not a double, or whose total is zero or less, falls through
                    // to the "enter a payment amount" message.
                    if (paymentTotal.IsDouble())
                    {
                        // paymentTotal is replaced by its converted total inside the condition, so
                        // the cast further down reads the converted value.
                        if ((double)(paymentTotal = paymentTotal.ToTotal()) > 0)
                        {
                            QDocument Document;
                            Document = new QDocument();
                            var hata = false;

                            #region Çoklu Ödeme Ekleme
                            List<QSafeRegister> paymentObject;
                            var TaxPayments = new List<TaxPayment>();
                            {
                                var PaymentModel = KasaId;
                                var Kasa = Dao.Query<TBL_KASA>(a => a.Id == PaymentModel).FirstOrDefault();
                                if (Kasa is null)
                                {
                                    return Resources.CokluOdemeKasatespit;

                                }

                                var odeme_tutari = (double)paymentTotal;

                                // Kasa_Cinsi 0 picks the receipt message and any other value picks
                                // the credit card message. The message only chooses the document
                                // type: CreditCardPayment for cards, otherwise Receipts, since
                                // hata is still false at this point.
                                string messageGiven = Kasa.Kasa_Cinsi == 0 ? Localization.Properties.Resources.EvrakTurleri_TahsilatMakbuzu : Localization.Properties.Resources.EvrakTurleri_KrediKartiileTahsilat;
                                if (messageGiven == Localization.Properties.Resources.EvrakTurleri_KrediKartiileTahsilat)
                                {
                                    Document.Document_Type = (int)EVRAK_TURLERI.CreditCardPayment;
                                }
                                else if (messageGiven == Localization.Properties.Resources.EvrakTurleri_TahsilatMakbuzu)
                                {

                                    Document.Document_Type = hata
                                        ? (int)EVRAK_TURLERI.Payments
                                        : (int)EVRAK_TURLERI.Receipts;
                                }
                                string paymentBankName = Kasa.KasaAdi;
                                // A safe with a null or empty name returns the "no suitable safe"
                                // message instead of building the document.
                                if (paymentBankName != null && paymentBankName.Length > 0)
                                {
                                    var safeName = paymentBankName;

                                    // Only main-currency safes are accepted. A missing currency,
                                    // or a symbol that differs from the main currency's, throws
                                    // instead of returning a message.
                                    var safeCurrency = KASALAR.GetCurrency(safeName);
                                    if (safeCurrency == null)
                                    {
                                        throw new Exception("Para birimi tespit edilemedi kod hatası");
                                    }
                                    else
                                        if (safeCurrency.Para_Birim_Sembol != PARA_BIRIMI.GetMainCurrency.Para_Birim_Sembol)
                                    {
                                        throw new Exception("Dövizli para birimi desteği bulunmamaktadır.");
                                    }
                                    int? bankOrCheckId = null;
                                    DateTime? date = null;

                                    KASALAR.Get(safeName);
                                    Document.Currency = PARA_BIRIMI.GetMainCurrency;

                                    Document.Customer = KismiOdemeCari;
                                    Document.Date = DateTime.Now;
                                    Document.Return = false;
                                    Document.Discount = 0d;
                                    Document.Date = DateTime.Now;
                                    Document.InvoiceNumber = "";
                                    Document.InvoiceDescription = "";
                                    Document.Description2 = "";
                                    Document.Description3 = "";
                                    Document.Description4 = "";
                                    Document.Description5 = "";
                                    Document.Description6 = "";
                                    Document.Description7 = "";
                                    Document.Description8 = "";
                                    Document.Description9 = "";
                                    Document.Kargo = "";
                                    Document.KargoNumarasi = "";
                                    Document.TableId = tableId;
                                    // A single payment line that carries the whole amount through
                                    // the chosen safe, with no cheque id and no date.
                                    paymentObject = new List<QSafeRegister>(){
                                                                new QSafeRegister
                                                                {
                                                                    YazarkasaKrediSira=Kasa.YazarkasaKrediSira,
                                                                    Name = Kasa.KasaAdi,
                                                                    Date = date,
                                                                    CekId = bankOrCheckId,
                                                                    Kasa_Id = Kasa.Id,
                                                                    Payment_Type = Kasa.Kasa_Cinsi,
                                                                    Tutar = odeme_tutari,
                                                                    SafeCurrency = safeCurrency
                                                                }
                                            };

                                    foreach (var o in paymentObject)
                                    {
                                        if (o.Payment_Type != 1)
                                        {
                                            // Lines of Payment_Type 1 are skipped; type 0 maps to
                                            // PaymentType 0 and any other value to 1.
                                            // PayResultCheck is true only when
                                            // TaxPaymentResultCheck is on and either
                                            // TaxPaymentResultCheckBankId is empty or its
                                            // comma-separated entries do not include the safe's
                                            // EntegrasyonKasaKod.
                                            TaxPayments.Add(new TaxPayment
                                            {
                                                KrediSira = o.YazarkasaKrediSira,
                                                PayResultCheck = AppServices.ParametreService.TaxPaymentResultCheck ? (AppServices.ParametreService.TaxPaymentResultCheckBankId == "" || AppServices.ParametreService.TaxPaymentResultCheckBankId.Split(',').Where(r => r == Kasa.EntegrasyonKasaKod).FirstOrDefault() == null) : false,
                                                Name = o.Name,
                                                Total = o.Tutar,
                                                PaymentType = o.Payment_Type == 0 ? 0 : 1

                                            });
                                        }
                                    }

                                }
                                else
                                {
                                    return Localization.Properties.Resources.ErrorMessage_UygunKasaTespitEdilemedi;
                                }

                            }
                            #endregion

                            // Save receives an empty product list together with the single payment
                            // line.
                            var products = new List<QProduct>();
                            // With a fiscal POS service present and sending to the register
                            // enabled, this exception is thrown before the payment is saved.
                            if (Services.AddonService.AddonService.TaxPOSService is not null && AppServices.ParametreService.PaymentSendTaxRegister && !hata)
                            {
                                throw new Exception("Yazarkasa desteği bulunmamaktadır.");
                            }
                            // Success returns null, so callers treat null as success and any
                            // string as an error message.
                            if (Save(products, Document, paymentObject, false).Basarili)
                            {
                                return null;
                            }
                            else
                                return Resources.ErrorMessage_TahsilatYapilamadi;
                        }
                    }
                    return Resources.ErrorMessage_LutfenTahsilatTutariGiriniz;
                }

            }
            else
                return Resources.ErrorMessage_PermissionNotFound;

            // Reached only when the customer was added but could not be read back. It returns an
            // empty string, which differs from the null returned on success.
            return "";
        }

    }
}
