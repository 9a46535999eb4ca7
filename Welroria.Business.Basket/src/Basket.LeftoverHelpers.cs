/*
 * Nested private helper classes of the partial Basket class, each holding a few captured values (a
 * payment, a scanned code, a document type, a printer name) and exposing small predicates or
 * actions that other Basket code passes to LINQ queries. Several are chained by reference:
 * TaxPosContext reaches through PrintStateContext, AutoPrintContext and PrintOrderContext to the
 * SaveContext and its Basket owner, sends a fiscal ticket, then either deletes the saved document
 * or continues the save. NewLineBuilder reaches through DocumentTypeContext and
 * ProductLookupContext to BarcodeSearchContext to decide whether a scanned product merges into an
 * existing basket row. All fields are public and must be set before the methods run, since every
 * link in a chain is dereferenced without null checks.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Data.Dapper;
using Welroria.Business.Data.Helper;
using Welroria.Localization.Properties;
using Welroria.Business.Operation;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Attributes;
using Welroria.Domain.Model.Model.DatabaseObject.Product;
using Welroria.Domain.Model.Model.Exceptions;
using Welroria.Domain.Model.Model.Print;
using Welroria.Domain.Model.Model.TaxRegister;
using Welroria.Domain.Model.Model.UrunSiparisAPI.YanitModelleri;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Masa;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Services;
using Welroria.Services.Message;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Welroria.Business.Basket.Basket;
using Welroria.Business.Data.Dapper.URUNLER;
using Welroria.Domain.Model.Model.SafeTransactions;
using Welroria.Domain.Model.Model.UrunSiparisAPI;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Business.Data.Dapper.CARI;
using static Welroria.Business.Data.EntityFramework.DocumentDatabaseProcess;
using static Welroria.Localization.Properties.Resources;
using Welroria.Business.Data.EntityFramework.Helper.TurkishCultureHelper;
using static Welroria.Domain.Model.Model.Form.ConstLib.UygulamaAyariModulleri;
using Welroria.Domain.Model.Model.Form;
using Welroria.Domain.Model.Model.Dimension;
using Welroria.Infrastructure.Data.Model.Dimension;
using Welroria.Business.Data.Dapper.BOYUT;
using Welroria.Domain.Model.Model.Boyut;
using Welroria.Business.Data.Dapper.GIDERLER;

namespace Welroria.Business.Basket
{

    public partial class Basket : IBasket
    {
        private sealed partial class CashSafeContext
        {
            /// <summary>
            /// Copies the module id and name from the safe row and attaches only the installment
            /// rows of CashSafeContext.Taksitler whose Kasa_Id equals this safe's Id and that are
            /// active; a safe with no matching rows gets an empty list, not null.
            /// </summary>
            internal QCreditCardSafe MapToCreditCardSafe(TBL_KASA x)
            {
                return new QCreditCardSafe
                {
                    OdemeModulId = x.OdemeModulId,
                    KasaAdi = x.KasaAdi,
                    Taksitler = Taksitler
                        .Where(r => r.Kasa_Id == x.Id && r.Aktif)
                        .Select(r => new QCreditCardTaksit
                        {
                            Taksit = r.Taksit,
                            TaksitName = r.Taksit_Adi,
                            TaksitKomisyon = r.Komisyon_Gider
                        })
                        .ToList()
                };
            }
        }

        /// <summary>
        /// Holds the payment being resolved so its Name can be compared with safe names, and so
        /// PaymentTaksitContext can reach its installment name.
        /// </summary>
        private sealed class PaymentNameContext
        {
            public Payment pay;

            internal bool MatchesPaymentName(TBL_KASA x)
            {
                // Exact, case-sensitive comparison, so "Visa" and "VISA" are different safes here.
                return x.KasaAdi == pay.Name;
            }
        }

        private sealed class PaymentTaksitContext
        {
            public TBL_KASA payTable;
            public PaymentNameContext NameFilter;

            /// <summary>
            /// Installment names compare case-insensitively through ToLower on both sides, but the
            /// row must also belong to payTable, so an identical installment name on another safe
            /// is rejected. Taksit_Adi and pay.Taksit must both be non-null.
            /// </summary>
            internal bool MatchesTaksit(TBL_KASA_TAKSIT r)
            {
                return r.Taksit_Adi.ToLower() == NameFilter.pay.Taksit.ToLower() && r.Kasa_Id == payTable.Id;
            }
        }

        private sealed class IntegrationCodeContext
        {
            public string EntegrasyonKodu;

            internal bool MatchesIntegrationCode(string x)
            {
                return x == EntegrasyonKodu;
            }
        }

        private sealed class AutoPrintContext
        {
            public string OtomatikYazdirilacakYazici;
            public QDocumentEditResponse response;
            public PrintOrderContext Print;

            /// <summary>
            /// An empty candidate never matches, so an empty configured auto-print printer selects
            /// nothing.
            /// </summary>
            internal bool MatchesAutoPrinter(string r)
            {
                return r.Length > 0 && r == OtomatikYazdirilacakYazici;
            }
        }

        private sealed class PrinterAvailabilityContext
        {
            public RPrinterList EvrakKullanilabilirYazicilar;

            internal bool ContainsPrinter(string a)
            {
                // Used to check that a printer name is among those allowed for the document.
                return EvrakKullanilabilirYazicilar.Yazicilar.Contains(a);
            }
        }

        private sealed class PrintStateContext
        {
            /// <summary>
            /// Carries the API-order approval print flag that HandleFiscalResponse passes on to
            /// SaveChangeContinue.
            /// </summary>
            public bool _apiSiparisOnayYazdirilacak;
            public AutoPrintContext Printing;
        }

        private sealed class PaymentModuleContext
        {
            public QSafeRegister Register;

            internal bool MatchesPaymentModule(IPaymentModule a)
            {
                // Pairs a payment module with the register by OdemeModulId.
                return a.OdemeModulId == Register.OdemeModulId;
            }
        }

        private sealed class ItemApiContext
        {
            public BasketView item;
            public PrintStateContext Approval;

            internal bool MatchesApiItem(IUrunSiparisAPI r)
            {
                // The numeric module id is turned into text before comparing with Alan4, so
                // ModulId 7 matches Alan4 "7"; a null Alan4 never matches.
                return r.ModulId.ToString() == item.Alan4;
            }
        }

        private sealed class TaxPosContext
        {
            public ProcessResponse responseYazarkasa;
            public List<string> ProductSerial;
            public PrintStateContext Approval;

            /// <summary>
            /// Must run before HandleFiscalResponse, because it stores the device response that the
            /// handler reads.
            /// </summary>
            internal void ApplyFiscalPos()
            {
                PrintOrderContext print = Approval.Printing.Print;
                Basket owner = print.SaveContext.Owner;

                InvoiceType invoiceType;
                // Fatura_Tipi 1 sends an e-invoice, 2 an e-archive invoice; any other value, or no
                // selected customer, sends InvoiceType.None.
                if (owner.SelectedCustomer == null)
                    invoiceType = InvoiceType.None;
                else if (owner.SelectedCustomer.Fatura_Tipi == 1)
                    invoiceType = InvoiceType.EInvoice;
                else if (owner.SelectedCustomer.Fatura_Tipi == 2)
                    invoiceType = InvoiceType.EArchive;
                else
                    invoiceType = InvoiceType.None;

                // Missing customer, invoice number or tax number are sent as empty strings rather
                // than null, and a sales return is flagged as a cancel ticket.
                responseYazarkasa = AppServices.TaxPOSService.ApplyPOS(new Ticket
                {
                    TotalDiscount = owner.totalDiscount,
                    SerialNumber = ProductSerial,
                    CustomerName = print._document.Customer == null ? "" : print._document.Customer.Unvan,
                    InvoiceNumber = print.SaveContext.resultSave.InvoiceNo ?? "",
                    TaxNo = owner.SelectedCustomer == null ? "" : owner.SelectedCustomer.VergiNumarasi,
                    InvoiceType = invoiceType,
                    Cancel = owner.DocumentType == EVRAK_TURLERI.SATIS_IADE,
                    TicketItems = print.TicketItems,
                    UserName = AppServices.CurrentLoggedInUser.Ad,
                    PaymentList = print._yazarkasaOdeme
                });
            }

            /// <summary>
            /// On failure the saved document is deleted and the caller's callback gets DocumentId
            /// -1; on success, or when the device reports the operation as not supported, the save
            /// continues with the real document id.
            /// </summary>
            internal void HandleFiscalResponse(Task task)
            {
                AutoPrintContext printing = Approval.Printing;
                PrintOrderContext print = printing.Print;
                SaveContext saveContext = print.SaveContext;

                if (!responseYazarkasa.Successful)
                {
                    // Failure cancels by default; a failure with a null or empty message cancels
                    // without showing anything.
                    bool cancelDocument = true;
                    if (responseYazarkasa.ErrorMesssage != null && responseYazarkasa.ErrorMesssage.Length > 0)
                    {
                        // The not-supported message is the one failure that is not treated as
                        // fatal: the code falls through and finishes like a success.
                        if (responseYazarkasa.ErrorMesssage == Resources.ErrorMessage_NOTSUPPORT)
                        {
                            cancelDocument = false;
                        }
                        else
                        {
                            // The device error is kept on the document's description and shown to
                            // the user before the document is cancelled.
                            print._document.InvoiceDescription = responseYazarkasa.ErrorMesssage;
                            WelroriaMessage.Show(saveContext.Owner.ActiveMainForm, responseYazarkasa.ErrorMesssage);
                        }
                    }
                    // Deletion skips permission checks, then the basket restores its state from
                    // the product, document and safe data held by the print context.
                    if (cancelDocument)
                    {
                        EVRAK.Delete(new QDeleteDocumentInfo { DocumentId = printing.response.Evrak_Id, PermissionControl = false });
                        saveContext.Owner.CanceledTaxDocumentSave(print._product, print._document, print.kasa, saveContext.temp);
                        // Setting -1 tells the callback the document no longer exists; the return
                        // stops SaveChangeContinue from running.
                        saveContext.resultSave.DocumentId = -1;
                        saveContext.AfterSaveChanges.Invoke(saveContext.resultSave);
                        return;
                    }
                }
                else
                {
                    // Receipt and Z numbers are recorded only when the device printed a receipt
                    // rather than an invoice.
                    if (!responseYazarkasa.Invoice)
                    {
                        EVRAK.StatusTaxPrinting(printing.response.Evrak_Id, responseYazarkasa.FisNO, responseYazarkasa.ZNo);
                    }
                    if (responseYazarkasa.processPaymentInfos != null && responseYazarkasa.processPaymentInfos.Count > 0)
                    {
                        // Payment details are written only when at least one returned payment
                        // carries a bank name.
                        if (responseYazarkasa.processPaymentInfos.Any(r => r.Banka_Adi != null))
                        {
                            EVRAK.YazarkasaOdemeBilgi(printing.response.Evrak_Id, responseYazarkasa.processPaymentInfos, print.Safes);
                        }
                    }
                }
                // Reached on success and on the not-supported failure; the callback is handed on
                // to SaveChangeContinue rather than invoked here.
                saveContext.resultSave.DocumentId = printing.response.Evrak_Id;
                saveContext.Owner.SaveChangeContinue(printing.OtomatikYazdirilacakYazici, saveContext.resultSave, Approval._apiSiparisOnayYazdirilacak, saveContext.AfterSaveChanges);
            }
        }

        /// <summary>
        /// Search state for a scanned or typed code; NewLineBuilder and ProductSerialLoader read
        /// its price, denominator and serial list through their chains.
        /// </summary>
        private sealed class BarcodeSearchContext
        {
            public string textCode;
            public Basket Owner;
            public List<string> ProductSerials;
            public int? Birim_Id;
            public double Price;
            public double? Payda;
            public double? amount;
            public int DepoId;
            public Func<string, bool> Filter;

            internal bool MatchesCodeOrBarcode(BasketView a)
            {
                // A code matches a row by either its stock code or its barcode.
                return a.StokKod == textCode || a.Barkod == textCode;
            }

            internal bool MatchesBarcode(BasketView x)
            {
                return x.Barkod == textCode;
            }

            internal bool MatchesStockCode(BasketView x)
            {
                return x.StokKod == textCode;
            }

            internal bool MatchesBarcodeDirect(BasketView x)
            {
                return x.Barkod == textCode;
            }

            internal bool MatchesStockCodeDirect(BasketView x)
            {
                return x.StokKod == textCode;
            }

            internal bool MatchesGetDocumentTypeText(string x)
            {
                // Compares the numeric value of GetDocumentType as text, so a document type whose
                // integer value is 3 matches the string "3".
                return x == ((int)Owner.GetDocumentType).ToString();
            }

            internal bool MatchesLastProductCode(BasketView x)
            {
                return x.StokKod == Owner.LastProductCode;
            }

            internal bool MatchesLastProductCodeAlt(BasketView x)
            {
                return x.StokKod == Owner.LastProductCode;
            }

            internal bool MatchesLastProductCodeDirect(BasketView x)
            {
                return x.StokKod == Owner.LastProductCode;
            }

            internal bool MatchesGetDocumentTypeString(string a)
            {
                return a == ((int)Owner.GetDocumentType).ToString();
            }

            internal bool MatchesDocumentTypeValue(string x)
            {
                // Unlike the neighbouring predicates, this one reads DocumentType instead of
                // GetDocumentType.
                return x == ((int)Owner.DocumentType).ToString();
            }

            internal bool MatchesGetDocumentTypeValue(string a)
            {
                return a == ((int)Owner.GetDocumentType).ToString();
            }

            internal bool MatchesGetDocumentTypeLabel(string a)
            {
                return a == ((int)Owner.GetDocumentType).ToString();
            }

            internal bool MatchesGetDocumentTypeName(string a)
            {
                return a == ((int)Owner.GetDocumentType).ToString();
            }

            internal bool MatchesGetDocumentTypeKey(string a)
            {
                return a == ((int)Owner.GetDocumentType).ToString();
            }

            internal bool MatchesGetDocumentTypeId(string a)
            {
                return a == ((int)Owner.GetDocumentType).ToString();
            }
        }

        private sealed class PriceMarkupContext
        {
            public double Oran;

            internal void ApplyMarkup(BasketView x)
            {
                // Oran is a percentage: price 200 with Oran 15 becomes 200 × 1.15 = 230, and a
                // negative Oran lowers the price.
                x.SetPrice(x.GetPrice() * (1d + Oran / 100d));
            }
        }

        private sealed class GoldExemptionContext
        {
            public string AltınIstisnaKodu;

            internal bool MatchesGoldExemptionCode(BasketView a)
            {
                // Finds basket rows whose stock code equals the gold exemption code.
                return a.StokKod == AltınIstisnaKodu;
            }
        }

        private sealed class ImportedLine
        {
            public string Beden;
            public string UCode;

            /// <summary>
            /// An imported code may be either a stock code or a barcode, so both are tried.
            /// </summary>
            internal bool MatchesProductCode(BasketView x)
            {
                return x.StokKod == UCode || x.Barkod == UCode;
            }

            internal bool MatchesProductCodeAlt(BasketView x)
            {
                return x.StokKod == UCode || x.Barkod == UCode;
            }
        }

        private sealed class LineBedenLookup
        {
            public int Urun_Id;
            public ImportedLine ProductCode2;
        }

        private sealed class DocumentUnitContext
        {
            public BasketView BasketRow;
            public string _evrakBirim;
            public TBL_URUN_BIRIM UrunBirim;
        }

        private sealed class ProductFromFile
        {
            public QProductView Urun;

            /// <summary>
            /// Urun.Birim must be set; the product's unit row is found by id.
            /// </summary>
            internal bool MatchesUnit(TBL_URUN_BIRIM a)
            {
                return a.Id == Urun.Birim.Id;
            }
        }

        private sealed class BarcodePrintItem
        {
            public BasketView row;
        }

        private sealed class GroupedRow
        {
            public string StockCode;

            internal bool MatchesStockCodeOnly(BasketView a)
            {
                return a.StokKod == StockCode;
            }
        }

        private sealed class MergeContext
        {
            public BasketView BasketRow;

            internal bool MatchesSequence(BasketView a)
            {
                // Links a row to the row whose Sira equals its AltinIstisnasiHesaplananSiraNo,
                // that is the row the gold exemption was calculated against.
                return a.Sira == BasketRow.AltinIstisnasiHesaplananSiraNo;
            }
        }

        private sealed class KeyContext
        {
            public ProductGroupRow<string, int, int, int, double> Key;

            internal bool MatchesSequenceKey(BasketView a)
            {
                // Rows are matched to a grouping key by sequence number only.
                return a.Sira == Key.Sira;
            }
        }

        private sealed class ProductBasicContext
        {
            public QProductBasic UrunBilgi;
        }

        private sealed class ExemptPriceContext
        {
            public double Fiyat;

            internal bool MatchesRoundedPrice(BasketView a)
            {
                // Both prices are rounded to four decimals first, so 12.34561 and 12.34559 both
                // become 12.3456 and match.
                return Math.Round(a.BirimFiyat, 4) == Math.Round(Fiyat, 4);
            }
        }

        private sealed class FixedIdContext
        {
            public int Random;

            /// <summary>
            /// Ignores the product and returns the stored value, so every product gets the same id.
            /// </summary>
            internal int GetFixedId(TBL_URUN a)
            {
                return Random;
            }
        }

        private sealed class DocumentLookup
        {
            public string invoiceno;
            public int id;
            /// <summary>
            /// Link through which ProductSerialLoader reaches the search context's serial list.
            /// </summary>
            public BarcodeSearchContext Search;
        }

        private sealed class TableMovementContext
        {
            public TBL_MASA_HAREKET row;
        }

        private sealed class DocumentContext
        {
            public TBL_EVRAK document;
            public DocumentLookup Invoice;
        }

        private sealed class GuidContext
        {
            public Guid guid;
        }

        private sealed class IdStringContext
        {
            public string idStr;
        }

        private sealed class DocumentLineContext
        {
            public TBL_URUN_HAREKET row;
            public DocumentContext DocumentHolder;

            internal bool MatchesEvrakBirim(TBL_URUN_BIRIM a)
            {
                // Finds the unit the movement line was recorded in through its Evrak_Birim_Id.
                return a.Id == row.Evrak_Birim_Id;
            }
        }

        private sealed class ProductSerialLoader
        {
            public List<TBL_URUN_SERI> ProductSerialsDb;
            public DocumentLineContext Movement;

            internal void LoadProductSerial(TBL_URUN_SERIHAREKET r)
            {
                // Appends the serial number whose Id equals the movement's Seri_Id; when no serial
                // row matches, FirstOrDefault appends null.
                Movement.DocumentHolder.Invoice.Search.ProductSerials.Add(
                    ProductSerialsDb.Where(x => x.Id == r.Seri_Id).Select(x => x.SeriNo).FirstOrDefault());
            }
        }

        private sealed class ProductLookupContext
        {
            public ProductsResponse Yanıt;
            public QProductView _urun;
            public BarcodeSearchContext Search;

            internal bool MatchesSerialNumber(BasketView r)
            {
                // Rows without a serial list are skipped instead of throwing.
                return r.ProductSerials != null && r.ProductSerials.Contains(_urun.SeriNumarasi);
            }

            internal bool MatchesCardType(QProductCardType r)
            {
                return r.TurAdi == _urun.KartTipi;
            }

            internal bool MatchesCurrency(BasketView x)
            {
                // Currency matches by symbol; the row's Doviz and the product's Para_Birimi must
                // be non-null.
                return x.Doviz.Para_Birim_Sembol == _urun.Para_Birimi.Para_Birim_Sembol;
            }
        }

        private sealed class DocumentTypeContext
        {
            public string documentTypeStr;
            public ProductLookupContext Product;

            internal bool MatchesDocumentTypeString(string r)
            {
                // An empty candidate never matches, even when documentTypeStr is itself empty.
                return r.Length > 0 && r == documentTypeStr;
            }
        }

        private sealed class NewLineBuilder
        {
            public BasketView _yenisepeturun;
            public DocumentTypeContext Match;

            private bool MatchesCode(BasketView x)
            {
                QProductView urun = Match.Product._urun;
                // When the product has no barcode (null or empty) rows are matched by stock code,
                // otherwise by barcode only, so a row with the same stock code but a different
                // barcode is a separate line.
                return urun.Barkod == null || urun.Barkod == ""
                    ? x.StokKod == urun.StokKod
                    : x.Barkod == urun.Barkod;
            }

            private bool MatchesPriceUnitAndSize(BasketView x)
            {
                ProductLookupContext product = Match.Product;
                BarcodeSearchContext search = product.Search;

                // A search price of -1 means any price; otherwise both prices pass through
                // Translate.ToTotal, so values differing only beyond its precision match.
                bool priceMatches = search.Price == -1d
                    || Translate.ToTotal(x.GetPrice()) == Translate.ToTotal(search.Price);
                if (!priceMatches)
                    return false;

                // The unit name from the API response, when present, takes precedence over the
                // product's own unit name.
                bool unitMatches = product.Yanıt.UnitInfo != null
                    ? x.EvrakBirim == product.Yanıt.UnitInfo.UnitName
                    : x.EvrakBirim == product._urun.BirimAdi;
                if (!unitMatches)
                    return false;

                bool paydaMatches;
                // With no denominator, or -1, any row with a nonzero Payda qualifies; otherwise
                // Payda must equal it exactly.
                if (!search.Payda.HasValue || search.Payda.Value == -1d)
                    paydaMatches = x.Payda != 0d;
                else
                    paydaMatches = x.Payda == search.Payda.Value;
                if (!paydaMatches)
                    return false;

                // The size must equal that of the line being built.
                return x.Beden_Id == _yenisepeturun.Beden_Id;
            }

            internal bool MatchesBasketRow(BasketView x)
            {
                // Rows carrying promotion info are never merged into.
                return MatchesCode(x) && x.Promosyon_Bilgi == null && MatchesPriceUnitAndSize(x);
            }

            internal bool MatchesMaxQuantity(BasketView x)
            {
                // Accepts only rows still below the product's maximum line quantity: with a
                // maximum of 10, a row holding 10 is skipped. Unlike MatchesBasketRow, promotional
                // rows are not excluded.
                return MatchesCode(x)
                    && x.Miktar < Match.Product._urun.Maksimum_Satir_Miktar
                    && MatchesPriceUnitAndSize(x);
            }
        }

        private sealed class MovementIdContext
        {
            public int MovementId;
        }

        /// <summary>
        /// Callback that receives the save result; HandleFiscalResponse invokes it with DocumentId
        /// -1 when the fiscal step cancels the document.
        /// </summary>
        public delegate void DAfterSaveChanges(QSaveResponse saveResponse);

    }
}
