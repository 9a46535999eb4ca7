/*
 * Holds one sale window's basket: the lines in Urunler, a customer or a pair of stores, the
 * document type, the payment choice and the header fields. It turns text typed in the input box
 * into lines or commands through Add. ProTextBox_KeyDown, the price box, the scale box,
 * DocumentTempLoad and document loads all feed Add, which builds or merges a line, sends it to an
 * online fiscal register when one is active, calls Update and rewrites the window's recovery file.
 * Update refreshes the labels, rebinds the grid, pushes the customer screen and may switch the
 * type to a sales invoice above TaxMaxTotal. SaveChanges gathers payments, saves through
 * EVRAK.Save, prints the fiscal receipt in offline mode and then calls ClearAll, which resets the
 * shared state and raises the change events. ApplyChanges reads every control from Controller to
 * bind the grid and hook the key handlers, so Controller has to be filled before it runs.
 */
using Welroria.Business.Convert;
using Welroria.Business.Operation;
using Welroria.Business.Print;
using Welroria.Business.Templates;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Invoice;
using Welroria.Domain.Model.Model.TaxRegister;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Masa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Welroria.Localization.Properties;
using Welroria.Controls.WPFScaleControl;
using static Welroria.Domain.Model.ScaleEvent;
using System.Windows.Input;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services.LoggingService;
using System.IO;
using Welroria.Services.FileService;
using Welroria.Business.Data;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Threading;
using System.Threading.Tasks;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Services;
using Welroria.Business.Types;
using Welroria.Services.ControlService;
using Welroria.Services.AddonService;
using Welroria.Infrastructure.Data.Model.Hareket;

namespace Welroria.Business.Basket
{
    /// <summary>
    /// Holds the lines, customer or stores, document type and payment choice of one sale window,
    /// and turns typed codes into lines, saves and fiscal receipts.
    /// </summary>
    public class BasketWPF : IBasket
    {
        /// <summary>
        /// Backing field for Controller. The getter creates an empty Element on first read, so
        /// Controller itself is never null for code in this class. The controls inside it are set
        /// by the window and can each be missing, which is why most uses test them one by one.
        /// </summary>
        private Element _controller;
        /// <summary>
        /// Backing list for Urunler. ClearAll and the Urunler setter replace the whole list instead
        /// of clearing it, so any reference to the old list keeps its old lines. The grid only sees
        /// the new list after a rebind, which Update(true), ApplyChanges and ApplyDocumentType
        /// perform.
        /// </summary>
        private List<BasketView> _urunler;
        /// <summary>
        /// Stage of the sale, used as an index into the customer-screen template names in
        /// ToPrintClass. ClearAll sets None; Update with a grid refresh sets ProductReceipt while
        /// lines exist and None when the basket is empty; SaveChanges sets PaymentCompleted before
        /// taking a safe payment and DocumentCompleted after a successful save.
        /// </summary>
        private DocumentStatus documentStatus;
        /// <summary>
        /// Backing field of SelectedCustomer. Assigning through the property rather than this field
        /// also resets line price types when the customer becomes null and the price-list license
        /// is active.
        /// </summary>
        private Welroria.Infrastructure.Data.Model.Cari.TBL_CARI _selectedCustomer;
        /// <summary>
        /// Document type numbers held as strings. Add compares them with
        /// ((int)GetDocumentType).ToString() when it creates a line, so each entry must be the
        /// numeric value of a type, not its name.
        /// </summary>
        private List<string> _autoDiscountControlEnableDocumentType;
        /// <summary>
        /// Exposed through IBasket so other code can tell a document replay from typed input. It is
        /// set true just before the line loop of a document load, false right after it, and false
        /// again by ClearAll and by the catch at the end of Add.
        /// </summary>
        public bool LoadingDocument;
        /// <summary>
        /// Backing field of DocumentType. DocumentType, GetDocumentType and the IBasket
        /// DocumentType property all read and write this one value.
        /// </summary>
        private EVRAK_TURLERI _evrakTur;
        /// <summary>
        /// Stock code of the line most recently added or grown. The '*', '=' and '/' commands and
        /// the customer screen look this code up to find the last line; while it is null they use
        /// Urunler[0] instead.
        /// </summary>
        private string _lastProductCode;
        /// <summary>
        /// Name of the most recent product. Add also sets it when a product is parked in the scale
        /// box, before any line exists, so the window can show what is waiting for a weight.
        /// </summary>
        public string LastProductName;
        /// <summary>
        /// One-shot value checked by DisableValueControl; the first matching value clears it, so it
        /// blocks at most once per assignment.
        /// </summary>
        public string DisableQuantity;
        /// <summary>
        /// Non-null while a customer-screen render is in progress. ToPrintClass waits until it is
        /// null, creates a new one for its own render, and the render's continuation sets it back
        /// to null.
        /// </summary>
        private CancellationTokenSource taskCancellation;
        /// <summary>
        /// Backing field of IskontoKDVDahil, true until a caller changes it.
        /// </summary>
        private bool _iskontoKDVDahil = true;
        /// <summary>
        /// When false, SendCustomerScreen does nothing. Document loads, recovery-file replays and
        /// product lookups in Add set it false while they work and set it true again, also in their
        /// catch blocks, before one final refresh.
        /// </summary>
        private bool CustomerScreenOn = true;

        /// <summary>
        /// Creates the deletion queue and the quantity-change list at once, because Delete adds to
        /// DeleteProduct without a null test, then applies the local language settings to the
        /// current thread.
        /// </summary>
        public BasketWPF()
        {
            DeleteProduct = new List<BasketView>();
            QuantityChanged = new List<QTempProduct>();
            LocalSettings.UpdateThreadLanguage();
        }

        public bool IskontoKDVDahil
        {
            get { return _iskontoKDVDahil; }
            set { _iskontoKDVDahil = value; }
        }

        /// <summary>
        /// Lines waiting for removal. Delete(line) queues one; Delete(null) removes every queued
        /// line from Urunler and empties the queue. Basket_CellEndEdit and the '-' and '*' commands
        /// flush it before rebinding the grid.
        /// </summary>
        private List<BasketView> DeleteProduct { get; set; }

        /// <summary>
        /// Never returns null to callers in this class: an empty Element is created on first
        /// access. The window assigns the individual controls afterwards.
        /// </summary>
        public Element Controller
        {
            get { return _controller ?? (_controller = new Element()); }
            set { _controller = value; }
        }

        /// <summary>
        /// Lines of the basket, newest first, because Add inserts new lines at index 0. The getter
        /// creates an empty list when none has been set, so Count and ForEach are always usable.
        /// </summary>
        public List<BasketView> Urunler
        {
            get { return _urunler ?? (_urunler = new List<BasketView>()); }
            set { _urunler = value; }
        }

        /// <summary>
        /// Recomputed from the lines and totalDiscount on every read, in the main currency. Code
        /// that reads it several times, as SaveChanges does while building payments, sees any line
        /// added in between, such as the miscellaneous offset line or a commission spread.
        /// </summary>
        public double DocumentMainTotal
        {
            get
            {
                // A depot transfer always totals 0. Every check below that tests the total against
                // zero (payments, fiscal receipt, AddLineTax) is therefore skipped for transfers.
                if (GetDocumentType != EVRAK_TURLERI.DEPO_TRANSFER)
                {
                    // Lines without a currency count at rate 1. When prices include tax (and the
                    // document is not a purchase), NetTutar is summed as it stands. Otherwise tax
                    // is added: VergiTutar for main-currency lines, or NetTutar * (1 + Vergi/100)
                    // for foreign ones. Each line is converted by its own rate, then the
                    // whole-basket discount is subtracted. Example, tax-excluded path: a foreign
                    // line with NetTutar 10, Vergi 20 and rate 30 gives 10 * 1.2 * 30 = 360.
                    var total = Translate.ToTotal(AppServices.ParametreService.FiyatlarKdvDahil && !EVRAK.DocumentTypePurchase(DocumentType, GetReturnType) ? Urunler.Sum(x => x.NetTutar * (x.Doviz == null ? 1 : x.Doviz.Para_Birimi_Kur)) - totalDiscount : Urunler.Sum(x => (x.Doviz == null ? x.NetTutar + x.VergiTutar : (x.NetTutar * (1 + x.Vergi / 100d))) * (x.Doviz == null ? 1 : x.Doviz.Para_Birimi_Kur)) - totalDiscount);
                    return total;
                }
                return 0;
            }
        }

        /// <summary>
        /// Update compares this value with DocumentMainTotal to decide whether the total label
        /// shows one figure or both. A customer in the main currency at rate 1 gives equal values,
        /// so only one figure appears.
        /// </summary>
        public double DocumentOrjTotal
        {
            get
            {
                // Without a customer the main total is used as is. A rate of 0 gives 0. Example:
                // 3000 at 30 gives 100.
                if (SelectedCustomer == null) return DocumentMainTotal;
                // A customer with no currency object counts at rate 1, so the two totals match for
                // such a customer.
                var rate = SelectedCustomer.Para_Birimi == null ? 1 : SelectedCustomer.Para_Birimi.Kur;
                return rate == 0 ? 0 : DocumentMainTotal / rate;
            }
        }

        /// <summary>
        /// Return flag of the document. ApplyDocumentType sets it from returnType, ClearAll and the
        /// cancel path of ClearAll reset it, and it is passed to the saved document as Return and
        /// to the purchase and fiscal checks of EVRAK.
        /// </summary>
        private bool Iade { get; set; }
        /// <summary>
        /// The single payment method SaveChanges uses when no multiple payment is requested and no
        /// loaded payments are reused. It changes through ChangePaymentMethods, SelectStore and
        /// ClearAll; SelectCustomer sets it to customer account.
        /// </summary>
        private PaymentType Payment_Type { get; set; }
        /// <summary>
        /// Name of the card safe picked in ChangePaymentMethods; any other method sets it to empty
        /// text. SaveChanges resolves its id by this name for a card payment row.
        /// </summary>
        private string PaymentSafeName { get; set; }



        /// <summary>
        /// Offers the two names in the dynamic options dialog, in the order given, and returns
        /// whatever the dialog returns.
        /// </summary>
        public string SelectCurrency(string currency1, string currency2)
        {
            var parabirimiAyar = new List<string>() { currency1, currency2 };

            return AddonService.OptionsView.OpenDynamicOptions(parabirimiAyar);
        }

        public void MiktarAlaniFokus()
        {
        }

        public void PromosyonUygula()
        {
        }

        /// <summary>
        /// Always returns null. ActiveMainForm is the property that wraps ActiveMainWindow as a
        /// WinForms owner.
        /// </summary>
        public System.Windows.Forms.IWin32Window ActiveMainFormWin { get { return null; } }
        /// <summary>
        /// These explicit IBasket members forward to the public fields and private properties with
        /// the same names, so the interface sees the same values the class uses.
        /// </summary>
        string IBasket.DisableQuantity => DisableQuantity;
        bool IBasket.LoadingDocument => LoadingDocument;

        /// <summary>
        /// Setting the type through IBasket writes the field directly: there are no permission
        /// checks, no grid coloring or rebinding and no DocumentTypeChanged event, unlike
        /// ApplyDocumentType.
        /// </summary>
        EVRAK_TURLERI IBasket.DocumentType
        {
            get { return DocumentType; }
            set { DocumentType = value; }
        }

        /// <summary>
        /// Raw text of the input box, including any amount separator. ProductCode and Amount split
        /// this same text.
        /// </summary>
        public string ProTextBoxInput
        {
            get { return Controller.ProTextBox.Text; }
        }


        /// <summary>
        /// Net quantity change per stock code, built by AddQuantityChanged and replaced with an
        /// empty list by ClearAll.
        /// </summary>
        private List<QTempProduct> QuantityChanged { get; set; }

        /// <summary>
        /// True when the grid currently has the stock column, matched by its localized column
        /// title.
        /// </summary>
        public bool StokKolonAktif => DataGridTemplate.ViewColumnNames(Controller.DataGrid).Contains(Resources.Sepet_Stok);

        Welroria.Infrastructure.Data.Model.Cari.TBL_CARI IBasket.SelectedCustomer => SelectedCustomer;

        /// <summary>
        /// Private, so other classes read the customer only through IBasket.SelectedCustomer and
        /// change it through methods such as SelectCustomer, SelectStore, ApplyDocumentType and
        /// ClearAll.
        /// </summary>
        private Welroria.Infrastructure.Data.Model.Cari.TBL_CARI SelectedCustomer
        {
            get { return _selectedCustomer; }
            set
            {
                _selectedCustomer = value;
                // Dropping the customer drops customer price types from every line when price
                // lists are licensed.
                if (value == null && License.CheckLicense("PriceList").ActiveLicense)
                    Urunler.ForEach(x => x.FiyatAdi = "");
            }
        }

        /// <summary>
        /// Document type numbers for which the product's own OtomatikIndirimAktif flag decides
        /// whether a line takes basket-wide discount rates. For every other type new lines allow
        /// automatic discount.
        /// </summary>
        public List<string> AutoDiscountControlEnable
        {
            get
            {
                if (_autoDiscountControlEnableDocumentType == null)
                {
                    // Read once and cached. Later parameter changes are not seen.
                    _autoDiscountControlEnableDocumentType =
                        AppServices.ParametreService.OtomatikIndirimAktifUygulanacakEvrakTurler.Split(',').ToList();
                }
                return _autoDiscountControlEnableDocumentType;
            }
        }

        /// <summary>
        /// Price-check mode. While it is on, the basket keeps a single line forced to quantity 1,
        /// SaveChanges refuses to save, ClearAll clears without asking, and DocumentGridColor uses
        /// the price-check colors.
        /// </summary>
        public bool FiyatGor { get; set; }

        /// <summary>
        /// Source store of a depot transfer. When set, it is also the store given to new lines that
        /// arrive without a store id.
        /// </summary>
        public string SelectedStore { get; set; }
        /// <summary>
        /// Target store of a depot transfer, sent as the document's TargetStore.
        /// </summary>
        public string SelectedStore2 { get; set; }

        private string AlışverişAktifParaBirimi
        {
            get;
            set;
        }

        /// <summary>
        /// When false, Add does not require a customer even when RetailCurrentAccountClosed is set.
        /// It starts as true.
        /// </summary>
        public bool CariZorunlu = true;

        /// <summary>
        /// Ids of loaded documents: null for a new basket, one id after a single load, several ids
        /// after a comma-list load, or the single value -1 after combining. SaveChanges passes any
        /// non-null list as update information, and ClearAll sets it back to null.
        /// </summary>
        public List<int> DocumentId { get; private set; }

        /// <summary>
        /// Table whose order lines were loaded into the basket. SaveChanges sends it with the
        /// document, and ClearAll sets it back to null.
        /// </summary>
        public List<int> TableOrderId { get; private set; }

        /// <summary>
        /// True only when exactly one document is loaded. A combined basket holds [-1].
        /// </summary>
        internal bool FirstDocumentCall => DocumentId != null && DocumentId.Count == 1;

        /// <summary>
        /// Id of the one loaded document, or -1 when nothing or several documents are loaded. A
        /// combined basket also gives -1, since its single entry is -1.
        /// </summary>
        internal int FirstDocumentId
        {
            get
            {
                if (!FirstDocumentCall) return -1;
                return DocumentId[0];
            }
        }

        /// <summary>
        /// Whole-basket discount amount that DocumentMainTotal subtracts after converting the
        /// lines. A document load restores it from Iskonto1, ClearAll sets it to 0, and SaveChanges
        /// sends it to the saved document and to the fiscal ticket.
        /// </summary>
        private double totalDiscount { get; set; }
        public double TotalDiscount => totalDiscount;


        /// <summary>
        /// null means no date chosen. The invoice dialog shows the current time in that case, while
        /// SaveChanges passes the null on to the saved document.
        /// </summary>
        private DateTime? DocumentDate { get; set; }

        /// <summary>
        /// Header descriptions, filled by the invoice dialog or copied from a loaded document.
        /// DocumentDescription2 to DocumentDescription5 travel as Aciklama1 to Aciklama4 of the
        /// dialog and the stored document.
        /// </summary>
        private string DocumentDescription { get; set; }
        private string DocumentDescription2 { get; set; }
        private string DocumentDescription3 { get; set; }
        private string DocumentDescription4 { get; set; }
        private string DocumentDescription5 { get; set; }

        /// <summary>
        /// Responsibility center chosen in the invoice dialog, sent with every document saved
        /// afterwards. SetInvoiceDescription(null) does not reset it, so it keeps its value across
        /// ClearAll.
        /// </summary>
        private int? SorumlulukMerkezi_Id { get; set; }

        private DateTime? ShippingDate
        {
            get;
            set;
        }

        /// <summary>
        /// Invoice number typed in the dialog or read from a loaded document. The fiscal ticket
        /// receives it as empty text when it is null.
        /// </summary>
        private string DocumentInvoiceNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Stock code of the grid's current row, or empty text when there is no grid or no current
        /// row. DocumentCurrencyRateEdit reads empty text as "no line selected" and edits the
        /// document rate instead.
        /// </summary>
        private string SelectedProductCode
        {
            get
            {
                if (Controller.DataGrid == null) return "";
                if (Controller.DataGrid.CurrentItem == null) return "";
                return (Controller.DataGrid.CurrentItem as BasketView).StokKod;
            }
        }

        /// <summary>
        /// Current grid row as a basket line, or null. SetProductUnit edits this object in place,
        /// so the change applies to the line in Urunler.
        /// </summary>
        public BasketView SelectedProduct
        {
            get
            {
                if (Controller.DataGrid == null) return null;
                if (Controller.DataGrid.CurrentItem == null) return null;
                return Controller.DataGrid.CurrentItem as BasketView;
            }
        }

        /// <summary>
        /// Writes here bypass ApplyDocumentType. PaymentReceipt and the cancel path of ClearAll set
        /// the type this way, so no grid color change or DocumentTypeChanged event follows those
        /// assignments.
        /// </summary>
        private EVRAK_TURLERI DocumentType
        {
            get { return _evrakTur; }
            set { _evrakTur = value; }
        }


        /// <summary>
        /// Currency of the document, set to the main currency on first read. The object is shared:
        /// rate edits write into it, and SelectCustomer can point it at the currency object of a
        /// line.
        /// </summary>
        public QPriceCurrency DocumentCurrency
        {
            get
            {
                if (_currency == null) _currency = PARA_BIRIMI.GetMainCurrency;
                return _currency;
            }
            set { _currency = value; }
        }

        /// <summary>
        /// Creates a new wrapper around ActiveMainWindow on each read, for message dialogs that
        /// expect a WinForms owner.
        /// </summary>
        public System.Windows.Forms.IWin32Window ActiveMainForm => new Wpf32Window(ActiveMainWindow);
        public Window ActiveMainWindow { get; set; }
        /// <summary>
        /// Window number, used with the window name in the recovery file name so each basket window
        /// has its own file.
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// True while a comma list of documents is being loaded. It stops later loads from clearing
        /// the basket and makes the stock-control branch refuse the load.
        /// </summary>
        public bool CallMultipleDocument = false;
        /// <summary>
        /// When true, every product added without an amount waits in the scale box for a weight or
        /// total, as it does for a unit whose MiktarSor flag is set.
        /// </summary>
        public bool QuantityAsk = false;

        /// <summary>
        /// Read fresh from the input box on each access. Whenever the split does not give a usable
        /// code, the whole text is returned unchanged, separator included, so Add then tries to
        /// find a product with that full text.
        /// </summary>
        public string ProductCode
        {
            get
            {
                if (Controller.ProTextBox.Text.Contains(AppServices.ParametreService.AmountBrackets))
                {
                    // A separator longer than one character is used as a regular expression, a
                    // single character as a plain split. ProductCodeFlagCode picks the part with
                    // the code, and the part before the first separator must not be empty.
                    // Example: with "*", flag codes 0 and 1, "3*ABC" gives code "ABC" and amount
                    // 3.
                    var controls = AppServices.ParametreService.AmountBrackets.Length > 1
                        ? Regex.Split(Controller.ProTextBox.Text, AppServices.ParametreService.AmountBrackets)
                        : Controller.ProTextBox.Text.Split(Welroria.Business.Convert.Translate.ToChar(AppServices.ParametreService.AmountBrackets));
                    if (controls.Length > 1)
                    {
                        if (controls[AppServices.ParametreService.ProductCodeFlagCode] != null &&
                            controls[AppServices.ParametreService.ProductCodeFlagCode].Length > 0
                            && controls[0].Length > 0)
                        {
                            return controls[AppServices.ParametreService.ProductCodeFlagCode];
                        }
                    }
                    return Controller.ProTextBox.Text;
                }
                return Controller.ProTextBox.Text;
            }
        }

        /// <summary>
        /// Quantity part of the input box, taken from the part at index QuantityFlagCode. It is -1
        /// when there is no separator, the part is empty or the text is not a number.
        /// </summary>
        public double Amount
        {
            get
            {
                if (Controller.ProTextBox != null && Controller.ProTextBox.Text.Contains(AppServices.ParametreService.AmountBrackets))
                {
                    // -1 means no amount. Add reads it as one unit.
                    double val = -1;
                    var controls = AppServices.ParametreService.AmountBrackets.Length > 1
                        ? Regex.Split(Controller.ProTextBox.Text, AppServices.ParametreService.AmountBrackets)
                        : Controller.ProTextBox.Text.Split(Welroria.Business.Convert.Translate.ToChar(AppServices.ParametreService.AmountBrackets));
                    if (controls.Length > 1)
                    {
                        if (controls[AppServices.ParametreService.QuantityFlagCode] != null && controls[AppServices.ParametreService.QuantityFlagCode].Length > 0)
                        {
                            // double.TryParse without a format provider uses the current culture,
                            // so the decimal mark follows the thread's language settings.
                            if (double.TryParse(controls[AppServices.ParametreService.QuantityFlagCode], out val))
                            {
                                return val;
                            }
                            return -1;
                        }
                    }
                }
                return -1;
            }
        }

        /// <summary>
        /// Backing field of DocumentCurrency; null means the main currency has not been looked up
        /// yet.
        /// </summary>
        private Welroria.Domain.Model.QPriceCurrency _currency;
        public string GetActiveCurrencyName => AlışverişAktifParaBirimi;
        public bool GetReturnType => Iade;
        public EVRAK_TURLERI GetDocumentType => DocumentType;
        public PaymentType GetPaymentType => Payment_Type;

        /// <summary>
        /// A transfer shows its two stores joined by a dash. Example: source A and target B give
        /// "A-B"; with no target the text ends in the dash.
        /// </summary>
        public string GetCustomerUnvan
        {
            get
            {
                if (SelectedCustomer != null) return SelectedCustomer.Unvan;
                if (SelectedStore == null) return "";
                else
                {
                    return SelectedStore + "-" + SelectedStore2;
                }
            }
        }

        /// <summary>
        /// Stores carry no address here, so a transfer yields empty text, the same as a basket with
        /// neither customer nor stores.
        /// </summary>
        public string GetCustomerAddress
        {
            get
            {
                if (SelectedCustomer != null) return SelectedCustomer.Adres;
                if (SelectedStore == null) return "";
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Returns -1 without a customer. SetInvoiceDescription turns -1 into a null customer
        /// filter when it reads responsibility centers.
        /// </summary>
        public int GetCustomerId
        {
            get
            {
                if (SelectedCustomer != null) return SelectedCustomer.Id;
                return -1;
            }
        }

        /// <summary>
        /// Balance of the selected customer after Translate.ToCustomerBalance, or 0 without a
        /// customer.
        /// </summary>
        public double GetCustomerBalance
        {
            get
            {
                if (SelectedCustomer != null) return Translate.ToCustomerBalance(SelectedCustomer.Bakiye);
                return 0;
            }
        }


        private int _creditCardCount = -1;

        public int CreditCardCount
        {
            get
            {
                // Counted once. -1 marks "not counted yet".
                if (_creditCardCount != -1) return _creditCardCount;
                return _creditCardCount = KASALAR.Count(PaymentType.KREDILI_KART);
            }
        }

        /// <summary>
        /// Delete, AmountZeroChanged, ClearAll and a line refused by the fiscal device set it to
        /// null, after which the last-line commands fall back to the top line, Urunler[0].
        /// </summary>
        public string LastProductCode
        {
            get { return _lastProductCode; }
            set
            {
                _lastProductCode = value;
                if (_lastProductCode == null)
                {
                    LastProductName = null;
                }
            }
        }

        /// <summary>
        /// Signals to the window: the customer, the lines, the payment method or the document type
        /// changed, or the basket was cleared. Most raises use ?. so a missing subscriber is
        /// skipped.
        /// </summary>
        public event Action CustomerChanged;
        public event EventHandler ProductChanged;
        public event Action PaymentTypeChanged;
        public event Action DocumentTypeChanged;
        public event Action ClearChanged;


        private void _scaleBox_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Empties the input box and gives it focus. Most commands end with it, so processed text
        /// never stays in the box.
        /// </summary>
        public void ProTextFocus()
        {
            if (Controller.ProTextBox == null) return;
            Controller.ProTextBox.Text = "";
            Controller.ProTextBox.Focus();
        }

        /// <summary>
        /// Resets the basket for a new sale. It returns an empty response except on the cancel-save
        /// path, whose DocumentId tells the caller whether the cancel record was stored.
        /// messagePost false skips both the confirmation and the cancel save; DocumentTypeClear
        /// false keeps the current type; tempDocumentDeleted false keeps the recovery file and,
        /// like ClearEventClicked false, suppresses ClearChanged.
        /// </summary>
        public QSaveResponse ClearAll(bool messagePost = true, bool tempDocumentDeleted = true, bool DocumentTypeClear = true, bool ClearEventClicked = true)
        {
            // Price-check mode clears without asking.
            if (FiyatGor)
                messagePost = false;
            // Declining the confirmation leaves every field untouched and returns an empty
            // response.
            if ((!messagePost || AddonService.WPFMessageView.Show(Resources.ErrorMessage_AlisverisIptal, null)))
            {
                var cancelDocumentType = DocumentType;
                // Cancelling a fiscal sale that was not loaded, with CanceledDocumentSave set,
                // stores the basket as a cancel document. It returns before the clearing below. On
                // success SaveChanges clears the basket; on failure the type is put back.
                if (messagePost && EVRAK.TaxRun(DocumentType, false) && DocumentId == null && AppServices.ParametreService.CanceledDocumentSave)
                {
                    DocumentType = EVRAK_TURLERI.IADE_IPTAL;
                    Iade = false;
                    // A normal, non-temporary save of the lines as they stand, under the cancel
                    // type, with single payment.
                    var saveResponse = SaveChanges(false, false);
                    if (saveResponse.DocumentId == -1)
                    {
                        DocumentType = cancelDocumentType;
                    }
                    return new QSaveResponse() { DocumentId = saveResponse.DocumentId, InvoiceNo = saveResponse.InvoiceNo };
                }

                // Reset order: payment, currency, date and descriptions, lines and customer, then
                // the document type and grid. The events are raised while DocumentId and
                // TableOrderId still hold the old values.
                documentStatus = DocumentStatus.None;

                // Besides setting cash, this empties PaymentSafeName and raises
                // PaymentTypeChanged; the direct assignment of Payment_Type below gives the same
                // method again.
                ChangePaymentMethods(PaymentType.NAKIT);
                DocumentCurrency = PARA_BIRIMI.GetMainCurrency;

                Payment_Type = PaymentType.NAKIT;
                // Passing null to both clears the header without opening the invoice dialog; any
                // other value would open it.
                SetDocumentDate(null);
                SetInvoiceDescription(null);

                // A new list rather than Clear(), so any reference to the old list, such as a grid
                // still bound to it, keeps the old lines until the rebind in Update.
                Urunler = new List<BasketView>();
                // Runs after the lines are replaced, so the setter's price-type reset walks an
                // empty list here.
                SelectedCustomer = null;
                SelectedStore = null;
                SelectedStore2 = null;
                Iade = false;
                LastProductCode = null;
                totalDiscount = 0;
                // Re-enables the grid and input box that an earlier clear may have disabled for a
                // user without add rights; the branch below disables them again for such a user.
                if (Controller.DataGrid != null) Controller.DataGrid.IsEnabled = true;
                if (Controller.ProTextBox != null) Controller.ProTextBox.IsEnabled = true;

                if (DocumentTypeClear)
                {
                    // A user without a default type starts on IADE_IPTAL, the "choose a type"
                    // state, if allowed to add. Without add rights the grid and input are
                    // disabled.
                    if (AppServices.CurrentLoggedInUser.VarsayilanEvrak == -1)
                    {
                        if (PermissionService.IslemSatırYonetim.Value.Ekle)
                            ApplyDocumentType(EVRAK_TURLERI.IADE_IPTAL);
                        else
                        {
                            if (Controller.DataGrid != null) Controller.DataGrid.IsEnabled = false;
                            if (Controller.ProTextBox != null) Controller.ProTextBox.IsEnabled = false;
                        }
                    }
                    else
                    {
                        // returnType 2 applies the user's default type without the permission
                        // checks.
                        ApplyDocumentType(Operation.Document.GetDocument(Operation.Document.DocumentNames[AppServices.CurrentLoggedInUser.VarsayilanEvrak]), 2);
                    }
                }
                // Update(true) binds the grid to the new empty list, refreshes the labels and
                // leaves documentStatus at None because the basket is empty.
                Update(true);

                PaymentTypeChanged?.Invoke();
                CustomerChanged?.Invoke();
                if (ClearChanged != null && tempDocumentDeleted && ClearEventClicked)
                    ClearChanged();

                TableOrderId = null;
                DocumentId = null;
                LoadingDocument = false;

                // The recovery file is removed only when the caller asks for it.
                if (tempDocumentDeleted)
                    DocumentTempDelete();

                // The quantity-change record starts over for the next sale.
                QuantityChanged = new List<QTempProduct>();
                ProTextFocus();


                // An online register without a full, non-demo license is switched off and the
                // setting saved. Otherwise the grid becomes read-only, so quantities go only
                // through commands.
                if (LocalSettings.CashRegisterPOS.Online)
                {
                    var license = License.CheckLicense("TaxOnlineModule");
                    if (!license.ActiveLicense || license.DemoLicense)
                    {
                        AddonService.WPFMessageView.Show(Resources.ErrorMessage_TaxOnlineActive, null);
                        LocalSettings.CashRegisterPOS.Online = false;
                        LocalSettings.SaveSettings();
                    }
                    else
                    {
                        if (Controller.DataGrid != null) Controller.DataGrid.IsReadOnly = true;
                    }
                }

                if (AppServices.ParametreService.SalesGridReadOnly)
                {
                    if (Controller.DataGrid != null) Controller.DataGrid.IsReadOnly = true;
                }
            }
            return new QSaveResponse();
        }
        /// <summary>
        /// Null input never matches, and a null or empty DisableQuantity turns the check off,
        /// returning false for every value.
        /// </summary>
        public bool DisableValueControl(object Value)
        {
            if (Value == null) return false;
            if ((DisableQuantity != null && DisableQuantity != ""))
            {
                // A match on the whole value, or on its first half, consumes DisableQuantity.
                // Example: "1000" matches anything containing "10". A one-character value matches
                // any input.
                if ((Value.ToString() == DisableQuantity || Value.ToString().Contains(DisableQuantity.Substring(0, DisableQuantity.Length / 2))))
                {
                    DisableQuantity = null;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes only this window's recovery file, if it exists; the sale-view file is not
        /// touched.
        /// </summary>
        private void DocumentTempDelete()
        {
            if (File.Exists(TempDocumentPath))
            {
                File.Delete(TempDocumentPath);
            }
        }

        /// <summary>
        /// Reverses ApplyChanges: the grid Tag is nulled and the grid rebound to the current lines,
        /// the key handlers are detached and the text box Tag is nulled, so the next ApplyChanges
        /// hooks everything again. ProTextBox must be set, since it is used without a null check
        /// here.
        /// </summary>
        public void CancelChanges()
        {
            if (Controller.DataGrid != null)
            {
                Controller.DataGrid.Tag = null;
                DataGridTemplate.Binding<BasketView>(Controller.DataGrid, Urunler, ActiveMainWindow);
            }
            Controller.ProTextBox.KeyUp -= ProTextBox_KeyUp;
            Controller.ProTextBox.KeyDown -= ProTextBox_KeyDown;
            Controller.ProTextBox.Tag = null;
        }

        /// <summary>
        /// ActiveMainWindow has to be set before this is read, because its Name is part of the
        /// path.
        /// </summary>
        private string TempDocumentPath
        {
            get
            {
                // Each basket window keeps its own recovery file, named by Index and window name.
                return $@"{LocalSettings.DataPath}\{Index.ToString()}-{ActiveMainWindow.Name}.txt";
            }
        }

        /// <summary>
        /// Fixed file name, not tied to Index or the window, written by DocumentTempSaveChanges(1).
        /// </summary>
        private string TempDocumentPathSaleView
        {
            get
            {
                return $@"{LocalSettings.DataPath}\2-SaleViewForm.txt";
            }
        }

        /// <summary>
        /// Replays the recovery file into the basket, line by line through Add, restoring codes,
        /// quantities and prices. Customer, document type, payment and the stored tax rate are not
        /// restored. The file stays on disk; the next ClearAll removes it.
        /// </summary>
        public void DocumentTempLoad()
        {
            if (AppServices.ParametreService.ShoppingMemorySave)
            {
                if (File.Exists(TempDocumentPath))
                {
                    // Any failure during reading or replaying is caught and only unmutes the
                    // customer screen. Lines added before the failure stay in the basket.
                    try
                    {
                        // The customer screen is muted during the replay and refreshed once at the
                        // end.
                        CustomerScreenOn = false;
                        // A null or empty list still unmutes and refreshes the customer screen
                        // below.
                        var list = FileService.ReadToList<QTempProduct>(TempDocumentPath);
                        if (list != null && list.Count > 0)
                        {
                            var onlineSettings = LocalSettings.CashRegisterPOS.Online;
                            // The register is taken offline during the replay so AddLineTax does
                            // not send the restored lines again. It is restored afterwards.
                            LocalSettings.CashRegisterPOS.Online = false;

                            var dialogActive = true;
                            // More than 50 lines asks first. Declining leaves the file in place.
                            if (list.Count > 50)
                                dialogActive = AddonService.WPFMessageView.Show("50 adet'in üzerinde elektrik kesintisinden etkilenen ürün mevcut. Ürünler ekrana getirilsin mi?", null);

                            if (dialogActive)
                            {
                                AddonService.WPFMessageView.ShowLoading("");
                                var lcount = 0;
                                foreach (var item in list)
                                {
                                    // tempSave is false so the file is not rewritten while it is
                                    // read. The saved price is passed so hand-edited prices
                                    // survive.
                                    Add(item.StokKod, item.Miktar, false, item.Fiyat);
                                    lcount++;

                                    // Progress shows as "done/total", for example "12/60".
                                    AddonService.WPFMessageView.EditLoadingMessage(string.Format("{0}/{1}", lcount, list.Count));
                                }
                                AddonService.WPFMessageView.CloseLoading();
                            }
                            LocalSettings.CashRegisterPOS.Online = onlineSettings;
                        }
                        CustomerScreenOn = true;
                        SendCustomerScreen();
                    }
                    catch { CustomerScreenOn = true; }
                }
            }
        }

        /// <summary>
        /// 0-> Basket save
        /// 1-> Sale
        /// </summary>
        /// <param name="type"></param>
        public void DocumentTempSaveChanges(int type = 0)
        {
            // Type 0 writes the basket file and type 1 the sale-view file. Nothing is written
            // unless ShoppingMemorySave is on.
            if (AppServices.ParametreService.ShoppingMemorySave)
            {
                // The path starts as the basket file, so a type other than 0 or 1 also writes
                // there.
                var path = TempDocumentPath;
                switch (type)
                {
                    case 0:
                        path = TempDocumentPath;
                        break;
                    case 1:
                        path = TempDocumentPathSaleView;
                        break;
                }
                // An empty basket writes nothing. The file is removed by ClearAll through
                // DocumentTempDelete.
                if (Urunler.Count > 0)
                {
                    // The stored price is the line's current price, not the product's list price.
                    var list = Urunler.Select(x => new QTempProduct { Fiyat = x.GetPrice(), KDV = x.Vergi, Miktar = x.Miktar, StokKod = x.StokKod }).ToList();
                    // Rewrites the whole file on each call, so the file always mirrors the current
                    // lines rather than a history of edits.
                    FileService.WriteListToXml(path, list);
                }
            }
        }

        /// <summary>
        /// Lets the user pick a unit for the current row and applies that product's unit record to
        /// it: document unit, Payda and price type. Nothing changes without a selected row, when
        /// the dialog is not successful, or when no unit id is found.
        /// </summary>
        public void SetProductUnit()
        {
            if (SelectedProduct != null)
            {
                var response = AddonService.ProductUnitView.OpenModule();
                if (response.Successful)
                {
                    var unitId = Dao.Select<TBL_URUN_BIRIM, int>(s => s.Id, w => w.BirimAdi == response.Birim).FirstOrDefault();
                    if (unitId != -1)
                    {
                        var row = Data.URUN_BIRIMLER.GetProductUnit(SelectedProduct.ProductId, unitId);

                        if (row != null)
                        {
                            SelectedProduct.EvrakBirim = response.Birim;
                            SelectedProduct.Payda = row.Miktar;
                            SelectedProduct.EvrakBirimMiktar = SelectedProduct.EvrakBirimMiktar;
                            // An empty price type on the record keeps the line's current FiyatAdi
                            // and only clears BirimFiyatAdi.
                            if (row.FiyatTipi != "")
                            {
                                SelectedProduct.BirimFiyatAdi = row.FiyatTipi;
                                SelectedProduct.FiyatAdi = row.FiyatTipi;
                            }
                            else
                            {
                                SelectedProduct.BirimFiyatAdi = null;
                            }
                        }
                        else
                        {
                            // A unit without a record for this product falls back to the base unit
                            // with Payda 1 and no price type.
                            SelectedProduct.Payda = 1;
                            SelectedProduct.EvrakBirim = SelectedProduct.Birim;
                            SelectedProduct.BirimFiyatAdi = null;
                            SelectedProduct.FiyatAdi = null;
                        }
                        // Rebinds the grid so the new unit and the values derived from it show at
                        // once.
                        Update(true);
                    }
                }
            }
        }

        public void SetInvoiceDescription(string val = "")
        {
            // null clears every description field. Any other value opens the invoice dialog,
            // seeded with the current values.
            if (val == null)
            {
                DocumentInvoiceNumber = "";
                DocumentDescription = "";
                DocumentDescription2 = "";
                DocumentDescription3 = "";
                DocumentDescription4 = "";
                DocumentDescription5 = "";
                ShippingDate = null;
            }
            else
            {
                    // Without an invoice view module, a non-null argument does nothing at all, and
                    // the header keeps its values.
                    if (AppServices.InvoiceView != null)
                    {
                        // Responsibility centers are read for the selected customer, or without a
                        // customer filter when none is selected; their names fill the dialog's
                        // list.
                        var response = SORUMLULUK_MERKEZI.Getir(new QSorumlulukMerkeziQuery() { Cari_Id = GetCustomerId != -1 ? GetCustomerId : (int?)null });
                        // The two dates default to now inside the dialog only. Description fields
                        // are offset by one: DocumentDescription2 maps to Aciklama1, and so on.
                        var invoice = AppServices.InvoiceView.OpenInvoiceModule(new QInvoice()
                        {
                            SorumlulukMerkezleri = response.Select(x => x.SorumlulukMerkeziAdi).ToList(),
                            InvoiceDate = DocumentDate ?? DateTime.Now,
                            ShippingDate = ShippingDate ?? DateTime.Now,
                            InvoiceNumber = DocumentInvoiceNumber,
                            InvoiceDesc = DocumentDescription,
                            Aciklama1 = DocumentDescription2,
                            Aciklama2 = DocumentDescription3,
                            Aciklama3 = DocumentDescription4,
                            Aciklama4 = DocumentDescription5
                        });
                        // A null result from the dialog leaves every header field as it was.
                        if (invoice != null)
                        {
                            SetDocumentDate(invoice.InvoiceDate);
                            DocumentInvoiceNumber = invoice.InvoiceNumber;
                            DocumentDescription = invoice.InvoiceDesc;
                            DocumentDescription2 = invoice.Aciklama1;
                            DocumentDescription3 = invoice.Aciklama2;
                            DocumentDescription4 = invoice.Aciklama3;
                            DocumentDescription5 = invoice.Aciklama4;
                            ShippingDate = invoice.ShippingDate;
                            // Only the first chosen responsibility center is used, matched by name
                            // without regard to case.
                            string SecilenSorumlulukMerkezi = invoice.SorumlulukMerkezleri == null ? "" : invoice.SorumlulukMerkezleri.Count > 0 && invoice.SorumlulukMerkezleri[0].Length > 0 ? invoice.SorumlulukMerkezleri[0] : "";
                            if (SecilenSorumlulukMerkezi != "")
                            {
                                // The center is looked up among the centers read above; a name
                                // with no match stores 0.
                                SorumlulukMerkezi_Id = response.Where(x => x.SorumlulukMerkeziAdi.ToLower() == SecilenSorumlulukMerkezi.ToLower()).Select(x => x.Id).FirstOrDefault();
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// The date is kept as given, including null, and SaveChanges passes it to the document
        /// unchanged.
        /// </summary>
        public void SetDocumentDate(DateTime? date)
        {
            DocumentDate = date;
        }

        /// <summary>
        /// Colors the grid for a document name, falling back to a white background and black text
        /// when the name has no colors configured.
        /// </summary>
        public void DocumentGridColor(string documentName)
        {
            if (Controller.DataGrid == null) return;
            var valueBackgroundColor = AppServices.ParametreService.DocumentBackgroundColor(documentName);
            if (valueBackgroundColor == null || valueBackgroundColor.Length <= 0) valueBackgroundColor = "White";
            var valueForeColor = AppServices.ParametreService.DocumentForeColor(documentName);
            if (valueForeColor == null || valueForeColor.Length <= 0) valueForeColor = "Black";
            // Price-check mode always uses its own colors over the per-document ones.
            if (FiyatGor)
            {
                valueBackgroundColor = AppServices.ParametreService.FiyatGorArkaPlanRengi;
                valueForeColor = AppServices.ParametreService.FiyatGorYaziRengi;
            }
            // An unknown color name shows a message instead of throwing.
            try
            {
                // ColorOperation.GetColor returns a System.Drawing color, which ToMediaColor
                // converts for the WPF brush.
                Brush brush = new SolidColorBrush(ToMediaColor(ColorOperation.GetColor(valueBackgroundColor)));
                Controller.DataGrid.Background = brush;
                // An empty foreground name, possible only in price-check mode, leaves the grid's
                // current text color.
                if (valueForeColor != null && valueForeColor.Length > 0)
                    Controller.DataGrid.Foreground = new SolidColorBrush(ToMediaColor(ColorOperation.GetColor(valueForeColor)));
            }
            catch
            {
                AddonService.WPFMessageView.Show("Renk kodu hatası.", Controller.MessageContainer);
            }
        }

        /// <summary>
        /// Copies alpha, red, green and blue one to one. Example: opaque red (255, 255, 0, 0)
        /// becomes the WPF color (255, 255, 0, 0).
        /// </summary>
        public static System.Windows.Media.Color ToMediaColor(System.Drawing.Color color)
        {
            return System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B);
        }

        /// <summary>
        /// Lets a user with add rights pick a document type from a list; an empty answer or BOS
        /// changes nothing. Users without add rights get no dialog.
        /// </summary>
        public void TransactionTypeSelected()
        {
            if (PermissionService.IslemSatırYonetim.Value.Ekle)
            {
                var documentNames = new List<string>();
                var otherDocumentNames = new List<string>();
                foreach (var item in Operation.Document.DocumentNames)
                {
                    if (EVRAK.DocumentOutput(Operation.Document.GetDocument(item)))
                    {
                        documentNames.Add(item);
                    }
                    else
                    {
                        otherDocumentNames.Add(item);
                    }
                }
                // Output document types come first, then the rest, each group in DocumentNames
                // order.
                documentNames.AddRange(otherDocumentNames);
                var answer = AddonService.OptionsView.OpenDynamicOptions(documentNames);
                if (answer != null && answer.Length > 0)
                {
                    var document = Operation.Document.GetDocument(answer);
                    if (document != EVRAK_TURLERI.BOS)
                    {
                        ApplyDocumentType(document);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when a rate dialog was confirmed. PaymentReceipt treats false as a
        /// cancelled payment and stops.
        /// </summary>
        public bool DocumentCurrencyRateEdit()
        {
            // Rate editing needs at least one non-main currency.
            if (Dao.Count<TBL_PARA_BIRIMI>(r => !r.AnaParaBirimi) <= 0)
            {
                AddonService.WPFMessageView.Show2(Controller.MessageContainer, "Tek para birimi tanımlı. Kur değiştirmek için birden fazla para birimi tanımlamalısınız.");
                return false;
            }

            // This local shadows the ProductCode property, which would read the input box instead
            // of the grid row.
            var ProductCode = SelectedProductCode;

            // With no line selected, the document currency rate is edited and copied to the
            // customer's currency.
            if (ProductCode == null || ProductCode == "")
            {
                // The rate dialog is a WinForms form shown modally, seeded with the current rate
                // and currency name.
                var exchangeRateScreen = new Modules.ExchangeModule.ExchangeRateScreen();
                exchangeRateScreen.Kur = DocumentCurrency.Para_Birimi_Kur;
                exchangeRateScreen.CurrencyName = DocumentCurrency.Para_Birimi_Ad;
                if (exchangeRateScreen.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    DocumentCurrency.Para_Birimi_Kur = exchangeRateScreen.Kur;
                    if (SelectedCustomer != null)
                        SelectedCustomer.Para_Birimi.Kur = exchangeRateScreen.Kur;
                    // Customer collection and payment documents have no lines to recalculate.
                    if (GetDocumentType != EVRAK_TURLERI.CARI_TAHSILAT && GetDocumentType != EVRAK_TURLERI.CARI_ODEME)
                        Update();
                    return true;
                }
            }
            else
            {
                // Only the first line with the selected code is used. A main-currency line, whose
                // Doviz is null, opens no dialog and the method returns false.
                var row = Urunler.Where(x => x.StokKod == ProductCode).FirstOrDefault();
                if (row != null && row.Doviz != null)
                {
                    var exchangeRateScreen = new Modules.ExchangeModule.ExchangeRateScreen();
                    exchangeRateScreen.Kur = row.Doviz.Para_Birimi_Kur;
                    exchangeRateScreen.CurrencyName = row.Doviz.Para_Birimi_Ad;
                    if (exchangeRateScreen.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // A line rate edit also updates the document and customer rates when their
                        // currency matches. Every line of that currency then shares the edited
                        // object.
                        if (DocumentCurrency.Para_Birimi_Ad == row.Doviz.Para_Birimi_Ad)
                        {
                            DocumentCurrency.Para_Birimi_Kur = exchangeRateScreen.Kur;
                        }
                        if (SelectedCustomer != null && SelectedCustomer.Para_Birimi.ParaBirimAdi == row.Doviz.Para_Birimi_Ad)
                        {
                            SelectedCustomer.Para_Birimi.Kur = exchangeRateScreen.Kur;
                        }
                        row.Doviz.Para_Birimi_Kur = exchangeRateScreen.Kur;
                        // Lines of the same currency that held separate currency objects are
                        // pointed at the edited one, so later edits reach them all.
                        Urunler.Where(x => x.Doviz != null && x.Doviz.Para_Birimi_Ad == row.Doviz.Para_Birimi_Ad).ToList().ForEach(x => x.Doviz = row.Doviz);

                        if (GetDocumentType != EVRAK_TURLERI.CARI_TAHSILAT && GetDocumentType != EVRAK_TURLERI.CARI_ODEME)
                            Update();

                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Records a collection or a payment for the selected customer without any lines: the user
        /// picks a direction and a safe, the document is saved with one safe row, the register can
        /// print a payment ticket, a receipt can be printed, and the basket is then cleared.
        /// </summary>
        public void PaymentReceipt(object paymentTotal)
        {
            var license = License.CheckLicense("PaymentModule");
            if (license.ActiveLicense)
            {
                // Without a customer the picker opens. The payment is dropped if none is chosen.
                if (SelectedCustomer == null) SelectCustomer();
                if (SelectedCustomer != null)
                {
                    // paymentTotal is replaced by its ToTotal value and must be above zero.
                    if (Translate.IsDouble(paymentTotal) && (double)(paymentTotal = Translate.ToTotal(paymentTotal)) > 0)
                    {
                        // Starts from Id > 0 so the direction and terminal conditions below can be
                        // chained onto it with And.
                        Expression<Func<TBL_KASA, bool>> limit = x => x.Id > 0;

                        var isPayment = false;

                        // Any choice other than the two options cancels.
                        switch (AddonService.OptionsView.OpenTwoOption(Resources.Tahsilat, Resources.Ödeme))
                        {
                            case 0:
                                isPayment = false;
                                break;
                            case 1:
                                isPayment = true;
                                break;
                            default:
                                return;
                        }

                        // Collections list safes open for incoming money and payments those open
                        // for outgoing money. Either list is limited to this terminal's safes when
                        // it has any.
                        if (!isPayment)
                        {
                            limit = limit.And(x => x.Giris);
                        }
                        else
                        {
                            limit = limit.And(x => x.Cikis);
                        }

                        // Safes assigned to this terminal; an empty list means no terminal limit.
                        var terminalKasaIds = TERMINALLER.TerminalKasaId();
                        if (terminalKasaIds.Count > 0)
                        {
                            limit = limit.And(f => terminalKasaIds.Contains(f.Id));
                        }

                        // Only safe names are offered; the chosen name is resolved back to a safe
                        // and its currency below.
                        var safeAll = Dao.Query(limit).Select(f => f.KasaAdi).ToList();
                        var option = AddonService.OptionsView.OpenDynamicOptions(safeAll);
                        if (option != null && option.Length > 0)
                        {
                            var name = option;

                            var _document = new QDocument();
                            // isPayment true, the second option, stores CARI_TAHSILAT, and false
                            // stores CARI_ODEME. The demo count, the printer choice and the
                            // document below all read the Document_Type set here.
                            if (isPayment)
                            {
                                _document.Document_Type = (int)EVRAK_TURLERI.CARI_TAHSILAT;
                            }
                            else
                            {
                                _document.Document_Type = (int)EVRAK_TURLERI.CARI_ODEME;
                            }
                            // A demo license stops once more than 30 documents of this type exist.
                            if (license.DemoLicense)
                            {
                                if (Dao.Count<TBL_EVRAK>(a => a.Evrak_Tipi == _document.Document_Type) > 30)
                                {
                                    AddonService.WPFMessageView.Show2(Controller.MessageContainer, Resources.ErrorMessage_PaymentLicense);
                                    return;
                                }
                            }

                            // Set directly, so the grid keeps its color and no DocumentTypeChanged
                            // event is raised; ClearAll at the end puts the user's default type
                            // back.
                            DocumentType = (EVRAK_TURLERI)_document.Document_Type;
                            // A safe whose currency cannot be found stops the method with an
                            // exception, which is not caught here and reaches the caller.
                            var selectedSafe = Data.KASALAR.GetCurrency(name);

                            if (selectedSafe == null)
                            {
                                throw new Exception("Para birimi tespit edilemedi kod hatası");
                            }

                            // A safe in another currency needs the rate confirmed. Cancelling the
                            // rate dialog drops the payment.
                            if (selectedSafe.Para_Birim_Sembol != DocumentCurrency.Para_Birim_Sembol)
                            {
                                if (!DocumentCurrencyRateEdit()) return;
                            }
                            else
                            {
                                // A safe in the customer's own non-main currency takes the
                                // customer's confirmed rate.
                                if (selectedSafe.Id != PARA_BIRIMI.GetMainCurrency.Id && selectedSafe.Id == SelectedCustomer.Para_Birimi_Id)
                                {
                                    if (!DocumentCurrencyRateEdit()) return;
                                    selectedSafe.Para_Birimi_Kur = SelectedCustomer.Para_Birimi.Kur;
                                }
                            }

                            int? cekId = null;
                            DateTime? vadeTarih = null;
                            var safe = KASALAR.Get(name);
                            if (safe != null)
                            {
                                // Cheque and note safes need the details from that module.
                                // Cancelling its dialog drops the payment.
                                if (safe.Kasa_Cinsi == (int)PaymentType.CEK || safe.Kasa_Cinsi == (int)PaymentType.SENET)
                                {
                                    if (License.CheckLicense("CekSenetModule").ActiveLicense && AddonService.CekSenetView != null)
                                    {
                                        // The cheque or note dialog is seeded with the payment
                                        // amount; its due date and record id go into the payment
                                        // row.
                                        var cekBilgi = AddonService.CekSenetView.CekBilgiEkran(new QCekSenetBilgiVeri() { Tutar = (double)paymentTotal });
                                        if (cekBilgi != null)
                                        {
                                            vadeTarih = cekBilgi.Vade_Tarih;
                                            cekId = cekBilgi.Id;
                                        }
                                        else
                                            return;
                                    }
                                }
                            }

                            _document.Currency = DocumentCurrency;
                            _document.Customer = SelectedCustomer;
                            _document.Date = DateTime.Now;
                            _document.Return = false;
                            _document.Discount = 0;
                            // The invoice dialog's values are copied after it closes, replacing
                            // the Date set just above.
                            SetInvoiceDescription("");
                            _document.Date = DocumentDate;
                            _document.InvoiceNumber = DocumentInvoiceNumber;
                            _document.InvoiceDescription = DocumentDescription;
                            _document.ShippingDate = ShippingDate;
                            _document.Description2 = DocumentDescription2;
                            _document.Description3 = DocumentDescription3;
                            _document.Description4 = DocumentDescription4;
                            _document.Description5 = DocumentDescription5;
                            _document.SorumlulukMerkezi_Id = SorumlulukMerkezi_Id;

                            var list = new List<QSafeRegister>();
                            // The single payment row carries the whole amount, the safe's kind,
                            // the currency chosen above, and the due date and cheque id when a
                            // cheque dialog filled them.
                            var Kasa = KASALAR.Get(name);
                            list.Add(new QSafeRegister() { Date = vadeTarih, CekId = cekId, Kasa_Id = Kasa.Id, Payment_Type = Kasa.Kasa_Cinsi, Tutar = (double)paymentTotal, SafeCurrency = selectedSafe });

                            List<TaxPayment> taxPayment = new List<TaxPayment>();

                            // Customer-account rows are never sent to the register from here; with
                            // one row in the list this loop adds at most one register payment.
                            foreach (var item in list)
                            {
                                if (item.Payment_Type != (int)PaymentType.CARI)
                                {
                                    // Cash goes to the register as cash and every other kind as
                                    // type 1.
                                    taxPayment.Add(new Domain.Model.TaxPayment()
                                    {
                                        PayResultCheck = AppServices.ParametreService.TaxPaymentResultCheck
                                                ? AppServices.ParametreService.TaxPaymentResultCheckBankId.Split(',')
                                                    .Where(r => r == Kasa.EntegrasyonKasaKod).FirstOrDefault() == null
                                                : false,
                                        Name = item.Name,
                                        Total = item.Tutar,
                                        PaymentType = item.Payment_Type == (int)PaymentType.NAKIT ? (int)PaymentType.NAKIT : 1
                                    });
                                }
                            }

                            // Saved as a new document: no product lines, not temporary, and no
                            // update information.
                            var result = EVRAK.Save(null, _document, list, false, null);
                            if (result.Basarili)
                            {
                                // Only the first option, where isPayment is false, is sent to the
                                // register, and only when PaymentSendTaxRegister is set and a
                                // fiscal service is loaded.
                                if (AddonService.TaxPOSService != null && AppServices.ParametreService.PaymentSendTaxRegister && !isPayment)
                                {
                                    // A ticket without items, holding only the customer details
                                    // and the payment list.
                                    var receiptResult = AppServices.TaxPOSService.ApplyPOS(new Ticket
                                    {
                                        SerialNumber = new List<string>(),
                                        CustomerName = SelectedCustomer.Unvan,
                                        CustomerAddress = SelectedCustomer.Adres,
                                        InvoiceNumber = _document.InvoiceNumber ?? "",
                                        TaxNo = SelectedCustomer == null ? "" : SelectedCustomer.VergiNumarasi,
                                        InvoiceType = InvoiceType.ETICKET,
                                        Cancel = DocumentType == EVRAK_TURLERI.IADE_IPTAL,
                                        TicketItems = new List<TicketItem>(),
                                        UserName = AppServices.CurrentLoggedInUser.Ad,
                                        PaymentList = taxPayment
                                    });

                                    if (!receiptResult.Successful)
                                    {
                                        // On device failure the document is deleted and a
                                        // fiscal-cancel record kept, unless the device reported
                                        // "not supported". CancelReceipt runs only when a message
                                        // came back.
                                        var checkResponse = true;
                                        if (receiptResult.ErrorMesssage != null && receiptResult.ErrorMesssage.Length > 0)
                                        {
                                            if (receiptResult.ErrorMesssage == Resources.ErrorMessage_NOTSUPPORT)
                                            {
                                                checkResponse = false;
                                            }
                                            else
                                            {
                                                _document.InvoiceDescription = receiptResult.ErrorMesssage;
                                                AddonService.WPFMessageView.Show2(Controller.MessageContainer, receiptResult.ErrorMesssage);
                                            }
                                            AppServices.TaxPOSService.CancelReceipt();
                                        }

                                        if (checkResponse)
                                        {
                                            EVRAK.Delete(new QDeleteDocumentInfo { DocumentId = result.Evrak_Id, PermissionControl = false });
                                            CanceledTaxDocumentSave(new List<QProduct>(), _document, list);
                                            // CloseLoading also re-enables the window. The basket
                                            // is not cleared on this path, so the user sees the
                                            // payment still pending.
                                            CloseLoading();
                                            return;
                                        }
                                    }
                                }

                                // The printer is chosen by document type. An empty printer name
                                // skips the print prompt.
                                if ((_document.Document_Type == (int)EVRAK_TURLERI.CARI_TAHSILAT
                                    ? AppServices.ParametreService.PaymentPrinterName
                                    : AppServices.ParametreService.MoneyCollectionPrinterName).Length > 0)
                                {
                                    if (AddonService.WPFMessageView.Show("Makbuz yazdırılsın mı?", null))
                                    {
                                        var printResult = BPrint.PrintTicket(result.Evrak_Id, _document.Document_Type == (int)EVRAK_TURLERI.CARI_TAHSILAT
                                        ? AppServices.ParametreService.PaymentPrinterName
                                        : AppServices.ParametreService.MoneyCollectionPrinterName);
                                    }
                                }

                                // Clears without confirmation, deletes the recovery file and
                                // raises ClearChanged.
                                ClearAll(false, true, true);
                            }
                            else
                            {
                                AddonService.WPFMessageView.Show2(Controller.MessageContainer, Resources.ErrorMessage_TahsilatYapilamadi);
                            }
                        }
                        else
                        {
                            AddonService.WPFMessageView.Show2(Controller.MessageContainer, Resources.ErrorMessage_UygunKasaTespitEdilemedi);
                        }
                    }
                    else
                    {
                        AddonService.WPFMessageView.Show2(Controller.MessageContainer, Resources.ErrorMessage_LutfenTahsilatTutariGiriniz);
                    }
                }
            }
            else
            {
                AddonService.WPFMessageView.Show2(Controller.MessageContainer, Resources.ErrorMessage_LicenseError);
            }
            // Reached after every outcome that does not return early, including each error message
            // above.
            ProTextFocus();
        }

        public QDocumentEditResponse CanceledDocumentSave(List<QProduct> _product, QDocument _document,
            List<QSafeRegister> kasa = null, bool temp = false)
        {
            // These overwrite Document_Type on the caller's QDocument.
            _document.Document_Type = (int)EVRAK_TURLERI.IADE_IPTAL;
            // When exactly one document was loaded, the cancel record updates it instead of adding
            // a new one.
            return EVRAK.Save(_product, _document, kasa,
                temp, FirstDocumentId != -1 ? new QUpdateDocument { DocumentId = DocumentId } : null);
        }

        /// <summary>
        /// Same as CanceledDocumentSave but records the type FISLI_SATIS_IPTAL. SaveChanges and
        /// PaymentReceipt call it after deleting a document the fiscal register refused, so a trace
        /// of the attempt stays.
        /// </summary>
        public QDocumentEditResponse CanceledTaxDocumentSave(List<QProduct> _product, QDocument _document,
            List<QSafeRegister> kasa = null, bool temp = false)
        {
            _document.Document_Type = (int)EVRAK_TURLERI.FISLI_SATIS_IPTAL;

            return EVRAK.Save(_product, _document, kasa,
                temp, FirstDocumentId != -1 ? new QUpdateDocument { DocumentId = DocumentId } : null);
        }

        /// <summary>
        /// Turns the basket into a saved document and returns its id, or -1 when the save is
        /// refused. An empty basket only refocuses the input box and returns a fresh response.
        /// muliplePayment opens the multiple-payment dialog; temp saves under type 5, skips
        /// payments and the fiscal step, then prints and deletes the document.
        /// </summary>
        public QSaveResponse SaveChanges(bool muliplePayment = false, bool temp = false)
        {
            var result = new QSaveResponse();
            if (Urunler.Count > 0)
            {
                // Price-check baskets are never saved; DocumentId -1 signals failure to callers.
                if (FiyatGor)
                {
                    AddonService.WPFMessageView.Show2(ActiveMainForm, "Fiyat gör işleminde evrak kayıt edilemez.");
                    result.DocumentId = -1;
                    return result;
                }

                // A cash-register setup without its service cannot save, because the fiscal steps
                // would have nothing to call.
                if (AppServices.CashRegisterPOSEnabled && AppServices.TaxPOSService == null)
                {
                    AddonService.WPFMessageView.Show2(ActiveMainForm, Resources.ErrorMessage_CashRegisterModuleNotFound);
                    result.DocumentId = -1;
                    return result;
                }

                try
                {
                    SetWindowEnabled(false);
                    // Stock control does not save a new document. It compares the basket with the
                    // loaded document and marks that document as checked.
                    if (DocumentType == EVRAK_TURLERI.STOK_KONTROL)
                    {
                        AddonService.WPFMessageView.ShowLoading(Resources.Message_CheckingDocument);
                        string valueError = null;
                        // In stock control Add refuses products until one document is loaded, so
                        // DocumentId holds that document's id here.
                        var id = DocumentId[0];
                        try
                        {
                            // Movements of the checked document form the reference list that the
                            // basket lines are compared with.
                            var documentCheckProducts = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == id).ToList();
                            // Movements in the stores listed in EvrakKontrolYapilmayacakDepoKodlar
                            // are not checked. The entries are read as store ids.
                            var ControlValidStoreCode = AppServices.ParametreService.EvrakKontrolYapilmayacakDepoKodlar.Split(',').Select(r => Translate.ToInt(r)).ToList();
                            documentCheckProducts = documentCheckProducts.Where(r => !ControlValidStoreCode.Contains(r.Depo_Id)).ToList();
                            var documentProductsCount = documentCheckProducts.Count;
                            // The line counts must match before any line is compared.
                            if (Urunler.Count > documentProductsCount)
                            {
                                valueError = Resources.ErrorMessage_UrunFazla;
                            }
                            else if (documentProductsCount > Urunler.Count)
                            {
                                valueError = Resources.ErrorMessage_UrunEksik;
                            }
                            else
                            {
                                var listIsFound = true;
                                // Each movement needs a basket line with the same stock code and
                                // quantity. The first miss throws, and the catch keeps the error
                                // text set here.
                                foreach (var row in documentCheckProducts)
                                {
                                    // A line matches a movement when the stock code is the same
                                    // and the line's Miktar equals the movement's Ana_Miktar.
                                    var findUnit = Urunler.Where(x => x.StokKod == row.StokKodu && x.Miktar == row.Ana_Miktar).FirstOrDefault();
                                    if (findUnit == null)
                                    {
                                        listIsFound = false;
                                    }
                                    if (!listIsFound)
                                    {
                                        valueError = Resources.ErrorMessage_TekrarKontrolEdiniz;
                                        throw new Exception("Mevcut işlem listesinden kırıldı");
                                    }
                                }


                                if (listIsFound)
                                {
                                    AddonService.WPFMessageView.EditLoadingMessage(Resources.Message_CheckingOK);

                                    // Serial movements of the checked document are replaced by the
                                    // basket's serials, all in one workspace committed once.
                                    if (AppServices.ParametreService.DocumentCheckingProductSerialUpdate)
                                    {
                                        var ProductMovementsId = documentCheckProducts.Select(x => x.Id).ToList();
                                        // Every serial delete and add below goes through this one
                                        // workspace, and CommitChanges saves them together.
                                        var workspace = WorkspaceFactory.Create();
                                        Dao.Query<TBL_URUN_SERIHAREKET>(x => ProductMovementsId.Contains(x.Urun_Hareket_Id)).ToList().ForEach(x =>
                                        {
                                            Data.URUN_SERILER.DeleteSerialMovement(x, false, workspace);
                                        });

                                        foreach (var row in documentCheckProducts)
                                        {
                                            var findUnit = Urunler.Where(x => x.StokKod == row.StokKodu && x.Miktar == row.Ana_Miktar).FirstOrDefault();
                                            if (findUnit != null)
                                            {
                                                if (findUnit.ProductSerials != null)
                                                {
                                                    foreach (var item in findUnit.ProductSerials)
                                                    {
                                                        Data.URUN_SERILER.AddSerialMovement(row.Urun_Id, item, row.Id, false, workspace);
                                                    }
                                                }
                                            }
                                        }

                                        // A failed commit records an error, but the document
                                        // control step below still runs before the error is shown.
                                        if (!workspace.CommitChanges())
                                        {
                                            valueError = Resources.ErrorMessage_DBSaveError;
                                        }
                                    }

                                    var controlResult = EVRAK.DocumentControlEdit(id, DateTime.Now, AppServices.CurrentLoggedInUser.Id, true);
                                    if (!controlResult.Successful && controlResult.ErrorMessage != null)
                                    {
                                        valueError = controlResult.ErrorMessage;
                                    }
                                }
                            }
                        }
                        catch
                        {
                            // An exception with no recorded error falls back to the general
                            // failure message.
                            if (valueError == null) valueError = Resources.Message_IslemBasarisiz;
                        }
                        finally
                        {
                            CloseLoading();
                            // Printing, the result id and clearing happen only when no error was
                            // recorded.
                            if (valueError == null)
                            {
                                if (AppServices.ParametreService.DocumentAutoPrinting)
                                {
                                    // An empty AutoPrintDocumentTypes prints every document type.
                                    if (AppServices.ParametreService.AutoPrintDocumentTypes.Length == 0
                                    || AppServices.ParametreService.AutoPrintDocumentTypes.Split(',').Where(x => x == GetDocumentType.ToString()).FirstOrDefault() != null)
                                    {
                                        try
                                        {
                                            BPrint.PrintTicket(id, null);
                                        }
                                        catch (Exception ex)
                                        {
                                            Logger.WriteLog(ex, "PrintTicket SaveChanges", "Yazdırma sırasında hata oluştu. " + ex.Message, true);
                                        }
                                    }
                                }

                                // The checked document's own id is returned; no new document is
                                // created in stock control.
                                result.DocumentId = id;
                                ClearAll(false, true, true, true);
                            }
                            else
                            {
                                AddonService.WPFMessageView.Show2(Controller.MessageContainer, valueError);
                            }
                        }
                    }
                    else
                    {
                        // The customer prompt is skipped for temporary saves. Declining it aborts
                        // the save through the outer catch.
                        if (SelectedCustomer == null && AppServices.ParametreService.IslemdenSonraCariYoksaListeyiAc && !temp)
                        {
                            SelectCustomer();
                            if (SelectedCustomer == null) throw new Exception("Cari seçimi yapılamadı.");
                        }

                        var _document = new QDocument();
                        var list = new List<QSafeRegister>();

                        // A negative total, when EksiToplamMuhtelifYansit is set, is offset by a
                        // "+" miscellaneous line of the same size. Example: -25 adds a 25 line, so
                        // the total becomes 0 and no payment is collected.
                        if (DocumentMainTotal < 0 && AppServices.ParametreService.EksiToplamMuhtelifYansit)
                        {
                            double totalTotal = DocumentMainTotal * -1;
                            Add("+" + totalTotal.ToString());
                        }

                        if (DocumentMainTotal != 0)
                        {
                            // Payments are only gathered for documents that move a safe, a
                            // customer balance or the fiscal register. A temporary save gathers
                            // none.
                            if (EVRAK.SafeRun(DocumentType) || EVRAK.CustomerBalanceRun(DocumentType) || EVRAK.TaxRun(DocumentType, GetReturnType))
                            {
                                if (!temp)
                                {
                                    if (EVRAK.SafeRun(DocumentType))
                                    {
                                        // Switches the customer screen to its payment template
                                        // before the payment is taken.
                                        documentStatus = DocumentStatus.PaymentCompleted;
                                        SendCustomerScreen();
                                    }
                                    // An already loaded single document is saved again with its
                                    // original payments when the user may not change payments.
                                    // Safe rows, transfers to another customer and plain customer
                                    // postings are each rebuilt.
                                    if (FirstDocumentCall && DocumentId[0] != -1 && !PermissionService.OdemeYonetim.Value.Guncelle)
                                    {
                                        //CARİ İŞLEMLERİ
                                        foreach (var item in Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == FirstDocumentId, x => x.Kasa).ToList())
                                        {
                                            if (item.Kasa != null)
                                            {
                                                // Safe rows are rebuilt in the main currency with
                                                // their stored installment, using whichever side of
                                                // the posting holds the amount: Orj_Alacak when
                                                // above zero, else Orj_Borc.
                                                list.Add(new QSafeRegister() { TaksitId = item.Taksit_Id, Date = item.Tarih, Name = item.Kasa.KasaAdi, Kasa_Id = item.Kasa_Id.Value, Payment_Type = item.Kasa.Kasa_Cinsi, SafeCurrency = PARA_BIRIMI.GetMainCurrency, Tutar = item.Orj_Alacak > 0 ? item.Orj_Alacak : item.Orj_Borc });
                                            }
                                            else if (item.Cari_Id != null && item.Cari_Id != SelectedCustomer.Id)
                                                list.Add(new QSafeRegister() { Date = item.Tarih, Name = Resources.Ekran_MultiplePay_Virman, Payment_Type = (int)PaymentType.CARI, Tutar = item.Orj_Alacak > 0 ? item.Orj_Alacak : item.Orj_Borc, Kasa_Id = item.Cari_Id.Value });
                                            else
                                                list.Add(new QSafeRegister() { Date = item.Tarih, Name = Resources.Ekran_MultiplePay_Cari, Tutar = item.Orj_Alacak > 0 ? item.Orj_Alacak : item.Orj_Borc, Payment_Type = (int)PaymentType.CARI });
                                        }
                                    }
                                    else if (muliplePayment)
                                    {
                                        if (AddonService.MultiplePaymentService != null)
                                        {
                                            // Safes of the active branch, with only the fields
                                            // needed for the payment dialog and for building
                                            // payment rows.
                                            var Safes = Dao.Query<TBL_KASA>(Dao.AddToSube<TBL_KASA>()).Select(x => new { x.KasaAdi, x.Kasa_Cinsi, x.Giris, x.Para_Birimi_Id, x.Id, x.Cikis }).ToList();
                                            var terminalKasaIds = TERMINALLER.TerminalKasaId();
                                            if (terminalKasaIds.Count > 0)
                                            {
                                                Safes = Safes.Where(f => terminalKasaIds.Contains(f.Id)).ToList();
                                            }

                                            var Taksitler = new List<TBL_KASA_TAKSIT>() { };

                                            if (License.CheckLicense("TaksitModule").ActiveLicense)
                                            {
                                                Taksitler = Dao.Query<TBL_KASA_TAKSIT>(Dao.AddToSube<TBL_KASA_TAKSIT>()).ToList();
                                            }

                                            // The cash side offers one entry named after the
                                            // logged-in user's safe, which the shortcut below uses
                                            // when there are no card safes and no customer.
                                            var customSafeDefine = new List<QCashSafe>()
                                            {
                                                new QCashSafe()
                                                {
                                                    CurrencySembol ="",
                                                    Rate = 0,
                                                    Name = AppServices.CurrentLoggedInUser.Kasa.KasaAdi,
                                                }
                                            };

                                            // Card safes that take money in the document's
                                            // direction, Giris safes for output documents and
                                            // Cikis safes otherwise, each with its active
                                            // installments.
                                            var Safe = Safes.Where(x => x.Kasa_Cinsi == (int)PaymentType.KREDILI_KART && (EVRAK.DocumentOutput(GetDocumentType, GetReturnType) ? x.Giris : x.Cikis)).Select(x => new QCreditCardSafe()
                                            {
                                                KasaAdi = x.KasaAdi,
                                                Taksitler = Taksitler.Where(r => r.Kasa_Id == x.Id && r.Aktif).Select(r => new QCreditCardTaksit() { Taksit = r.Taksit, TaksitName = r.Taksit_Adi, TaksitKomisyon = r.Komisyon_Gider }).ToList()
                                            }).ToList();
                                            PayResponse response = null;

                                            // With no card safes and no customer, the only choice
                                            // is the user's cash safe, so the dialog is skipped
                                            // and the full total is paid in cash.
                                            if (customSafeDefine.Count == 1 && Safe.Count == 0 && SelectedCustomer == null)
                                            {
                                                response = new PayResponse
                                                {
                                                    Successful = true,
                                                    Payments = new List<Payment>
                                                    {
                                                        new Payment
                                                        {
                                                            Name= customSafeDefine[0].Name,
                                                            Total = DocumentMainTotal < 0 ? DocumentMainTotal * -1 : DocumentMainTotal,
                                                        }
                                                    }
                                                };
                                            }
                                            else
                                            {
                                                // The payment dialog always gets a positive total.
                                                // For negative totals each returned amount is
                                                // negated again below.
                                                response = AddonService.MultiplePaymentService.Pay(new MultiplePayQuery()
                                                {
                                                    Total = DocumentMainTotal < 0 ? DocumentMainTotal * -1 : DocumentMainTotal,
                                                    Customer = SelectedCustomer != null ? new QPayCustomer()
                                                    {
                                                        Name = SelectedCustomer.Unvan,
                                                        Vade = SelectedCustomer.Vade
                                                    } : null,
                                                    InstallmentCommissionAskPaymentType = AppServices.ParametreService.TaksitKomisyonOdemeTuruSorulsun,
                                                    InstallmentCommissionExcluding = AppServices.ParametreService.TaksitKomisyonAyriOdensin,
                                                    Cash = customSafeDefine,
                                                    CreditCards = Safe,
                                                });
                                            }

                                            // An unsuccessful dialog aborts the save. The
                                            // exception leaves this block before the inner try
                                            // begins, so the outer catch logs it.
                                            if (!response.Successful)
                                            {
                                                if (response.ErrorMessage != null)
                                                {
                                                    AddonService.WPFMessageView.Show2(ActiveMainForm, response.ErrorMessage);
                                                }

                                                result.DocumentId = -1;
                                                throw new Exception("Ödeme ekranından başarılı yanıt alınamadı");
                                            }

                                            foreach (var pay in response.Payments)
                                            {
                                                if (DocumentMainTotal < 0)
                                                {
                                                    pay.Total = pay.Total * -1;
                                                }

                                                // Payment entries are told apart by name: the
                                                // localized customer and transfer labels, and
                                                // otherwise a safe name.
                                                if (pay.Name != Resources.Ekran_MultiplePay_Cari && pay.Name != Resources.Ekran_MultiplePay_Virman)
                                                {
                                                    var payTable = Safes.Where(x => x.KasaAdi == pay.Name).FirstOrDefault();
                                                    if (payTable == null)
                                                    {
                                                        result.DocumentId = -1;
                                                        throw new Exception(Resources.CokluOdemeKasatespit);
                                                    }
                                                    // Split payments only accept safes in the main
                                                    // currency.
                                                    if (payTable.Para_Birimi_Id != PARA_BIRIMI.GetMainCurrency.Id)
                                                    {
                                                        result.DocumentId = -1;
                                                        throw new Exception(Resources.CokluOdemeYabanciParaBirimi);
                                                    }
                                                    // The installment is matched by name (ignoring case)
                                                    // within the same safe. No match stores no
                                                    // installment.
                                                    var tid = pay.Taksit != null ? Taksitler.Where(r => r.Taksit_Adi.ToLower() == pay.Taksit.ToLower() && r.Kasa_Id == payTable.Id).Select(r => r.Id).FirstOrDefault() : 0;
                                                    list.Add(new QSafeRegister() { Date = pay.Date, TaksitId = tid > 0 ? tid : (int?)null, Name = pay.Name, Kasa_Id = payTable.Id, Payment_Type = payTable.Kasa_Cinsi, SafeCurrency = PARA_BIRIMI.GetMainCurrency, Tutar = pay.Total });
                                                }
                                                else if (pay.Name == Resources.Ekran_MultiplePay_Virman)
                                                {
                                                    // A transfer row's Kasa_Id holds the other
                                                    // customer's id, taken from the payment's Code.
                                                    list.Add(new QSafeRegister() { Date = pay.Date, Name = pay.Name, Payment_Type = (int)PaymentType.CARI, Tutar = pay.Total, Kasa_Id = pay.Code });
                                                }
                                                else
                                                {
                                                    list.Add(new QSafeRegister() { Date = pay.Date, Name = pay.Name, Payment_Type = (int)PaymentType.CARI, Tutar = pay.Total });
                                                }
                                            }

                                            // Card commission is added to the basket through the
                                            // "==" command, spread over the lines in proportion.
                                            // Example: total 1000 with 30 commission becomes 1030.
                                            // The payment rows above keep their amounts.
                                            var cardTotal = response.Payments.Sum(x => x.KomisyonTutar);
                                            if (cardTotal > 0)
                                            {
                                                // Re-enters Add with the "==" command, so the same
                                                // permission, online and license checks as typed
                                                // input decide whether the commission is spread.
                                                Add(string.Format("=={0}", DocumentMainTotal + cardTotal));
                                            }
                                        }
                                        else
                                        {
                                            result.DocumentId = -1;
                                            throw new Exception(Resources.ErrorMessage_ModuleNotInstalled);
                                        }
                                    }
                                    else
                                    {
                                        // Payment types other than cash, card and customer account
                                        // add no payment row.
                                        switch (Payment_Type)
                                        {
                                            // Cash goes to the logged-in user's safe for the whole
                                            // total.
                                            case PaymentType.NAKIT:
                                                list.Add(new QSafeRegister() { Name = AppServices.CurrentLoggedInUser.Kasa.KasaAdi, Kasa_Id = AppServices.CurrentLoggedInUser.Kasa.Id, Payment_Type = (int)PaymentType.NAKIT, SafeCurrency = PARA_BIRIMI.GetMainCurrency, Tutar = DocumentMainTotal });
                                                break;
                                            case PaymentType.KREDILI_KART:
                                                // The card safe is the one picked in
                                                // ChangePaymentMethods, looked up by its name.
                                                var safeId = KASALAR.GetId(PaymentSafeName);
                                                list.Add(new QSafeRegister() { Name = PaymentSafeName, Kasa_Id = safeId, Tutar = DocumentMainTotal, Payment_Type = (int)Payment_Type, SafeCurrency = PARA_BIRIMI.GetMainCurrency });
                                                break;
                                            case PaymentType.CARI:
                                                list.Add(new QSafeRegister() { Name = Resources.Ekran_MultiplePay_Cari, Tutar = DocumentMainTotal, Payment_Type = (int)PaymentType.CARI });
                                                break;
                                        }
                                    }
                                }
                            }
                        }


                        // The header is filled after payments, so MainTotal includes any offset or
                        // commission line added above.
                        _document.MainTotal = DocumentMainTotal;
                        _document.Currency = DocumentCurrency;
                        _document.Customer = SelectedCustomer;
                        _document.Date = DocumentDate;
                        _document.Document_Type = (int)DocumentType;
                        _document.Return = Iade;
                        _document.Discount = totalDiscount;
                        _document.TargetStore = SelectedStore2;
                        _document.SourceStore = SelectedStore;
                        var product = new List<QProduct>();
                        var ticketItem = new List<TicketItem>();
                        List<TaxPayment> payItem = new List<TaxPayment>();
                        foreach (var l in list)
                        {
                            // Customer-account payments reach the fiscal register only when
                            // CariIslemleriYazarkasayaNakitGonder is set, and then as cash. The
                            // single "|" evaluates both sides.
                            if (l.Payment_Type != (int)PaymentType.CARI | AppServices.ParametreService.CariIslemleriYazarkasayaNakitGonder)
                            {
                                bool CheckPayResult = true;
                                // PayResultCheck is true only when result checking is on and the
                                // safe's integration code is not in the listed bank ids. With
                                // checking on and an empty list it stays true.
                                if (AppServices.ParametreService.TaxPaymentResultCheck)
                                {
                                    if (AppServices.ParametreService.TaxPaymentResultCheckBankId != null && AppServices.ParametreService.TaxPaymentResultCheckBankId.Length > 0)
                                    {
                                        string EntegrasyonKodu = Data.KASALAR.GetirEntegrasyonKodu(l.Kasa_Id);
                                        CheckPayResult = AppServices.ParametreService.TaxPaymentResultCheckBankId.Split(',')
                                                    .Where(x => x == (EntegrasyonKodu)).FirstOrDefault() == null;
                                    }
                                }
                                else
                                {
                                    CheckPayResult = false;
                                }
                                payItem.Add(new Domain.Model.TaxPayment
                                {
                                    PayResultCheck = CheckPayResult,
                                    Name = l.Name,
                                    Total = l.Tutar,
                                    PaymentType = l.Payment_Type == (int)PaymentType.CARI ? (int)PaymentType.NAKIT : l.Payment_Type == (int)PaymentType.NAKIT ? (int)PaymentType.NAKIT : 1
                                });
                            }
                        }
                        // Each line becomes a QProduct with its currency rate (1 for main-currency
                        // lines), prices from KusuratsizBirimFiyat and KusuratsizVergiliFiyat,
                        // discounts, store, serials, lot and unit data.
                        foreach (var item in Urunler)
                        {
                            // A line whose serial count differs from its quantity goes through
                            // SetSerialTracking before it is saved.
                            if (item.ProductSerials == null || item.ProductSerials.Count != item.Miktar)
                            {
                                item.SetSerialTracking();
                            }

                            product.Add(new QProduct { Barkod = item.Barkod, Amount = item.Miktar, CurrencyRate = item.Doviz == null ? 1 : item.Doviz.Para_Birimi_Kur, Currency = item.Doviz, DiscountTotal = item.Indirim, DiscountRate = item.IndirimOran, Fiyat = item.KusuratsizBirimFiyat(), FiyatVergili = item.KusuratsizVergiliFiyat(), PriceTypeId = item.GetPriceTypeId(), StokKod = item.StokKod, StoreName = item.Depo, TaxRate = item.Vergi, TaxTotal = item.VergiTutar, Unit = item.Birim, Series = item.ProductSerials, LotNumber = item.LotNumarasi, ExpirationDate = item.SonKullanmaTarihi, NetFiyat = item.NetFiyat, SalesRepresentativeId = item.PlasiyerId, Description = item.SatirAciklama, SorumlulukMerkeziId = item.SorumlulukMerkeziId, DocumentAmount = item.EvrakBirimMiktar, DocumentUnit = item.EvrakBirim, Beden_Id = item.Beden_Id });
                        }

                        try
                        {
                            // The invoice dialog opens for new documents, or for loaded ones when
                            // the user may update them. Only invoice types use it, and temporary
                            // saves never do.
                            if (DocumentId == null || PermissionService.IslemSatırYonetim.Value.Guncelle)
                            {
                                if (EVRAK.InvoiceRun((EVRAK_TURLERI)_document.Document_Type) && AppServices.InvoiceView != null && !temp)
                                {
                                    SetInvoiceDescription("");
                                }
                            }
                            if (!temp) AddonService.WPFMessageView.ShowLoading("Evrak işleniyor...");
                            // Temporary saves are stored under document type 5, printed and
                            // deleted in the finally block.
                            if (temp) _document.Document_Type = 5;

                            // The header fields are copied after the invoice dialog, so edits made
                            // in it are saved.
                            _document.TableOrderId = TableOrderId;
                            _document.Date = DocumentDate;
                            _document.InvoiceNumber = DocumentInvoiceNumber;
                            _document.InvoiceDescription = DocumentDescription;
                            _document.ShippingDate = ShippingDate;
                            _document.Description2 = DocumentDescription2;
                            _document.Description3 = DocumentDescription3;
                            _document.Description4 = DocumentDescription4;
                            _document.Description5 = DocumentDescription5;
                            _document.SorumlulukMerkezi_Id = SorumlulukMerkezi_Id;
                            // Any loaded ids, including the combined marker [-1], are passed as
                            // update information.
                            var response = EVRAK.Save(product, _document, list, temp,
                                DocumentId != null ? new QUpdateDocument { DocumentId = DocumentId } : null);
                            if (response.Basarili)
                            {
                                // Switches the customer screen to its completed-document template.
                                documentStatus = DocumentStatus.DocumentCompleted;
                                SendCustomerScreen();

                                if (AppServices.ParametreService.DocumentAutoPrinting)
                                {
                                    if (AppServices.ParametreService.AutoPrintDocumentTypes.Length == 0
                                    || AppServices.ParametreService.AutoPrintDocumentTypes.Split(',').Where(x => x == _document.Document_Type.ToString()).FirstOrDefault() != null)
                                    {
                                        try
                                        {
                                            var printResult = BPrint.PrintTicket(response.Evrak_Id, null);
                                        }
                                        catch (Exception ex)
                                        {
                                            Logger.WriteLog(ex, "PrintTicket SaveChanges", "Yazdırma sırasında hata oluştu. " + ex.Message, true);
                                        }
                                    }
                                }

                                // InvoiceNo is filled for temporary saves too; the fiscal steps,
                                // clearing and counter below run only for real saves.
                                result.InvoiceNo = response.InvoiceNumber;
                                if (!temp)
                                {
                                    // The fiscal register is used only for real saves with a
                                    // positive total, and only with payments to send or on a
                                    // cancellation.
                                    if (AppServices.TaxPOSService != null && DocumentMainTotal > 0)
                                    {
                                        if (payItem.Count > 0 || DocumentType == EVRAK_TURLERI.IADE_IPTAL)
                                        {
                                            if (EVRAK.TaxRun(DocumentType, Iade))
                                            {
                                                // In online mode the lines are already on the
                                                // device. Only the cancellation, or the payment and
                                                // receipt close, remain.
                                                if (LocalSettings.CashRegisterPOS.Online)
                                                {
                                                    var checkResponse = false;
                                                    // The cancel type only cancels the open device
                                                    // receipt; every other type pays and closes it.
                                                    if (DocumentType == EVRAK.GetCanceledDocumentType)
                                                    {
                                                        var cancelResponse = AppServices.TaxPOSService.CancelReceipt();
                                                        if (!cancelResponse.Successful)
                                                        {
                                                            AddonService.WPFMessageView.Show2(ActiveMainForm, cancelResponse.ErrorMesssage);
                                                            checkResponse = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        var payResult = AppServices.TaxPOSService.TransactionPayment(payItem);
                                                        if (payResult.Successful)
                                                        {
                                                            var resolveResponse = AppServices.TaxPOSService.CloseReceipt();
                                                            if (resolveResponse.Successful)
                                                            {
                                                                checkResponse = false;
                                                                // Stores the receipt and Z numbers that the device
                                                                // returned on the saved document.
                                                                EVRAK.StatusTaxPrinting(response.Evrak_Id, resolveResponse.FisNO, resolveResponse.ZNo);
                                                            }
                                                            else
                                                            {
                                                                checkResponse = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            checkResponse = true;
                                                        }
                                                    }
                                                    // A receipt the device did not confirm removes the
                                                    // saved document and records a fiscal-cancel copy
                                                    // with the reason. The basket stays as it is.
                                                    if (checkResponse)
                                                    {
                                                        EVRAK.Delete(new QDeleteDocumentInfo { DocumentId = response.Evrak_Id, PermissionControl = false });
                                                        _document.InvoiceDescription = "Online yazarkasa ödeme onaylanmadı";
                                                        CanceledTaxDocumentSave(product, _document, list, temp);
                                                        CloseLoading();
                                                        result.DocumentId = -1;
                                                        return result;
                                                    }
                                                }
                                                else
                                                {
                                                    AddonService.WPFMessageView.EditLoadingMessage("Yazarkasadan basılıyor...");

                                                    // Offline mode sends the whole receipt in one
                                                    // ApplyPOS call, built here from the basket lines
                                                    // with prices in the register's format.
                                                    foreach (var item in Urunler)
                                                    {
                                                        ticketItem.Add(new TicketItem
                                                        {
                                                            TaxRate = item.Vergi,
                                                            Price = item.VergiliFiyat.ToTaxPriceFormat(),
                                                            ProductCode = item.StokKod,
                                                            ProductName = item.UrunAdi,
                                                            ProductQuantity = item.GetQuantity(),
                                                            DepartmanId = Data.URUNLER.GetDepartmanId(item.GrupId, item.Vergi),
                                                            DiscountRate = item.IndirimOran,
                                                            Discount = item.Indirim.ToTaxPriceFormat()
                                                        });
                                                    }

                                                    // The device accepts no zero-priced line and no line
                                                    // without a department. Either one rolls the save
                                                    // back the same way.
                                                    if (ticketItem.Where(x => x.Price == 0).ToList().Count > 0)
                                                    {
                                                        EVRAK.Delete(new QDeleteDocumentInfo { DocumentId = response.Evrak_Id, PermissionControl = false });
                                                        _document.InvoiceDescription = "Sıfır fiyatlı ürün tespit edildi. Yazarkasa'ya sıfır fiyatlı ürün gönderilemez";
                                                        CanceledTaxDocumentSave(product, _document, list, temp);
                                                        AddonService.WPFMessageView.Show2(ActiveMainForm, _document.InvoiceDescription);
                                                        CloseLoading();
                                                        result.DocumentId = -1;
                                                        return result;
                                                    }

                                                    if (ticketItem.Where(x => x.DepartmanId == 0).ToList().Count > 0)
                                                    {
                                                        EVRAK.Delete(new QDeleteDocumentInfo { DocumentId = response.Evrak_Id, PermissionControl = false });
                                                        _document.InvoiceDescription = "Departman tanımlanmamış ürün tespit edildi";
                                                        CanceledTaxDocumentSave(product, _document, list, temp);
                                                        AddonService.WPFMessageView.Show2(ActiveMainForm, _document.InvoiceDescription);
                                                        CloseLoading();
                                                        result.DocumentId = -1;
                                                        return result;
                                                    }



                                                    // All serial numbers of the basket go to the device
                                                    // as one flat list, in line order; lines without
                                                    // serials add nothing.
                                                    List<string> productSerials = new List<string>();
                                                    foreach (var itembasket in Urunler.Select(x => x.ProductSerials).ToList())
                                                    {
                                                        if(itembasket != null)
                                                        {
                                                            foreach (var itemSeries in itembasket)
                                                            {
                                                                productSerials.Add(itemSeries);
                                                            }
                                                        }                                                        
                                                    }

                                                    ProcessResponse taxResponse = AppServices.TaxPOSService.ApplyPOS(new Ticket
                                                    {
                                                        TotalDiscount = totalDiscount,
                                                        SerialNumber = productSerials,
                                                        CustomerName = _document.Customer == null ? "" : _document.Customer.Unvan,
                                                        InvoiceNumber = _document.InvoiceNumber ?? "",
                                                        TaxNo = SelectedCustomer == null ? "" : SelectedCustomer.VergiNumarasi,
                                                        InvoiceType = InvoiceType.ETICKET,
                                                        Cancel = DocumentType == EVRAK_TURLERI.IADE_IPTAL,
                                                        TicketItems = ticketItem,
                                                        UserName = AppServices.CurrentLoggedInUser.Ad,
                                                        PaymentList = payItem
                                                    });

                                                    if (!taxResponse.Successful)
                                                    {
                                                        var checkResponse = true;
                                                        if (taxResponse.ErrorMesssage != null && taxResponse.ErrorMesssage.Length > 0)
                                                        {
                                                            // A device answer of "not supported" keeps the saved
                                                            // document. Any other failure rolls it back.
                                                            if (taxResponse.ErrorMesssage == Resources.ErrorMessage_NOTSUPPORT)
                                                            {
                                                                checkResponse = false;
                                                            }
                                                            else
                                                            {
                                                                _document.InvoiceDescription = taxResponse.ErrorMesssage;
                                                                AddonService.WPFMessageView.Show2(Controller.MessageContainer, taxResponse.ErrorMesssage);
                                                            }
                                                        }
                                                        if (checkResponse)
                                                        {
                                                            EVRAK.Delete(new QDeleteDocumentInfo { DocumentId = response.Evrak_Id, PermissionControl = false });
                                                            CanceledTaxDocumentSave(product, _document, list, temp);
                                                            CloseLoading();
                                                            result.DocumentId = -1;
                                                            return result;
                                                        }
                                                    }
                                                    else
                                                        EVRAK.StatusTaxPrinting(response.Evrak_Id, taxResponse.FisNO, taxResponse.ZNo);
                                                }
                                            }
                                        }
                                    }
                                    // After a real save, the basket is cleared and the recovery
                                    // file deleted. ClearChanged is raised.
                                    ClearAll(false, true, true);

                                    CloseLoading();
                                    // Counted only for real saves that passed the fiscal step or
                                    // skipped it.
                                    AppServices.TotalDocumentCount++;
                                }
                                // On a fiscal failure the method has already returned -1, so this
                                // id always belongs to a document that was kept.
                                result.DocumentId = response.Evrak_Id;
                            }
                            else
                            {
                                AddonService.WPFMessageView.Show2(Controller.MessageContainer, response.Mesaj);

                                CloseLoading();
                            }
                        }
                        catch (Exception exh)
                        {
                            // Errors from the invoice dialog, the save or the fiscal step are
                            // logged and a failure message is shown. result.DocumentId keeps the
                            // value it had before the error.
                            Logger.WriteLog(exh, "SaveChanges");
                            CloseLoading();
                            AddonService.WPFMessageView.Show(Resources.Message_IslemBasarisiz, Controller.MessageContainer);
                        }
                        finally
                        {
                            // A temporary document is printed, then always deleted, even when
                            // printing throws.
                            if (result.DocumentId != -1 & temp)
                            {
                                try
                                {
                                    BPrint.PrintTicket(result.DocumentId);
                                }
                                catch { }
                                finally
                                {
                                    // The delete skips permission checks, so a user without delete
                                    // rights can still print a temporary document.
                                    if (!EVRAK.Delete(new QDeleteDocumentInfo { DocumentId = result.DocumentId, PermissionControl = false }).Basarili)
                                        AddonService.WPFMessageView.Show(Resources.Message_IslemBasarisiz, Controller.MessageContainer);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors from customer selection, payment gathering and the stock check end up
                    // here; the finally below re-enables the window in every case.
                    Logger.WriteLog(ex, "Basket", Resources.Message_IslemBasarisiz + ex?.ToString() != null && ex.Message != null ? ex.Message : "");
                }

                finally
                {
                    SetWindowEnabled(true);
                }
            }
            ProTextFocus();
            return result;
        }

        /// <summary>
        /// Used on every fiscal-failure exit of SaveChanges and PaymentReceipt, and after
        /// successful saves, before the window is re-enabled.
        /// </summary>
        private void CloseLoading()
        {
            AddonService.WPFMessageView.CloseLoading();
            AddonService.WPFMessageView.CloseLoading();
            SetWindowEnabled(true);
        }

        public void ScaleData(QScaleInfo scaleInfo)
        {
            // The scale box Tag holds the product that Add parked there. Without a tag nothing is
            // waiting, and the reading is ignored.
            var bTag = Controller.ScaleBox.Tag as QScaleBoxTag;
            if (bTag != null)
            {
                // A weight is used directly. Otherwise a total is turned into a quantity at the
                // box price. Example: 30 at 12 gives 2.5.
                if (scaleInfo.Amount > 0)
                {
                    Add(bTag.ProductCode.ToString(), scaleInfo.Amount);
                }
                else if (scaleInfo.Total > 0)
                {
                    var amount = (scaleInfo.Total / Controller.ScaleBox.Price);
                    Add(bTag.ProductCode.ToString(), amount, true, Controller.ScaleBox.Price);
                }

                if (Controller.ScaleBox != null)
                    Controller.ScaleBox.Reset();
            }
        }

        /// <summary>
        /// Connects the controls to this basket and refreshes the labels, then raises the customer,
        /// payment and document-type events so the window redraws. The scale callback is reassigned
        /// on every call.
        /// </summary>
        public void ApplyChanges()
        {
            if (Controller != null)
            {
                if (Controller.ScaleBox != null)
                    if (Controller.ScaleBox != null)
                    {
                        Controller.ScaleBox.SetData = new ResponseData(ScaleData);
                    }

                if (Controller.PriceBox != null)
                {
                    Controller.PriceBox.KeyDown -= PriceBox_KeyDown;
                    Controller.PriceBox.KeyDown += PriceBox_KeyDown;
                }

                // A null Tag marks the grid as unbound and the text box as unhooked. CancelChanges
                // sets both back to null so the next call binds again.
                if (Controller.DataGrid != null)
                    if (Controller.DataGrid.Tag == null)
                    {
                        DataGridTemplate.Binding<BasketView>(Controller.DataGrid, Urunler, ActiveMainWindow);
                    }

                if (Controller.ProTextBox != null)
                    if (Controller.ProTextBox.Tag == null)
                    {
                        // Handlers are removed before adding so repeated calls never attach twice.
                        Controller.ProTextBox.KeyUp -= ProTextBox_KeyUp;
                        Controller.ProTextBox.KeyUp += ProTextBox_KeyUp;
                        Controller.ProTextBox.KeyDown -= ProTextBox_KeyDown;
                        Controller.ProTextBox.KeyDown += ProTextBox_KeyDown;
                        Controller.ProTextBox.Tag = "";
                    }

                // This label shows only the main total; Update adds the customer-currency figure
                // when the two totals differ.
                if (Controller.TutarBox != null)
                    Controller.TutarBox.Content = Translate.ToTotalToString(DocumentMainTotal).ToString();

                if (Controller.CesitBox != null)
                    Controller.CesitBox.Content = Urunler.Count.ToString();

                CustomerChanged?.Invoke();
                PaymentTypeChanged?.Invoke();
                DocumentTypeChanged?.Invoke();
            }
        }

        /// <summary>
        /// On Return, reads the price, clears the box and its tag, and adds the parked product at
        /// that price. Because the tag is cleared first, pressing Return again adds nothing.
        /// </summary>
        private void PriceBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                if (Controller.PriceBox != null)
                {
                    var productInfo = Controller.PriceBox.Tag as QPriceBoxProductInfo;
                    var price = Translate.ToPrice(Controller.PriceBox.Text);
                    Controller.PriceBox.Text = "";
                    Controller.PriceBox.Tag = null;
                    // Re-runs Add for the product parked by the price prompt, now with the entered
                    // price.
                    if (productInfo != null)
                        Add(productInfo.ProductCode, productInfo.Amount, true, price);
                }
            }
        }

        private void ScaleBox_TextChanged(object sender, EventArgs e)
        {
            var sender2 = Controller.ScaleBox;
        }

        private void Basket_Click(object sender, EventArgs e)
        {
            ProTextFocus();
        }

        private void Basket_KeyDown(object sender, KeyEventArgs e)
        {
            // Arrow keys are left to the grid. Any other key sends focus back to the input box.
            if (e.Key != Key.Down && e.Key != Key.Up && e.Key != Key.Right && e.Key != Key.Left)
                ProTextFocus();
        }

        /// <summary>
        /// Saves with single payment and prints the new document; a refused save, with id -1,
        /// prints nothing.
        /// </summary>
        public void Print()
        {
            var response = SaveChanges(false, false);
            if (response.DocumentId != -1)
            {
                var printResult = BPrint.PrintTicket(response.DocumentId);
            }
            ProTextFocus();
        }

        private void ProTextBox_KeyUp(object sender, KeyEventArgs e)
        {
        }

        public void SetPriceTypeName(string PriceTypeName, string ProductCode)
        {
            List<string> list = new List<string>() { "TÜMÜ", "SEÇİLİ" };
            // The first option changes every line. Any other answer, including cancel, changes
            // only the line with ProductCode.
            if (AddonService.OptionsView.OpenDynamicOptions(list) == list[0])
            {
                foreach (var item in Urunler)
                {
                    item.FiyatAdi = PriceTypeName;
                }
            }
            else
            {
                var product = Urunler.Where(x => x.StokKod == ProductCode).FirstOrDefault();
                if (product != null)
                {
                    product.FiyatAdi = PriceTypeName;
                }
            }
        }

        /// <summary>
        /// These setters change only the first line with the given stock code.
        /// </summary>
        public void SetProductStore(string ProductCode, string StoreName)
        {
            var product = Urunler.Where(x => x.StokKod == ProductCode).FirstOrDefault();
            if (product != null)
            {
                product.Depo = StoreName;
            }
        }

        public void SetProductSalesRepresentative(string ProductCode, int SalesId)
        {
            var product = Urunler.Where(x => x.StokKod == ProductCode).FirstOrDefault();
            if (product != null)
            {
                product.PlasiyerId = SalesId;
            }
        }

        public void SetSorumlulukMerkezi(string ProductCode, int SorumlulukMerkeziId)
        {
            var product = Urunler.Where(x => x.StokKod == ProductCode).FirstOrDefault();
            if (product != null)
            {
                product.SorumlulukMerkeziId = SorumlulukMerkeziId;
            }
        }

        /// <summary>
        /// Choosing stores always means a depot transfer paid in cash with no customer. All lines
        /// move to the source store.
        /// </summary>
        public void SelectStore(string store, string store2)
        {
            Payment_Type = PaymentType.NAKIT;
            DocumentType = EVRAK_TURLERI.DEPO_TRANSFER;
            // Cleared through the property, so with the price-list license the lines also lose
            // customer price types.
            SelectedCustomer = null;
            SelectedStore = store;
            SelectedStore2 = store2;
            Urunler.ForEach(x => x.Depo = store);
            CustomerChanged?.Invoke();
            DocumentTypeChanged?.Invoke();
        }

        /// <summary>
        /// With a customer already selected this only clears it. Otherwise carikod or barcode look
        /// the customer up, creating one when it is unknown, or the search dialog opens. An active
        /// customer then sets the document type, currency, price types and customer-account
        /// payment, and may save at once.
        /// </summary>
        public void SelectCustomer(string carikod = null, string barcode = null)
        {
            if (DocumentType == EVRAK_TURLERI.STOK_KONTROL)
            {
                AddonService.WPFMessageView.Show2(Controller.MessageContainer, Resources.ErrorMessage_CheckingDocumentCustomerSelected);
                return;
            }

            // Calling this with a customer selected only clears the customer.
            if (SelectedCustomer != null)
            {
                SelectedCustomer = null;
                CustomerChanged?.Invoke();
                return;
            }
            else
            {
                if (barcode != null || carikod != null)
                {
                    // Getir receives both code and barcode; a miss goes on to the creation path
                    // below.
                    SelectedCustomer = Data.CARILER.Getir(carikod, barcode);
                    if (SelectedCustomer == null)
                    {
                        // An unknown code that passes the customer barcode check is retried as a
                        // barcode. The new-customer form opens, and the customer is then read by
                        // barcode.
                        if (CARILER.BarcodeCheck(carikod))
                        {
                            barcode = carikod;
                            carikod = null;
                        }
                        if (AddonService.CustomerModule != null)
                        {
                            AddonService.CustomerModule.NewCustomer(carikod, barcode);
                        }
                        SelectedCustomer = Data.CARILER.Getir(barcode);
                    }
                }
                else
                {
                    // Cancelling the search returns without refocusing the input.
                    if (AddonService.CustomerModule != null)
                    {
                        var cari = AddonService.CustomerModule.ShowSearch();
                        if (cari != null) SelectedCustomer = Data.CARILER.Getir(cari.CariKod);
                        else
                            return;
                    }
                }
            }

            if (SelectedCustomer != null)
            {
                // Durum false marks a passive customer, who is dropped again after the message.
                if (!SelectedCustomer.Durum)
                {
                    AddonService.WPFMessageView.Show2(ActiveMainForm, "Pasif cari kartı ile işlem yapılamaz");
                    SelectedCustomer = null;
                }
                else
                {
                    // Some document types switch with a customer; returnType 2 skips the
                    // permission checks.
                    var secilenEvrakTipi = EVRAK.SelectCustomerDocument(DocumentType);
                    if (secilenEvrakTipi != DocumentType) ApplyDocumentType(secilenEvrakTipi, 2);
                    if (SelectedCustomer.Para_Birimi != null)
                    {
                        var row = Urunler.Where(x => x.Doviz != null && x.Doviz.Para_Birim_Sembol == SelectedCustomer.Para_Birimi.ParaBirimSembol).FirstOrDefault();

                        if (row != null)
                        {
                            // When a line already uses the customer's currency, the customer gets
                            // a copy at that line's rate, so totals use one rate.
                            SelectedCustomer.Para_Birimi = new TBL_PARA_BIRIMI()
                            {
                                ParaBirimAdi = row.Doviz.Para_Birimi_Ad,
                                Kur = row.Doviz.Para_Birimi_Kur,
                                ParaBirimSembol = row.Doviz.Para_Birim_Sembol,
                                AnaParaBirimi = row.Doviz.AnaParaBirimi,
                                Id = row.Doviz.Id
                            };
                        }
                        // The document currency becomes the matching line's shared object when
                        // there is one, otherwise a currency built from the customer's.
                        DocumentCurrency = row?.Doviz ?? PARA_BIRIMI.ToCurrency(SelectedCustomer.Para_Birimi);
                    }
                    if (SelectedCustomer.FiyatTipi != null)
                    {
                        if (License.CheckLicense("PriceList").ActiveLicense)
                            Urunler.ForEach(x => x.FiyatAdi = SelectedCustomer.FiyatTipi.FiyatTipi_Ad);
                    }
                    CustomerChanged?.Invoke();
                    // Recomputes totals and the customer screen without rebinding the grid.
                    Update();
                    // A selected customer switches payment to customer account.
                    // CustomerBarcodeSendFinishDocument then saves at once.
                    ChangePaymentMethods(PaymentType.CARI);

                    if (AppServices.ParametreService.CustomerBarcodeSendFinishDocument)
                    {
                        SaveChanges(false, false);
                    }
                }
            }
            ProTextFocus();
        }

        /// <summary>
        /// Returns false when the change is refused: an open online receipt with lines, missing
        /// return permission, a producer receipt without a producer customer, or no add rights for
        /// a type other than the user's default. On success it sets the type and renames, recolors
        /// and rebinds the grid.
        /// </summary>
        public bool ApplyDocumentType(EVRAK_TURLERI? documentType = null, int returnType = -1)
        {
            // The type cannot change while lines are on an online fiscal receipt.
            if (LocalSettings.CashRegisterPOS.Online && Urunler.Count > 0)
            {
                AddonService.WPFMessageView.Show2(ActiveMainForm, Resources.ErrorMessage_TaxOnlineCallDocumentTypeEdit);
                return false;
            }

            if (returnType != -1)
            {
                // returnType 0 marks a return and needs return permission. 1 and 2 clear it, and 2
                // skips permission. -1 leaves the flag.
                if (PermissionService.IadeYonetim.Value.Ekle || returnType == 2)
                {
                    switch (returnType)
                    {
                        case 0:
                            Iade = true;
                            break;
                        case 1:
                            Iade = false;
                            break;
                        case 2:
                            Iade = false;
                            break;
                        default:
                            break;
                    }
                }
                else
                    return false;
            }


            // A producer receipt needs a customer of the producer type.
            if (documentType == EVRAK_TURLERI.MUSTAHSIL_MAKBUZU)
            {
                // The customer type is compared with the id of the localized producer type name.
                if (SelectedCustomer == null || SelectedCustomer.Cari_Turu != CARILER.GetCustomerTypeId(Resources.Ekran_Musteri_CariTuru_Mustahsil))
                {
                    AddonService.WPFMessageView.Show2(Controller.MessageContainer, "Müstahsil carisi seçiniz.");
                return false;
                }
            }

            // Stores are cleared whenever the current type is a depot transfer, even when it is
            // applied again.
            if (GetDocumentType == EVRAK_TURLERI.DEPO_TRANSFER)
            {
                SelectedStore = null;
                SelectedStore2 = null;
                CustomerChanged?.Invoke();
            }

            if (documentType != null)
            {
                // Without add rights only the user's default type passes. That type is accepted
                // but not assigned.
                if (PermissionService.IslemSatırYonetim.Value.Ekle || returnType == 2)
                {
                    if (documentType == EVRAK_TURLERI.DEPO_SAYIM_FISI)
                    {
                        SelectedCustomer = null;
                        CustomerChanged?.Invoke();
                    }
                    DocumentType = documentType.Value;
                }
                else if (documentType != (EVRAK_TURLERI)AppServices.CurrentLoggedInUser.VarsayilanEvrak)
                    return false;
            }
            DocumentTypeChanged?.Invoke();
            var documentName = Operation.Document.GetDocumentName(DocumentType, false);
            if (Controller.DataGrid != null)
            {
                // The grid's Name is "metroGrid1" followed by the document name without spaces.
                // Example: a name "Sales Invoice" gives "metroGrid1SalesInvoice".
                var withoutSpaceName = documentName.Replace(" ", "");
                Controller.DataGrid.Name = "metroGrid1" + withoutSpaceName;
            }

            DocumentGridColor(documentName);

            // Entering stock control empties the basket but keeps the type.
            if (GetDocumentType == EVRAK_TURLERI.STOK_KONTROL)
            {
                ClearAll(false, true, false);
            }
            // The active type is also stored in LocalSettings as its number.
            LocalSettings.ActiveBasketDocumentType = (int)GetDocumentType;
            if (Controller.DataGrid != null) DataGridTemplate.Binding<BasketView>(Controller.DataGrid, Urunler, ActiveMainWindow);
            return true;
        }

        public void ChangePaymentMethods(PaymentType _paymentType)
        {
            if (_paymentType == PaymentType.KREDILI_KART)
            {
                // Card payment needs a card safe. Cancelling keeps the previous method and raises
                // no event.
                var answer = AddonService.OptionsView.OpenDynamicOptions(KASALAR.GetNames(_paymentType));
                if (answer != null && answer.Length > 0)
                {
                    PaymentSafeName = answer;
                    Payment_Type = _paymentType;
                }
                else return;
            }
            else
            {
                // Every method other than card forgets the card safe name.
                PaymentSafeName = "";
                Payment_Type = _paymentType;
            }
            PaymentTypeChanged?.Invoke();
            ProTextFocus();
        }

        /// <summary>
        /// On Return, any parked scale product is dropped first, then the parsed code and amount
        /// are handed to Add. Other keys do nothing here.
        /// </summary>
        private void ProTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                if (Controller.ScaleBox != null)
                    if (Controller.ScaleBox.Tag != null)
                    {
                        Controller.ScaleBox.Tag = null;
                    }

                // Add runs only when FBarcodeControl does not report success.
                var barcodeResult = URUNLER.FBarcodeControl(ProductCode);
                if (!barcodeResult.Successful)
                {
                    Add(ProductCode, Amount);
                }
            }
        }

        private void Basket_CellEndEdit(object sender, System.Windows.Controls.DataGridRowEditEndingEventArgs e)
        {
            // Queued deletions are flushed. The grid is rebound only when something was removed.
            var count = DeleteProduct.Count;
            Delete(null);
            Update(count != 0 ? true : false);
            // The recovery file is rewritten after each row edit, so it follows edits made in the
            // grid.
            DocumentTempSaveChanges(0);
        }

        public void AddQuantityChanged(string textCode, double amount, double price, double newAmount)
        {
            if (QuantityChanged == null) QuantityChanged = new List<QTempProduct>();
            // Keeps the net change per code: new minus old quantity. Example: 5 to 3 adds -2.
            newAmount = (amount - newAmount);
            var find = QuantityChanged.Where(x => x.StokKod == textCode).FirstOrDefault();
            if (find != null)
            {
                // Several changes to one code add up. Example: 5 to 3 stores -2, then 3 to 4 adds
                // 1, leaving -1. The price stays the one from the first change.
                find.Miktar += (newAmount * -1);
            }
            else
            {
                QuantityChanged.Add(new QTempProduct()
                {
                    Fiyat = price,
                    Miktar = (newAmount * -1),
                    StokKod = textCode,
                    KDV = 0
                });
            }
        }

        private string AddLineTax(BasketView product, double Quantity = 0)
        {
            // When the register is offline, this always returns null, so the caller applies its
            // change without asking the device.
            if (LocalSettings.CashRegisterPOS.Online)
            {
                if (AppServices.TaxPOSService != null)
                {
                    // Lines go to the device only in online mode, with a positive total, for
                    // documents that touch the safe or the register. null means accepted or not
                    // sent; a message means the caller must undo the change.
                    if (DocumentMainTotal > 0)
                    {
                        if (EVRAK.SafeRun(DocumentType) || EVRAK.TaxRun(DocumentType, GetReturnType))
                        {
                            // A quantity of 0 sends the line's own quantity; the '-' command
                            // passes -1 instead.
                            var receiptItem = new TicketItem
                            {
                                DepartmanId = Data.URUNLER.GetDepartmanId(product.GrupId, product.Vergi),
                                ProductQuantity = Quantity == 0 ? product.GetQuantity() : Quantity,
                                Discount = product.Indirim,
                                DiscountRate = product.IndirimOran,
                                Price = product.VergiliFiyat,
                                ProductCode = product.StokKod,
                                ProductName = product.UrunAdi
                            };

                            var response = AppServices.TaxPOSService.AddLine(receiptItem);

                            if (!response.Successful)
                            {
                                AddonService.WPFMessageView.Show2(ActiveMainForm, response.ErrorMesssage);
                                return response.ErrorMesssage;
                            }
                        }
                    }
                }
                else
                {
                    // In online mode without the fiscal service, every change is refused with a
                    // fixed message, and the message is returned so the caller undoes it.
                    var text = "Yazarkasa modülü yükleniyor. Lütfen daha sonra tekrar deneyiniz.";
                    AddonService.WPFMessageView.Show2(ActiveMainForm, text);
                    return text;
                }
            }



            return null;
        }

        private void ShowMessage(string message)
        {
            AddonService.WPFMessageView.Show2(ActiveMainForm, message);
        }

        public void SetWindowEnabled(bool enable)
        {
        }

        /// <summary>
        /// Single entry for typed input, replays and commands. textCode is a product, customer,
        /// document or table code, or a command; the optional arguments carry values from a
        /// replayed or loaded line, where -1 or null means "not given". A product becomes a new or
        /// merged line, is priced and discounted, goes to an online register, and the grid and
        /// recovery file follow.
        /// </summary>
        public void Add(string textCode,
                           double amount = -1,
                           bool tempSave = true,
                           double Price = -1,
                           double DiscountTotal = -1,
                           int TaxRate = -1,
                           int LotId = -1,
                           List<string> ProductSerials = null,
                           int DepoId = -1,
                           int PlasiyerId = -1,
                           int SorumlulukMerkezi_Id = -1,
                           double Indirim_Oran = -1,
                           int Beden_Id = -1,
                           string SatirAciklama = null)
        {
            try
            {
                // Empty text does nothing.
                if (textCode.Length > 0)
                {
                    // When the parsed ProductCode contains textCode, the full parsed code is used
                    // for the customer-barcode check and for the price-box tag.
                    var control = ProductCode.Contains(textCode) ? ProductCode : textCode;
                    if (CARILER.BarcodeCheck(control))
                    {
                        // A customer barcode only selects the customer; the recovery file is not
                        // rewritten for it.
                        SelectCustomer(control);
                    }
                    else
                    {
                        // A scale barcode is replaced by the product barcode inside it, and its
                        // embedded quantity overrides amount.
                        var scaleResult = URUNLER.ScaleBarcodeControl(textCode);
                        textCode = scaleResult.Barcode;
                        if (scaleResult.Amount > 0)
                        {
                            amount = scaleResult.Amount;
                        }

                        // The first character selects a command: '-' lowers a line, '*' sets a
                        // quantity or opens the product list, '=' sets amounts, '/' sets a price,
                        // '+' adds a miscellaneous line or raises prices, '_' runs a sub-command.
                        // Anything else is a product, customer, document or table code.
                        switch (textCode[0])
                        {
                            // "-code" lowers the line found by barcode, then by stock code, by
                            // amount, or by 1 when no amount is given. The change is applied only
                            // if the fiscal device accepts it.
                            case '-':
                                {
                                    if (Urunler.Count == 0) return;

                                    if (textCode.Length > 1)
                                    {
                                        var row = Urunler.Where(x => x.Barkod == textCode.Substring(1)).FirstOrDefault();
                                        if (row == null)
                                            row = Urunler.Where(x => x.StokKod == textCode.Substring(1)).FirstOrDefault();
                                        if (row != null)
                                        {
                                            if (AddLineTax(row, -1) == null)
                                            {
                                                // Delete(null) flushes any lines queued for removal,
                                                // then the grid is rebound.
                                                row.SetQuantity(row.GetQuantity() - (amount == -1 ? 1 : amount));
                                                Delete(null);
                                                Update(true);
                                            }
                                            ProTextFocus();
                                        }
                                        else
                                        {
                                            AddonService.WPFMessageView.Show(Resources.ErrorMessage_SepetUrunBulunamadi, Controller.MessageContainer);
                                        }
                                    }
                                    break;
                                }
                            case '*':
                                {
                                    if (LocalSettings.CashRegisterPOS.Online)
                                    {
                                        ShowMessage(Resources.ErrorMessage_ProductQuantityChangedTaxOnlineCall);
                                    }
                                    else
                                    {
                                        // A lone "*" opens the product list. One chosen code, or
                                        // none in ProductCodes, adds ProductCode; several add
                                        // each.
                                        if (textCode.Length == 1)
                                        {
                                            if (AppServices.ProductModule != null)
                                            {
                                                var result = AppServices.ProductModule.ProductList("");
                                                if (result != null)
                                                {
                                                    if (result.ProductCodes == null || result.ProductCodes.Count == 1)
                                                        Add(result.ProductCode);
                                                    else if (result.ProductCodes != null)
                                                    {
                                                        foreach (var item in result.ProductCodes)
                                                        {
                                                            Add(item);
                                                        }
                                                    }
                                                }
                                            }
                                            break;
                                        }

                                        if (Urunler.Count == 0) return;

                                        if (textCode.Length > 1)
                                        {
                                            // "*n" sets the quantity of the last product, or of
                                            // the top line. A line at 1 becomes n and any other
                                            // line grows by n. Negative lines are mirrored.
                                            // Example: quantity 3 with "*5" gives 8.
                                            var row = LastProductCode != null ? Urunler.Where(x => x.StokKod == LastProductCode).FirstOrDefault() : Urunler[0];
                                            var multiply = Translate.ToDouble(textCode.Substring(1));
                                            var previousMiktar = row.GetQuantity();
                                            if (previousMiktar < 0)
                                            {
                                                // Negative lines mirror the rule. Example: -1 with
                                                // "*4" becomes -4, and -3 with "*4" becomes -7.
                                                row.SetQuantity(previousMiktar == -1 ? multiply * -1 : previousMiktar + (multiply * -1));
                                            }
                                            else
                                            {
                                                row.SetQuantity(previousMiktar == 1 ? multiply : previousMiktar + multiply);
                                            }

                                            Delete(null);
                                            Update(true);
                                            ProTextFocus();
                                        }
                                    }
                                    break;
                                }
                            case '=':
                                // "=" checks update permission, then online mode, then the
                                // license; "/" below checks online mode, then the license, then
                                // permission.
                                if (PermissionService.IslemSatırYonetim.Value.Guncelle)
                                {
                                    if (LocalSettings.CashRegisterPOS.Online)
                                    {
                                        AddonService.WPFMessageView.Show2(ActiveMainForm, Resources.ErrorMessage_TaxOnlineModuleNotOpened);
                                        return;
                                    }
                                    else
                                    {
                                        if (License.CheckLicense("SalesCalculationFunctions").ActiveLicense)
                                        {
                                            var oran = textCode.Substring(1);
                                            if (oran.StartsWith("="))
                                            {
                                                double value = 0;
                                                var netTotal = DocumentMainTotal;
                                                if (double.TryParse(oran.Substring(1), out value))
                                                {
                                                    // Each line keeps its share of the old total.
                                                    // Example: "==120" with lines of 60 and 40 (total
                                                    // 100) gives factors 100/60 and 100/40, so the lines
                                                    // become 72 and 48.
                                                    foreach (var item in Urunler)
                                                    {
                                                        var carpan = netTotal / item.TutarKdvli;
                                                        var orj = value / carpan;
                                                        item.TutarKdvli = orj;
                                                    }
                                                    Update(true);
                                                }
                                            }
                                            else
                                            {
                                                // "=value" sets the last line's amount,
                                                // tax-inclusive when prices include tax.
                                                var row = LastProductCode != null ? Urunler.Where(x => x.StokKod == LastProductCode).FirstOrDefault() : Urunler[0];
                                                if (row != null)
                                                {
                                                    var fiyat = 0.0;
                                                    if (double.TryParse(oran, out fiyat))
                                                    {
                                                        if (AppServices.ParametreService.FiyatlarKdvDahil)
                                                        {
                                                            row.TutarKdvli = fiyat;
                                                        }
                                                        else
                                                        {
                                                            row.Tutar = fiyat;
                                                        }
                                                        Update(true);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            ShowMessage(Resources.ErrorMessage_LicenseError);
                                        }
                                    }
                                }
                                else
                                {
                                    ShowMessage(Resources.ErrorMessage_PermissionNotFound);
                                }
                                ProTextFocus();
                                break;
                            // "/value" sets the unit price of the last line. Like "=", it needs
                            // the license and update permission and is refused while online.
                            case '/':
                                if (LocalSettings.CashRegisterPOS.Online)
                                {
                                    AddonService.WPFMessageView.Show2(ActiveMainForm, Resources.ErrorMessage_TaxOnlineModuleNotOpened);
                                    return;
                                }
                                if (License.CheckLicense("SalesCalculationFunctions").ActiveLicense)
                                {
                                    if (PermissionService.IslemSatırYonetim.Value.Guncelle)
                                    {
                                        // The last line, or the top line when no code is
                                        // remembered; a remembered code that matches no line gives
                                        // null and nothing changes.
                                        var row = LastProductCode != null ? Urunler.Where(x => x.StokKod == LastProductCode).FirstOrDefault() : Urunler[0];
                                        if (row != null)
                                        {
                                            var oran = 0.0;
                                            if (double.TryParse(textCode.Substring(1), out oran))
                                            {
                                                row.SetPrice(oran);
                                                Update(true);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        ShowMessage(Resources.ErrorMessage_PermissionNotFound);
                                    }
                                }
                                else
                                {
                                    ShowMessage(Resources.ErrorMessage_LicenseError);
                                }
                                ProTextFocus();
                                break;
                            case '+':
                                if (LocalSettings.CashRegisterPOS.Online)
                                {
                                    AddonService.WPFMessageView.Show2(ActiveMainForm, Resources.ErrorMessage_TaxOnlineModuleNotOpened);
                                    return;
                                }
                                if (License.CheckLicense("SalesCalculationFunctions").ActiveLicense)
                                {
                                    // With a miscellaneous stock code configured, "+value" adds
                                    // that product priced at value. Otherwise every line's price
                                    // is raised by value percent. Example: 50 with "+10" becomes
                                    // 55.
                                    if (AppServices.ParametreService.MuhtelifStokKodu.Length > 0)
                                    {
                                        var value = Translate.ToDouble(textCode.Substring(1));
                                        // The miscellaneous product goes through Add with the
                                        // value as its explicit price, so it merges only with a
                                        // line of the same price.
                                        Add(AppServices.ParametreService.MuhtelifStokKodu, -1, true, value);
                                    }
                                    else
                                    {
                                        var Oran = 0.0;
                                        if (Double.TryParse(textCode.Substring(1), out Oran))
                                        {
                                            Urunler.ForEach(x => x.SetPrice(x.GetPrice() * (1 + (Oran / 100))));
                                        }
                                        Update(true);
                                    }
                                }
                                else
                                {
                                    ShowMessage(Resources.ErrorMessage_LicenseError);
                                }
                                ProTextFocus();
                                break;
                            case '_':
                                if (textCode.Length > 1)
                                {
                                    // "_A" opens the invoice dialog and "_B" copies the basket to
                                    // the barcode label list; any other letter does nothing. The
                                    // letter is compared in upper case, so "_a" works too.
                                    switch (textCode.Substring(1).ToUpper())
                                    {
                                        case "A":
                                            SetInvoiceDescription("");
                                            break;
                                        case "B":
                                            if (AddonService.BarcodeModule != null)
                                            {
                                                LocalSettings.TempBarcodeProductCode = new List<QBarcodeProduct>();
                                                // "_B" copies the basket to the barcode label list,
                                                // using the barcode or else the stock code.
                                                // Quantities are cut to whole numbers.
                                                foreach (var item in Urunler)
                                                {
                                                    LocalSettings.TempBarcodeProductCode.Add(new QBarcodeProduct
                                                    {
                                                        ProductCode = item.Barkod != null && item.Barkod.Length > 0 ? item.Barkod : item.StokKod,
                                                        ProductQuantity = (int)item.Miktar
                                                    });
                                                }
                                            }
                                            else
                                            {
                                                // Without the barcode module the command stops here
                                                // and no label view opens.
                                                break;
                                            }
                                            if (AddonService.BarcodeOperationView != null)
                                            {
                                                AddonService.BarcodeOperationView.OpenBarcodeView();
                                            }
                                            break;
                                    }
                                }
                                break;
                            default:
                                // A single M or m opens the customer search, and '#' opens the
                                // invoice dialog. These return before the recovery file is
                                // rewritten.
                                if (textCode.Length == 1)
                                {
                                    switch (textCode[0])
                                    {
                                        case 'M':
                                            SelectCustomer();
                                            return;
                                        case 'm':
                                            SelectCustomer();
                                            return;
                                        case '#':
                                            SetInvoiceDescription("");
                                            ProTextFocus();
                                            return;
                                    }
                                }
                                
                                // By C# precedence, FiyatGor only guards the document prefix. The
                                // table-order and combine prefixes are still taken in price-check
                                // mode.
                                if (!FiyatGor && textCode.ToLower().StartsWith(AppServices.ParametreService.DocumentStartingCharacter.ToLower())
                                        || textCode.ToLower().StartsWith(AppServices.ParametreService.TableOrderStartingCharacter.ToLower())
                                        || textCode.ToLower().StartsWith(AppServices.ParametreService.DocumentCombineStartingCharacter.ToLower())
                                    )
                                {
                                    try
                                    {
                                        CustomerScreenOn = false;
                                        var combineDocument = textCode.StartsWith(AppServices.ParametreService.DocumentCombineStartingCharacter);
                                        var tableOrder = textCode.StartsWith(AppServices.ParametreService.TableOrderStartingCharacter);
                                        var id = 0;
                                        // invoiceno first assumes the document prefix, then is
                                        // re-cut when the text carries the table or combine
                                        // prefix. A table id in a comma list is re-sent below with
                                        // the document prefix.
                                        var invoiceno = textCode.Substring(AppServices.ParametreService.DocumentStartingCharacter.Length);
                                        if (tableOrder)
                                        {
                                            invoiceno = textCode.Substring(AppServices.ParametreService.TableOrderStartingCharacter.Length);
                                        }
                                        else if (combineDocument)
                                        {
                                            invoiceno = textCode.Substring(AppServices.ParametreService.DocumentCombineStartingCharacter.Length);
                                        }
                                        // A comma list loads each id through a recursive Add.
                                        // CallMultipleDocument stays true meanwhile, so the later
                                        // loads do not clear the basket and stock control refuses
                                        // to start.
                                        if (invoiceno.Contains(","))
                                        {
                                            CallMultipleDocument = true;
                                            foreach (var item in invoiceno.Split(',').ToList())
                                            {
                                                Add(((!combineDocument) ? AppServices.ParametreService.DocumentStartingCharacter : AppServices.ParametreService.DocumentCombineStartingCharacter) + item);
                                            }
                                            CallMultipleDocument = false;
                                            return;
                                        }
                                        else
                                        {

                                            // TryParse leaves id at 0 for text that is not a
                                            // number, which switches the lookup to the invoice
                                            // number below.
                                            Int32.TryParse(invoiceno, out id);
                                            if (tableOrder)
                                            {
                                                var table = Dao.Query<TBL_MASA>(r => r.Id == id).FirstOrDefault();
                                                if (table != null)
                                                {
                                                    var row = Dao.Query<TBL_MASA_HAREKET>(r => r.MasaId == id).ToList();
                                                    if (row.Count > 0)
                                                    {
                                                        foreach (var item in row)
                                                        {
                                                            // Each table row is resolved to a stock code by its
                                                            // product id.
                                                            var urunKod = Dao.Select<TBL_URUN, string>(r => r.StokKod, f => f.Id == item.UrunId).FirstOrDefault();
                                                            // Table lines are added with their stored price,
                                                            // discount, tax rate and note. TableOrderId links
                                                            // the saved document to the table.
                                                            Add(urunKod, item.Miktar, true, item.Fiyat, item.Indirim_Tutar, item.KdvOran, -1, null, -1, -1, -1, -1, -1, item.Aciklama);
                                                        }
                                                        // Set only when the table had lines, so an empty
                                                        // table leaves any earlier table link as it was.
                                                        TableOrderId = new List<int> { id };
                                                    }
                                                    else
                                                    {
                                                        AddonService.WPFMessageView.Show("Masa'da işlem tespit edilemedi.", Controller.MessageContainer);
                                                    }
                                                }
                                                else
                                                {
                                                    AddonService.WPFMessageView.Show("Masa tespit edilemedi.", Controller.MessageContainer);
                                                }
                                            }
                                            else
                                            {
                                                // A numeric code is read as a document Id. Anything
                                                // else is matched against the invoice number without
                                                // regard to case.
                                                Expression<Func<TBL_EVRAK, bool>> query = null;
                                                if (id > 0)
                                                {
                                                    query = x => x.Id == id;
                                                }
                                                else
                                                {
                                                    query = x => x.Fatura_No.ToLower() == invoiceno.ToLower();
                                                }

                                                // The query is limited to the active branch, and the
                                                // customer and both stores are loaded with the
                                                // document.
                                                var document = Dao.SingleWithCache(query.And(Dao.AddToSube<TBL_EVRAK>()), x => x.Cari, x => x.Kaynak_Depo, x => x.Hedef_Depo);
                                                // An id with no document of that Id in the branch is
                                                // retried against Aciklama10. The retry is not
                                                // limited to the branch.
                                                if (document == null && id > 0)
                                                {
                                                    var idStr = id.ToString();
                                                    query = x => x.Aciklama10 != null && x.Aciklama10 == idStr;
                                                    document = Dao.SingleWithCache(query, x => x.Cari, x => x.Kaynak_Depo, x => x.Hedef_Depo);
                                                }

                                                if (document != null)
                                                {
                                                    // Only documents with Yazdir equal to 0 are loaded
                                                    // for editing. Anything else is refused with a
                                                    // message.
                                                    if (document.Yazdir == 0)
                                                    {
                                                        // A plain single load starts from an empty basket.
                                                        // The document type is kept when the basket is in
                                                        // stock control, and the ClearChanged event is not
                                                        // raised.
                                                        if (!combineDocument && !CallMultipleDocument)
                                                            ClearAll(false, true, GetDocumentType != EVRAK_TURLERI.STOK_KONTROL, false);
                                                        // The header is copied for each loaded document, so
                                                        // after a list load the last document's header is
                                                        // the one kept.
                                                        DocumentDate = document.Evrak_Tarih;
                                                        DocumentDescription = document.Aciklama;
                                                        DocumentDescription2 = document.Aciklama1;
                                                        DocumentDescription3 = document.Aciklama2;
                                                        DocumentDescription4 = document.Aciklama3;
                                                        DocumentDescription5 = document.Aciklama4;
                                                        ShippingDate = document.Sevk_Tarih;
                                                        DocumentInvoiceNumber = document.Fatura_No;
                                                        AddonService.WPFMessageView.ShowLoading("Ekran temizleniyor...");
                                                        SetWindowEnabled(false);
                                                        // The first load creates the id list, and later
                                                        // loads of a list append to it.
                                                        if (DocumentId == null) DocumentId = new List<int>();
                                                        // In stock control the document's lines are not
                                                        // added. Its id is recorded and its customer or
                                                        // stores are shown, and the operator then scans
                                                        // products to check them against it; SaveChanges
                                                        // compares the two.
                                                        if (DocumentType == EVRAK_TURLERI.STOK_KONTROL)
                                                        {
                                                            if (!CallMultipleDocument)
                                                            {
                                                                // A document that already has a check date cannot be
                                                                // checked again.
                                                                if (document.Kontrol_Tarih == null)
                                                                {
                                                                    if (EVRAK.CheckDocumentTypes((EVRAK_TURLERI)document.Evrak_Tipi, document.Iade))
                                                                    {
                                                                        DocumentId.Add(document.Id);
                                                                        if (document.Kaynak_Depo == null)
                                                                        {
                                                                            if (document.Cari != null)
                                                                            {
                                                                                // The customer's price type is read separately,
                                                                                // because only the customer and the two stores were
                                                                                // loaded with the document.
                                                                                document.Cari.FiyatTipi =Dao.Query<TBL_CARI_FIYATTIPI>(x=>x.Id==document.Cari.FiyatTipi_Id).FirstOrDefault(); 
                                                                                SelectedCustomer = document.Cari;
                                                                                CustomerChanged();
                                                                                Update(false);
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // SelectStore also sets the type to DEPO_TRANSFER
                                                                            // and the payment to cash.
                                                                            var sourceStore = document.Hedef_Depo.DepoAd;
                                                                            SelectStore(document.Kaynak_Depo.DepoAd, sourceStore);
                                                                        }
                                                                        AddonService.WPFMessageView.Show("Evrak doğrulandı. Kontrol işlemine başlayabilirsiniz.", Controller.MessageContainer);
                                                                    }
                                                                    else
                                                                    {
                                                                        AddonService.WPFMessageView.Show2(Controller.MessageContainer, "Bu evrakın doğrulaması yapılamaz.");
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    AddonService.WPFMessageView.Show2(Controller.MessageContainer, Resources.ErrorMessage_KontrolYapilmis);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                AddonService.WPFMessageView.Show2(Controller.MessageContainer, Resources.ErrorMessage_DocumentControlCallMultipleDocument);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (combineDocument)
                                                            {
                                                                // A combined basket holds the single id -1.
                                                                // FirstDocumentCall is then true but FirstDocumentId
                                                                // is -1, so SaveChanges does not reuse the source
                                                                // documents' payment records.
                                                                if (DocumentId.Count == 0 || DocumentId[0] != -1) DocumentId.Clear();
                                                                DocumentId.Add(-1);
                                                            }
                                                            else
                                                            {
                                                                DocumentId.Add(document.Id);
                                                            }
                                                            AddonService.WPFMessageView.EditLoadingMessage("Cari seçiliyor...");
                                                            if (document.Kaynak_Depo == null && document.Cari !=null)
                                                            {
                                                                // SelectCustomer can itself switch the document type
                                                                // and, with CustomerBarcodeSendFinishDocument, save
                                                                // at once.
                                                                SelectCustomer(document.Cari.CariKod);
                                                            }
                                                            AddonService.WPFMessageView.EditLoadingMessage("Evrak türü ayarlanıyor...");
                                                            var checkResponse = true;
                                                            // A return document is applied with returnType 0,
                                                            // which needs return permission. Other documents
                                                            // pass -1 and keep the current return flag.
                                                            if (!ApplyDocumentType((EVRAK_TURLERI)document.Evrak_Tipi, document.Iade ? 0 : -1))
                                                            {
                                                                AddonService.WPFMessageView.Show2(ActiveMainForm, Resources.ErrorMessage_ReturnDocumentPermission);
                                                                checkResponse = false;
                                                            }

                                                            if (checkResponse)
                                                            {
                                                                if (document.Kaynak_Depo != null)
                                                                {
                                                                    var SourceStore = document.Hedef_Depo.DepoAd;
                                                                    SelectStore(document.Kaynak_Depo.DepoAd, SourceStore);
                                                                }

                                                                // Movements are read with their product, serial
                                                                // movements and summary rows loaded.
                                                                var rowTransaction =Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == document.Id,x=>x.Urun,x=>x.Seri_Hareket,x=>x.Urun_Hareket_Ozet).ToList();
                                                                var i = 0;
                                                                // LoadingDocument stays true while the lines are
                                                                // replayed. The catch in Add resets it when a line
                                                                // throws.
                                                                LoadingDocument = true;

                                                                foreach (var row in rowTransaction)
                                                                {
                                                                    i++;
                                                                    AddonService.WPFMessageView.EditLoadingMessage(string.Format("{0}/{1}", i, rowTransaction.Count));

                                                                    ProductSerials = null;
                                                                    if (row.Seri_Hareket.Count > 0)
                                                                    {
                                                                        // Serial ids become serial numbers through the
                                                                        // product's serial table; an id with no match adds a
                                                                        // null entry.
                                                                        var ProductSerialsDb = Dao.Query<TBL_URUN_SERI>(x => x.Urun_Id == row.Urun_Id).ToList();
                                                                        ProductSerials = new List<string>();
                                                                        row.Seri_Hareket.ForEach(r =>
                                                                        {
                                                                            ProductSerials.Add(ProductSerialsDb.Where(x => x.Id == r.Seri_Id).Select(x => x.SeriNo).FirstOrDefault());
                                                                        });
                                                                    }
                                                                    // Quantity is the base-unit amount when
                                                                    // MiktarAnaMiktarBagimsizAktif is set, otherwise the
                                                                    // document-unit amount. Purchase documents are
                                                                    // priced at cost and others at the sale price; tax
                                                                    // is added back when prices include tax. tempSave is
                                                                    // false, so the recovery file is not rewritten for
                                                                    // each line.
                                                                    Add(row.Barkod != null && row.Barkod.Length > 0 ? row.Barkod : row.Urun.StokKod,
                                                                AppServices.ParametreService.MiktarAnaMiktarBagimsizAktif ? row.Ana_Miktar : row.Evrak_Miktar,
                                                                                   false,
                                                                        EVRAK.DocumentTypePurchase((EVRAK_TURLERI)document.Evrak_Tipi, GetReturnType)
                                                                        ? AppServices.ParametreService.FiyatlarKdvDahil
                                                                        ? URUNLER.GetProductTaxApply(row.Orj_Maliyet, row.Kdv_Oran)
                                                                        : row.Orj_Maliyet
                                                                        : AppServices.ParametreService.FiyatlarKdvDahil
                                                                        ? URUNLER.GetProductTaxApply(row.Orj_Fiyat, row.Kdv_Oran)
                                                                        : row.Orj_Fiyat, row.Iskonto_Tutar, row.Kdv_Oran,
                                                                        row.Urun_Hareket_Ozet.Count > 0 ? row.Urun_Hareket_Ozet[0].LotParti_Id ?? -1 : -1, ProductSerials, row.Depo_Id,
                                                                        row.Plasiyer_Id ?? -1, row.SorumlulukMerkezi_Id ?? -1, -1, -1, row.Satir_Aciklama != null && row.Satir_Aciklama.Length > 0 ? row.Satir_Aciklama : null);

                                                                    // New lines are inserted at index 0, so the line
                                                                    // just added is Urunler[0] unless it merged into an
                                                                    // older line. Only then are the stored base/document
                                                                    // quantities and the document's exchange rate put
                                                                    // back.
                                                                    if (Urunler.Count > 0 && Urunler[0].StokKod == row.Urun.StokKod)
                                                                    {
                                                                        if (row.Ana_Miktar != row.Evrak_Miktar)
                                                                        {
                                                                            Urunler[0].Miktar = row.Ana_Miktar;
                                                                            Urunler[0].EvrakBirimMiktar = row.Evrak_Miktar;
                                                                        }
                                                                        var Doviz = Urunler[0].Doviz;
                                                                        if (Doviz != null)
                                                                        {
                                                                            // The line's currency object is shared with other
                                                                            // lines of that currency, so this rate reaches all
                                                                            // of them.
                                                                            Doviz.Para_Birimi_Kur = row.Kur;
                                                                            Urunler[0].Doviz = Doviz;
                                                                        }
                                                                    }
                                                                }

                                                                LoadingDocument = false;
                                                                // The whole-document discount and the document's
                                                                // rate are restored after all lines, so no line
                                                                // recalculation during the replay sees them.
                                                                totalDiscount = document.Iskonto1;
                                                                if (DocumentCurrency != null)
                                                                {
                                                                    DocumentCurrency.Para_Birimi_Kur = document.Evrak_Orj_Kur;
                                                                }
                                                                if (SelectedCustomer != null)
                                                                {
                                                                    SelectedCustomer.Para_Birimi.Kur = document.Evrak_Orj_Kur;
                                                                }
                                                            }
                                                        }

                                                        // Refreshes totals without rebinding; each Add in
                                                        // the loop has already rebound the grid.
                                                        Update(false);
                                                        SetWindowEnabled(true);
                                                        AddonService.WPFMessageView.CloseLoading();
                                                    }
                                                    else
                                                    {
                                                        AddonService.WPFMessageView.Show("Yazarkasa'dan yazdırılmış evrak düzenlenemez.", Controller.MessageContainer);
                                                    }
                                                }
                                                else
                                                {
                                                    AddonService.WPFMessageView.Show("İşlem tespit edilemedi.", Controller.MessageContainer);
                                                }
                                            }
                                        }
                                        CustomerScreenOn = true;
                                        SendCustomerScreen();
                                    }
                                    catch
                                    {
                                        CustomerScreenOn = true;
                                        SetWindowEnabled(true);
                                        AddonService.WPFMessageView.CloseLoading();
                                        // Rethrown to the catch at the end of Add, which logs or
                                        // shows the error and resets LoadingDocument.
                                        throw;
                                    }
                                    break;
                                }
                                // For a user with no default document type (-1), IADE_IPTAL acts
                                // as "no type chosen yet". The first product code opens the type
                                // picker, and if the type is still IADE_IPTAL afterwards nothing
                                // is added.
                                if (AppServices.CurrentLoggedInUser.VarsayilanEvrak == -1)
                                {
                                    if (PermissionService.IslemSatırYonetim.Value.Ekle && DocumentType == EVRAK_TURLERI.IADE_IPTAL)
                                    {
                                        TransactionTypeSelected();
                                    }
                                }
                                if (AppServices.CurrentLoggedInUser.VarsayilanEvrak == -1)
                                {
                                    if (!PermissionService.IslemSatırYonetim.Value.Ekle)
                                    {
                                        AddonService.WPFMessageView.Show2(Controller.MessageContainer, Resources.ErrorMessage_PermissionNotFound);
                                        return;
                                    }
                                }
                                // IADE_IPTAL blocks product lines for every user, not only for
                                // users without a default type.
                                if (DocumentType == EVRAK_TURLERI.IADE_IPTAL) return;
                                // Stock control needs exactly one loaded document. FirstDocumentId
                                // is -1 otherwise.
                                if (DocumentType == EVRAK_TURLERI.STOK_KONTROL && FirstDocumentId == -1)
                                {
                                    AddonService.WPFMessageView.Show2(Controller.MessageContainer, Resources.ErrorMessage_CheckingDocumentNotSelected);
                                    break;
                                }
                                else
                                {
                                    // CustomerValidDocumentType limits the requirement to types
                                    // that can take a customer.
                                    if (SelectedCustomer == null && CariZorunlu && AppServices.ParametreService.RetailCurrentAccountClosed && EVRAK.CustomerValidDocumentType(DocumentType))
                                    {
                                        // With RetailCurrentAccountClosed set, a customer is
                                        // required unless the document type's number appears in
                                        // the comma list. An empty list requires it for every
                                        // type.
                                        if (AppServices.ParametreService.RetailCurrentAccountClosedDocumentTypes.Length == 0
                                            || AppServices.ParametreService.RetailCurrentAccountClosedDocumentTypes.Split(',').Where(x => x == DocumentType.ToString()).FirstOrDefault() == null)
                                        {
                                            AddonService.WPFMessageView.Show2(Controller.MessageContainer, "Cari seçmeniz gerekiyor.");
                                            break;
                                        }
                                    }

                                    CustomerScreenOn = false;
                                    var textCode2 = textCode;

                                    QProductView _urun;

                                    // The visible grid columns are passed to URUNLER.Read. The
                                    // unit column is always added and the stock column is always
                                    // removed.
                                    List<string> prefileds = new List<string>();
                                    if (Controller.DataGrid != null)
                                    {
                                        prefileds = DataGridTemplate.ViewColumnNames(Controller.DataGrid);
                                    }
                                    if (prefileds.Count == 0)
                                        prefileds = null;

                                    if (prefileds != null && prefileds.Contains(Resources.Sepet_Birim)==false)
                                    {
                                        prefileds.Add(Resources.Sepet_Birim);
                                    }   
                                    prefileds?.RemoveAll(x=>x== Resources.Sepet_Stok);
                                    RProductResponse Yanıt =
                                        URUNLER.Read(textCode2, prefileds);
                                    if (Yanıt.Successful && Yanıt.Product != null)
                                    {
                                        _urun = Yanıt.Product;
                                        // A passive product goes to the else branch below, which
                                        // can reactivate it or offer the new-product form.
                                        if (_urun.Aktif)
                                        {
                                            // A product whose Alan2 ends in ".." carries its own
                                            // quantity, which overrides the typed amount. Example:
                                            // "3.." gives 3.
                                            if (_urun.Alan2 != null && _urun.Alan2.Length > 0 && _urun.Alan2.EndsWith(".."))
                                            {
                                                amount = Translate.ToDouble(_urun.Alan2.Replace("..", ""));
                                            }

                                            if (_urun.SeriNumarasi.NullToString().Length > 0)
                                            {
                                                // A serial number already in the basket is rejected.
                                                // The Info inner exception makes the catch at the
                                                // end show the message instead of logging it.
                                                if (Urunler.Where(r => r.ProductSerials != null && r.ProductSerials.Contains(_urun.SeriNumarasi)).Count() > 0)
                                                {
                                                    throw new Exception(Resources.ErrorMessage_SeriNumarasiListedeVar, new Exception(Resources.Info));
                                                }

                                                // The serial is checked in the selected store, or
                                                // the user's store when none is selected. It is
                                                // checked as an outgoing movement unless the
                                                // document is a purchase.
                                                if (AppServices.ParametreService.SeriNumarasiHareketKontrolu)
                                                {
                                                    var controlResponse = Data.URUN_SERILER.ControlSerial(new QControlSerialQuery
                                                    {
                                                        ProductCode = _urun.StokKod,
                                                        SerialNumber = _urun.SeriNumarasi,
                                                        StoreId = SelectedStore != null && SelectedStore.Length > 0 ? DEPOLAR.ReadId(SelectedStore) : AppServices.CurrentLoggedInUser.Depo_Id,
                                                        Cikis = !EVRAK.DocumentTypePurchase(GetDocumentType, GetReturnType)
                                                    });
                                                    if (!controlResponse.Successful)
                                                    {
                                                        throw new Exception(controlResponse.ErrorMessage, new Exception(Resources.Info));
                                                    }
                                                }

                                                // The scanned serial joins any serials the caller
                                                // passed in.
                                                if (ProductSerials == null)
                                                {
                                                    ProductSerials = new List<string>() { _urun.SeriNumarasi };
                                                }
                                                else
                                                {
                                                    ProductSerials.Add(_urun.SeriNumarasi);
                                                }
                                            }

                                            // The card-type record is matched by name; its
                                            // DestekleyenEvrakTipleri holds the type numbers
                                            // allowed for such products.
                                            var cardTypeObj = URUNLER.ProductCardType.Where(r => r.TurAdi == _urun.KartTipi).FirstOrDefault();
                                            int documentIntType = (int)GetDocumentType;
                                            string documentTypeStr = documentIntType.ToString();
                                            // A package product is never added itself. Each recipe
                                            // component is added with the recipe quantity, cost as
                                            // price, and size, and the typed amount is not applied
                                            // to them.
                                            if (_urun.KartTipi == Resources.Urun_KartTuru_Paket)
                                            {
                                                var packageRows = Dao.Query<TBL_URUN_RECETE>(p => p.Ana_Urun_Id == _urun.Id).ToList();
                                                if (packageRows.Count > 0)
                                                {
                                                    foreach (var item in packageRows)
                                                    {
                                                        var productCodeRecette = URUNLER.GetProductCode(item.Ara_Urun_Id);
                                                        // Each component goes through Add with tempSave
                                                        // true, so the recovery file is rewritten once per
                                                        // component, and a component can itself be a
                                                        // package.
                                                        Add(productCodeRecette, item.Miktar, true, item.Maliyet, -1, -1, -1, null, -1, -1, -1, -1, item.Beden_Id ?? -1);
                                                    }
                                                }
                                                else
                                                {
                                                    AddonService.WPFMessageView.Show2(Controller.MessageContainer, Resources.ErrorMessage_PackageProductRowsExiting);
                                                }
                                            }
                                            else if (cardTypeObj.DestekleyenEvrakTipleri.Length > 0 && cardTypeObj.DestekleyenEvrakTipleri.Split(',').Where(r => r.Length > 0 && r == documentTypeStr).FirstOrDefault() == null)
                                            {
                                                // Reached when the card type lists supported
                                                // document types and this type's number is not among
                                                // them. An empty list allows every type.
                                                AddonService.WPFMessageView.Show2(Controller.MessageContainer, string.Format(Resources.ErrorMessage_DesteklenmeyenEvrakTuruUrun, Operation.Document.GetDocumentName(GetDocumentType, false)));
                                                return;
                                            }
                                            else if ((QuantityAsk || _urun.Birim.MiktarSor) && Controller.ScaleBox != null && amount == -1)
                                            {
                                                // A unit that asks for quantity, or QuantityAsk,
                                                // parks the product in the scale box; ScaleData adds
                                                // it once a weight or total comes in. This happens
                                                // only when no amount was given.
                                                Controller.ScaleBox.Tag = new QScaleBoxTag()
                                                {
                                                    Price = _urun.Satis_Fiyat,
                                                    ProductCode = textCode2
                                                };
                                                if (Controller.ScaleBox != null)
                                                    Controller.ScaleBox.Price = _urun.Satis_Fiyat;
                                                Controller.ScaleBox.Focus();
                                                LastProductName = _urun.UrunAdi;
                                                ProductChanged?.Invoke(null, null);
                                            }
                                            else if (_urun.Birim.Fiyat_Sor == true && Controller.PriceBox != null && Price == -1)
                                            {
                                                // A unit that asks for price parks the product in
                                                // the price box, and PriceBox_KeyDown calls Add
                                                // again with the entered price. This happens only
                                                // when no price was given.
                                                Controller.PriceBox.Tag = new QPriceBoxProductInfo() { Amount = amount, ProductCode = control, Price = 0 };
                                                Controller.PriceBox.Focus();
                                                return;
                                            }
                                            else
                                            {
                                                // Drops any earlier product parked in the scale box
                                                // before the line is built.
                                                if (Controller.ScaleBox != null)
                                                {
                                                    Controller.ScaleBox.Tag = null;
                                                    Controller.ScaleBox.Price = 0;
                                                }

                                                // A line counts as the same product when the stock
                                                // code and the document unit match, and, when a
                                                // price was given, the price matches too.
                                                var sProduct = Urunler.Where(x =>
                                                {
                                                    if (x.StokKod == _urun.StokKod)
                                                    {
                                                        if (Price != -1 ? x.GetPrice() == Price : true)
                                                        {
                                                            // Without unit information from the lookup, the
                                                            // product's base unit name is compared with the
                                                            // line's document unit.
                                                            if (Yanıt.UnitInfo == null)
                                                                return x.EvrakBirim == _urun.BirimAdi;
                                                            else
                                                                return x.EvrakBirim == Yanıt.UnitInfo.UnitName;
                                                        }
                                                    }
                                                    return false;
                                                }).FirstOrDefault();

                                                // A new line is made when line collecting is off,
                                                // nothing matches, or the cash register is online.
                                                // In online mode each line has already been sent to
                                                // the device on its own.
                                                if (!AppServices.ParametreService.CollectSameLine || sProduct == null || LocalSettings.CashRegisterPOS.Online)
                                                {
                                                    // In price-check mode the single existing line is
                                                    // reused and its quantity is forced to 1.
                                                    var product = FiyatGor && Urunler.Count > 0 ? Urunler[0] : new BasketView();
                                                    product.GrupId = _urun.Grup_Id;
                                                    product.ProductId = _urun.Id;
                                                    // Document types outside the auto-discount list
                                                    // always allow automatic discount. For listed types
                                                    // the product's own flag decides.
                                                    product.AutoDiscount = !AutoDiscountControlEnable.Contains(((int)GetDocumentType).ToString()) ? true : _urun.OtomatikIndirimAktif;
                                                    product.StokGoster = (prefileds == null || prefileds.IndexOf(Resources.Sepet_Stok) == -1) ? false : true;
                                                    product.KartTipi = (ProductType)URUNLER.GetProductCardId(_urun.KartTipi);
                                                    product._stokKod = _urun.StokKod;
                                                    // SetPriceTriggered is set while the line is being
                                                    // filled and cleared at the end of this block.
                                                    product.SetPriceTriggered = true;
                                                    // SetProductSize can refuse; then Add ends without
                                                    // adding a line and without rewriting the recovery
                                                    // file.
                                                    if (!product.SetProductSize(_urun.Beden, Beden_Id))
                                                    {
                                                        return;
                                                    }
                                                    product._barkod = _urun.Barkod;
                                                    product.Alışveriş = this;
                                                    // A foreign-currency line shares the currency object
                                                    // of an existing line in the same currency, so a
                                                    // rate edit on one line reaches all of them.
                                                    product.Doviz = _urun.Para_Birimi != null ? Urunler.Select(x => x.Doviz).Where(x => x != null && x.Para_Birim_Sembol == _urun.Para_Birimi.Para_Birim_Sembol).FirstOrDefault() ?? _urun.Para_Birimi : null;
                                                    product.UrunAdi = _urun.UrunAdi;

                                                    // A miscellaneous line without a given description
                                                    // asks for one when MuhtelifAciklamaSor is set. The
                                                    // answer also replaces the product name on the line.
                                                    if (AppServices.ParametreService.MuhtelifStokKodu == product.StokKod
                                                            && SatirAciklama == null
                                                            && AddonService.DescriptionView != null
                                                            && AppServices.ParametreService.MuhtelifAciklamaSor
                                                        )
                                                    {
                                                        var response = AddonService.DescriptionView.Show();
                                                        if (response.Successful)
                                                        {
                                                            product.SatirAciklama = response.Description;
                                                            product.UrunAdi = response.Description;
                                                        }
                                                    }

                                                    // A given description wins over the product's
                                                    // alternative name.
                                                    if (SatirAciklama != null && SatirAciklama.Length > 0)
                                                    {
                                                        product.SatirAciklama = SatirAciklama;
                                                    }
                                                    else if (_urun.AlternatifUrunAdi != null && _urun.AlternatifUrunAdi.Length > 0)
                                                    {
                                                        product.SatirAciklama = _urun.AlternatifUrunAdi;
                                                    }
                                                    product.Birim = _urun.Birim.BirimAdi;
                                                    // Base unit and Payda 1 by default; a scanned unit
                                                    // barcode changes both below.
                                                    product.Payda = 1;
                                                    product.EvrakBirim = product.Birim;
                                                    // Without an explicit rate, the product's Alis_KDV
                                                    // is used as the line tax for every document type.
                                                    product._vergi = TaxRate == -1 ? _urun.Alis_KDV : TaxRate;
                                                    product.SerialTracking = _urun.SeriNoTakip;


                                                    // In stock control, serials come from the checked
                                                    // document's movement with the same product and the
                                                    // same base quantity.
                                                    if (GetDocumentType == EVRAK_TURLERI.STOK_KONTROL && FirstDocumentCall && FirstDocumentId > 0)
                                                    {
                                                        // The movement is matched on the product and on
                                                        // Ana_Miktar equal to the amount given to this call.
                                                        var movementId = Dao.Select<TBL_URUN_HAREKET, int>(x => x.Id, x => x.Ana_Miktar == amount && x.Urun_Id == _urun.Id && x.Evrak_Id == FirstDocumentId).FirstOrDefault();
                                                        if (movementId > 0)
                                                        {
                                                            var rowSerials = Dao.Query<TBL_URUN_SERIHAREKET>(x => x.Urun_Hareket_Id == movementId, x => x.Seri).Select(x => x.Seri.SeriNo).ToList();
                                                            if (rowSerials != null)
                                                            {
                                                                product.ProductSerials = rowSerials;
                                                            }
                                                        }
                                                    }
                                                    // Serials passed in replace any found above and
                                                    // switch off the serial prompt.
                                                    if (ProductSerials != null)
                                                    {
                                                        product.ProductSerials = ProductSerials;
                                                        product.SerialTracking = false;
                                                    }
                                                    product.LotTracking = _urun.LotTakip;

                                                    // Without a lot id the line handles lot tracking
                                                    // itself; a given lot id sets the lot number, with
                                                    // the current time as expiry date.
                                                    if (LotId == -1)
                                                    {
                                                        product.SetLotTracking();
                                                    }
                                                    else
                                                    {
                                                        product.SonKullanmaTarihi = DateTime.Now;
                                                        product.LotNumarasi = URUNLER.GetLot(LotId);
                                                    }

                                                    // The user's sales representative is the default
                                                    // when none is passed; an explicit positive id
                                                    // overrides it, and otherwise nothing is set.
                                                    if (AppServices.CurrentLoggedInUser.PlasiyerId != null && PlasiyerId == -1)
                                                    {
                                                        product.PlasiyerId = AppServices.CurrentLoggedInUser.PlasiyerId;
                                                    }
                                                    else if (PlasiyerId > 0)
                                                    {
                                                        product.PlasiyerId = PlasiyerId;
                                                    }

                                                    if (Yanıt.UnitInfo != null)
                                                    {
                                                        product.BirimFiyatAdi = Yanıt.UnitInfo.PriceName;
                                                        product.EvrakBirim = Yanıt.UnitInfo.UnitName;
                                                        // Payda comes from the product's unit records for
                                                        // the scanned unit. A negative value is reset to 1.
                                                        product.Payda = Dao.Select<TBL_URUN_BIRIM_KAYITLARI, double>(x => x.Payda, x => x.Urun_Id == _urun.Id && x.Birim1_Id == Yanıt.UnitInfo.UnitId).FirstOrDefault();
                                                        if (product.Payda < 0) product.Payda = 1;
                                                    }

                                                    // The store is the one with the given id, else the
                                                    // selected source store, else the user's own store.
                                                    if (DepoId == -1)
                                                        product.Depo = SelectedStore == null ? AppServices.CurrentLoggedInUser.Depo.DepoAd : SelectedStore;
                                                    else
                                                    {
                                                        product.Depo = Dao.Select<TBL_DEPO, string>(x => x.DepoAd, x => x.Id == DepoId).FirstOrDefault();
                                                    }

                                                    // The amount is added to the line's current
                                                    // quantity; -1 means one unit.
                                                    product.SetQuantity(FiyatGor ? 1 : (product.GetQuantity() + (amount == -1 ? 1 : amount)));

                                                    product.SerialTracking = _urun.SeriNoTakip;
                                                    // A line that ends at quantity zero is dropped
                                                    // unless ZeroQuantityNotDelete says otherwise.
                                                    if (product.Miktar != 0 || !product.ZeroQuantityNotDelete())
                                                    {
                                                        product.Grup = _urun.Grup;
                                                        // Price order: an explicit price first, then the
                                                        // purchase price for purchase documents and purchase
                                                        // orders, otherwise the sale price. Goods-receipt
                                                        // waybills get price 0 unless
                                                        // IrsaliyeIslemKasaCalistir is set.
                                                        if (Price > -1)
                                                        {
                                                            product.SetPrice(Price);
                                                        }
                                                        else if (EVRAK.DocumentTypePurchase(DocumentType,GetReturnType) || DocumentType == EVRAK_TURLERI.ALIS_SIPARISI)
                                                        {
                                                            //Mal alma
                                                            var calcSafe = true;
                                                            if (DocumentType == EVRAK_TURLERI.MAL_ALMA_IRSALIYESI && !AppServices.ParametreService.IrsaliyeIslemKasaCalistir)
                                                            {
                                                                calcSafe = false;
                                                            }
                                                            if (calcSafe)
                                                            {
                                                                product.SetPrice(AppServices.ParametreService.FiyatlarKdvDahil ? _urun.Alis_Fiyat_Kdvli : _urun.Alis_Fiyat);
                                                            }
                                                            else
                                                            {
                                                                product.SetPrice(0);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            product.SetPrice(_urun.Satis_Fiyat);
                                                        }


                                                        // A negative price is moved into the quantity sign.
                                                        // Example: price -5, quantity 1 becomes price 5,
                                                        // quantity -1.
                                                        var priceCal = product.GetPrice();
                                                        if (priceCal < 0)
                                                        {
                                                            product.SetQuantity(product.GetQuantity() * -1);
                                                            product.SetPrice(priceCal * -1);
                                                        }

                                                        // -1 keeps the line's default responsibility center.
                                                        if (SorumlulukMerkezi_Id != -1)
                                                        {
                                                            product.SorumlulukMerkeziId = SorumlulukMerkezi_Id;
                                                        }

                                                        // Discount order: explicit rate, then explicit
                                                        // amount, then the product's sale discount
                                                        // (non-purchase only), then its purchase discount
                                                        // when BuyingLastDiscountCall is set.
                                                        if (Indirim_Oran > -1)
                                                        {
                                                            // IndirimOranS takes the rate as text, for example
                                                            // "10" for 10 percent.
                                                            product.IndirimOranS = Indirim_Oran.ToString();
                                                        }
                                                        else if (DiscountTotal > -1)
                                                        {
                                                            product.Indirim = DiscountTotal;
                                                        }
                                                        else if (_urun.Indirim_Oran > 0 && !EVRAK.DocumentTypePurchase(DocumentType,GetReturnType))
                                                        {
                                                            product.IndirimOranS = _urun.Indirim_Oran.ToString();
                                                        }
                                                        else if (EVRAK.DocumentTypePurchase(DocumentType,GetReturnType) && _urun.AlisIndirimOran > 0 && AppServices.ParametreService.BuyingLastDiscountCall)
                                                        {
                                                            product.IndirimOranS = _urun.AlisIndirimOran.ToString();
                                                        }

                                                        // A unit price name wins. The customer's price type
                                                        // is used only when no explicit price was given.
                                                        if (Yanıt.UnitInfo != null)
                                                        {
                                                            if (Yanıt.UnitInfo.PriceName != null && Yanıt.UnitInfo.PriceName != "")
                                                            {
                                                                product.FiyatAdi = Yanıt.UnitInfo.PriceName;
                                                            }
                                                            else if (SelectedCustomer != null)
                                                            {
                                                                if (SelectedCustomer.FiyatTipi_Id > 0 && Price == -1)
                                                                {
                                                                    product.FiyatAdi = SelectedCustomer.FiyatTipi.FiyatTipi_Ad;
                                                                }
                                                            }
                                                        }
                                                        else if (SelectedCustomer != null)
                                                        {
                                                            if (SelectedCustomer.FiyatTipi_Id > 0 && Price == -1)
                                                            {
                                                                product.FiyatAdi = SelectedCustomer.FiyatTipi.FiyatTipi_Ad;
                                                            }
                                                        }

                                                        // New lines go on top. This is why other commands
                                                        // treat Urunler[0] as the most recent line when
                                                        // LastProductCode is null.
                                                        if (!FiyatGor || Urunler.Count == 0)
                                                            Urunler.Insert(0, product);
                                                        LastProductCode = product.StokKod;
                                                        LastProductName = _urun.UrunAdi;
                                                      
                                                        // A line refused by the fiscal device is taken back
                                                        // out, so the basket matches the device receipt.
                                                        if (AddLineTax(product, 0) != null)
                                                        {
                                                            Urunler.Remove(product);
                                                            LastProductCode = null;
                                                        }
                                                    }
                                                    product.SetPriceTriggered = false;
                                                }
                                                else
                                                {
                                                    // Merging into an existing line: passed serials are
                                                    // appended and the quantity grows away from zero.
                                                    sProduct.SetPriceTriggered = true;
                                                    if (ProductSerials != null)
                                                    {
                                                        sProduct.SerialTracking = false;
                                                        if (sProduct.ProductSerials == null) sProduct.ProductSerials = new List<string>();
                                                        sProduct.ProductSerials.AddRange(ProductSerials);
                                                    }
                                                    // Adding to a negative (return) line makes it more
                                                    // negative. Example: -2 with amount 3 becomes -5.
                                                    if (sProduct.GetQuantity() < 0)
                                                    {
                                                        sProduct.SetQuantity(sProduct.GetQuantity() + (amount == -1 ? -1 : amount * -1));
                                                    }
                                                    else
                                                    {
                                                        sProduct.SetQuantity(sProduct.GetQuantity() + (amount == -1 ? 1 : amount));
                                                    }
                                                    sProduct.SerialTracking = _urun.SeriNoTakip;
                                                    sProduct.SetPriceTriggered = false;
                                                    LastProductCode = sProduct.StokKod;
                                                    LastProductName = _urun.UrunAdi;
                                                }

                                                if (Controller.ProTextBox != null)
                                                    ProTextFocus();
                                                // Rebinds after every product add, including when
                                                // the fiscal device refused the new line.
                                                Update(true);
                                            }
                                        }
                                        else
                                        {
                                            // An unknown code typed with an amount flag (the text
                                            // box differs from the code) re-activates a passive
                                            // product of that code and retries.
                                            if (AppServices.ParametreService.MiktarFlagKoduMevcutOlmayanUrunOlustur &&
                                                Controller.ProTextBox != null && Controller.ProTextBox.Text != control)
                                            {
                                                // Passive reactivates the product by code; the retry
                                                // reads Amount from the input box again, not the
                                                // amount argument.
                                                if (URUNLER.Passive(control).Successful)
                                                {
                                                    Add(control, Amount);
                                                }
                                                return;
                                            }

                                            if (AppServices.ProductModule != null)
                                            {
                                                // Plays NoProductMovie, then offers the new-product
                                                // form with the code; a created product is added at
                                                // once.
                                                Operation.MusicOperation.Play(AppServices.ParametreService.NoProductMovie);

                                                if (AppServices.ProductModule.NewProduct(textCode2))
                                                {
                                                    Add(textCode2);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Text ending in "*" is read as a quantity for the code
                                        // when the number is below 201. Example: "5*" adds 5
                                        // units.
                                        if (Controller.ProTextBox != null && Controller.ProTextBox.Text.Length > 0 && Controller.ProTextBox.Text.EndsWith("*"))
                                        {
                                            double quantity = 0;
                                            double.TryParse(Controller.ProTextBox.Text.Substring(0, Controller.ProTextBox.Text.Length - 1), out quantity);
                                            if (quantity < 201)
                                            {
                                                Controller.ProTextBox.Text = "";
                                                Add(textCode, quantity);
                                                return;
                                            }
                                        }

                                        // With MiktarFlagKoduMevcutOlmayanUrunOlustur set, an
                                        // unknown code typed with an amount flag creates an
                                        // unregistered product in the main currency and adds it.
                                        if (AppServices.ParametreService.MiktarFlagKoduMevcutOlmayanUrunOlustur &&
                                            Controller.ProTextBox != null && Controller.ProTextBox.Text != control)
                                        {
                                            // The product is created active, with the main
                                            // currency's name and the code as both stock code and
                                            // barcode.
                                            var newProduct = new QProductView
                                            {
                                                Aktif = true,
                                                StokKod = control,
                                                UrunAdi = "KAYITSIZ ÜRÜN",
                                                Barkod = control,
                                                Para_Birimi_Adi = Dao.Select<TBL_PARA_BIRIMI, string>(x => x.ParaBirimAdi, x => x.AnaParaBirimi).FirstOrDefault()
                                            };
                                            if (URUNLER.AddOrUpdate(newProduct).Successful)
                                            {
                                                Add(control, Amount);
                                            }
                                            return;
                                        }

                                        if (AppServices.ProductModule != null)
                                        {
                                            if (PermissionService.UrunYonetim.Value.Ekle)
                                            {
                                                Operation.MusicOperation.Play(AppServices.ParametreService.NoProductMovie);

                                                if (AppServices.ProductModule.NewProduct(textCode2))
                                                {
                                                    // The retry keeps the amount given to this call.
                                                    Add(textCode2, amount);
                                                }
                                            }
                                            else
                                            {
                                                AddonService.WPFMessageView.Show2(ActiveMainForm, Resources.ErrorMessage_UrunYok);
                                            }
                                        }
                                        ProTextFocus();
                                    }

                                    // After each product lookup the customer screen is unmuted and
                                    // refreshed once.
                                    CustomerScreenOn = true;
                                    SendCustomerScreen();
                                }
                                break;
                        }

                        // Every command ends by rewriting the recovery file, unless the caller is
                        // replaying a file or a document.
                        if (tempSave)
                            DocumentTempSaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions with an inner exception other than the Info marker are logged. All
                // others, including those with no inner exception, are shown to the operator.
                if (ex.InnerException != null && ex.InnerException.Message != Resources.Info)
                {
                    Logger.WriteLog(ex, "Add", Resources.ErrorMessage_BilinmeyenHata);
                }
                else
                {
                    AddonService.WPFMessageView.Show2(Controller.MessageContainer, ex.Message);
                }
                // Resets the replay and mute state, so later input is not treated as part of a
                // replay.
                LoadingDocument = false;
                CustomerScreenOn = true;
            }
        }

        /// <summary>
        /// Applies a basket discount. Configured DiscountRates take over entirely and ignore the
        /// argument. Otherwise, with discount permission, a valid amount is spread over the lines,
        /// set as a new total, or applied as a rate to every auto-discount line. Returns false only
        /// when the user has permission and the input is not a valid amount.
        /// </summary>
        public bool ApplyDiscount(object totalDiscount = null, int discountType = -1)
        {
            var iskontolar = AppServices.ParametreService.DiscountRates;
            if (iskontolar.Length > 0)
            {
                // Empty entries from stray commas are dropped before the count is checked.
                var franc = iskontolar.Split(',').Where(x => x != null && x.Length > 0).ToList();
                // Configured discount rates replace the argument. Several are offered for choice,
                // one is applied directly. Only lines allowing automatic discount change.
                if (franc.Count > 1)
                {
                    if (AddonService.OptionsView != null)
                    {
                        var answer = AddonService.OptionsView.OpenDynamicOptions(franc);
                        // Only whole-number rates are accepted; any other answer applies nothing.
                        var Rate = 0;
                        if (Int32.TryParse(answer, out Rate))
                        {
                            Urunler.ForEach(x => { if (x.AutoDiscount) x.IndirimOranS = Rate.ToString(); });
                            Update(true);
                        }
                    }
                    else
                    {
                        AddonService.WPFMessageView.Show2(ActiveMainForm, "Çoklu seçenek modülü yüklü değil");
                    }
                }
                else
                {
                    var Rate = 0;
                    if (Int32.TryParse(franc[0], out Rate))
                    {
                        Urunler.ForEach(x => { if (x.AutoDiscount) x.IndirimOranS = Rate.ToString(); });
                        Update(true);
                    }
                }
            }
            else
            {
                if (PermissionService.IskontoYapabilsin)
                {
                    if (Translate.IsDouble(totalDiscount))
                    {
                        // Zero is allowed and forces the amount type, which clears the discount.
                        if ((double)(totalDiscount = Translate.ToTotal(totalDiscount)) > -0.1)
                        {
                            if ((double)totalDiscount == 0) discountType = 0;
                            if (discountType == -1)
                            {
                                // The first option means amount and the second means rate.
                                var answer = AddonService.OptionsView.OpenTwoOption(Resources.Option_IskontoTutar, Resources.Option_IskontoOran);
                                // Cancelling the choice applies nothing but still returns true.
                                if (answer > -1) discountType = answer;
                            }

                            if (discountType == 0)
                            {
                                // ToplamIndirimUygulanmaSekli chooses between spreading the amount
                                // over the lines and setting a new basket total.
                                switch ((DiscountType)Translate.ToInt(AppServices.ParametreService.ToplamIndirimUygulanmaSekli))
                                {
                                    case DiscountType.DAĞITMA:
                                        var iskontoTotal = Translate.ToDouble(totalDiscount);
                                        foreach (var item in Urunler)
                                        {
                                            item.Indirim = 0;
                                        }
                                        // Line discounts are cleared first, so this is the total
                                        // before discount.
                                        var mainAllDocument = DocumentMainTotal + Urunler.Sum(r => r.Indirim);
                                        foreach (var item in Urunler)
                                        {
                                            // The discount is spread in proportion to each line's
                                            // tax-inclusive amount. Example: 10 over 60 and 40
                                            // gives 6 and 4.
                                            var proRatio = mainAllDocument / item.TutarKdvli;
                                            var productDiscount = iskontoTotal / proRatio;
                                            var taxValue = item.Vergi;
                                            // With tax-inclusive prices, Vergi is zero while
                                            // Indirim is set and restored right after.
                                            if (AppServices.ParametreService.FiyatlarKdvDahil)
                                            {
                                                item.Vergi = 0;
                                            }
                                            // Each line's share is stored as its own discount
                                            // amount; the basket-level totalDiscount stays as it
                                            // was.
                                            item.Indirim = productDiscount;
                                            if (AppServices.ParametreService.FiyatlarKdvDahil)
                                            {
                                                item.Vergi = taxValue;
                                            }
                                        }
                                        break;
                                    // The total-type discount sets the basket to total minus
                                    // discount with "==". Example: 100 and 10 gives "==90".
                                    case DiscountType.TOPLAM:
                                        var documentTotalDiscount = DocumentMainTotal - (double)totalDiscount;
                                        Add(string.Format("=={0}", documentTotalDiscount.ToString()));
                                        break;
                                    default:
                                        break;
                                }
                            }

                            if (discountType == 1)
                            {
                                Urunler.ForEach(x =>
                                {
                                    if (x.AutoDiscount)
                                    {
                                        x.IndirimOranS = totalDiscount.ToString();
                                    }
                                });
                                Update(true);
                            }
                            Update();
                            if (Controller.ProTextBox != null)
                                Controller.ProTextBox.Text = "";
                            return true;
                        }
                    }
                    return false;
                }
                AddonService.WPFMessageView.Show2(ActiveMainForm, Resources.ErrorMessage_PermissionNotFound);
            }
            if (Controller.ProTextBox != null)
                Controller.ProTextBox.Focus();

            return true;
        }

        public void SendCustomerScreen()
        {
            // The customer screen updates only with a template, for output documents, when not
            // muted and without a smart device.
            if (AppServices.ParametreService.CustomerScreenTemplateName.Length > 0 && EVRAK.DocumentOutput(DocumentType, GetReturnType) && CustomerScreenOn && !AppServices.SmartDeviceEnabled)
            {
                ToPrintClass();
            }
        }

        /// <summary>
        /// Builds the header and line data for the customer-screen template and renders it in the
        /// background, opening the screen first when the module is loaded.
        /// </summary>
        private void ToPrintClass()
        {
            try
            {
                if (AddonService.CustomerScreenView != null)
                {
                    AddonService.CustomerScreenView.OpenScreen();
                }

                var names = AppServices.ParametreService.CustomerScreenTemplateName.Split(',');
                var printTemplateName = "";
                if (names.Length == 1)
                {
                    printTemplateName = names[0];
                }
                else
                {
                    // Several template names are picked by documentStatus. A name of "0" sends
                    // nothing.
                    printTemplateName = names[(int)documentStatus];
                }
                if (printTemplateName == "0") return;
                QFixedParameter fixedParameter = null;
                List<QProductParameter> productParameter = new List<QProductParameter>();

                // Document number, payment type and total tax are always sent as 0 or empty text.
                fixedParameter = new QFixedParameter
                {
                    CariAdres = SelectedCustomer != null ? SelectedCustomer.Adres : "",
                    CariBakiye = SelectedCustomer != null ? Translate.ToCustomerBalance(SelectedCustomer.Bakiye) : 0,
                    CariIl = SelectedCustomer != null ? SelectedCustomer.Il : "",
                    CariIlce = SelectedCustomer != null ? SelectedCustomer.Ilce : "",
                    CariTelefon = SelectedCustomer != null ? SelectedCustomer.Telefon : "",
                    CariUnvan = SelectedCustomer != null ? SelectedCustomer.Unvan : "",
                    CariVergiDaire = SelectedCustomer != null ? SelectedCustomer.VergiDairesi : "",
                    CariVergiNumarasi = SelectedCustomer != null ? SelectedCustomer.VergiNumarasi : "",
                    EvrakAciklama = DocumentDescription,
                    EvrakFaturaNo = DocumentInvoiceNumber,
                    EvrakHedefDepo = SelectedStore2,
                    EvrakKaynakDepo = SelectedStore,
                    EvrakKullaniciAdi = AppServices.CurrentLoggedInUser.Ad,
                    EvrakKullaniciSoyisim = AppServices.CurrentLoggedInUser.Soyad,
                    EvrakNumarasi = 0,
                    EvrakOdemeTuru = "",
                    EvrakTarih = DocumentDate ?? DateTime.Now,
                    EvrakTipi = Operation.Document.GetDocumentName(DocumentType, GetReturnType),
                    EvrakToplamIndirim = totalDiscount,
                    EvrakToplamKDV = 0,
                    EvrakToplamTutar = DocumentMainTotal,
                    IsletmeUnvan = AppServices.AktifSube.Unvan,
                    IsletmeSubeAdi = AppServices.AktifSube.Sube_Adi,
                };

                if (Urunler.Count > 0)
                {
                    if (AppServices.ParametreService.MusteriEkraniSonUrunuGonder)
                    {
                        // When MusteriEkraniSonUrunuGonder is set only the latest line is sent; in
                        // both branches StokKod fills the barcode field as well as the stock code
                        // field.
                        var selectedProduct = LastProductCode != null ? Urunler.Where(x => x.StokKod == LastProductCode).FirstOrDefault() : Urunler[0];
                        productParameter.Add(new QProductParameter
                        {
                            UrunAdi = selectedProduct.UrunAdi,
                            UrunBarkod = selectedProduct.StokKod,
                            UrunBirim = selectedProduct.Birim,
                            UrunFiyat = selectedProduct.BirimFiyat,
                            UrunIndirimOran = selectedProduct.IndirimOran,
                            UrunIskontoTutar = selectedProduct.Indirim,
                            UrunKdvOran = selectedProduct.Vergi,
                            UrunKdvTutar = selectedProduct.VergiTutar,
                            UrunMiktar = selectedProduct.Miktar,
                            UrunSeriNumarasi = "",
                            UrunStokKod = selectedProduct.StokKod,
                            UrunEvrakBirim = selectedProduct.EvrakBirim,
                            UrunEvrakMiktar = selectedProduct.EvrakBirimMiktar,
                            UrunVergiliFiyat = selectedProduct.VergiliFiyat,
                            UrunBeden = selectedProduct.Beden,
                            UrunAciklama=selectedProduct.SatirAciklama
                        });
                    }
                    else
                    {
                        foreach (var item in Urunler)
                        {
                            productParameter.Add(new QProductParameter
                            {
                                UrunAdi = item.UrunAdi,
                                UrunBarkod = item.StokKod,
                                UrunBirim = item.Birim,
                                UrunFiyat = item.BirimFiyat,
                                UrunIndirimOran = item.IndirimOran,
                                UrunIskontoTutar = item.Indirim,
                                UrunKdvOran = item.Vergi,
                                UrunKdvTutar = item.VergiTutar,
                                UrunMiktar = item.Miktar,
                                UrunSeriNumarasi = "",
                                UrunStokKod = item.StokKod,
                                UrunEvrakBirim = item.EvrakBirim,
                                UrunEvrakMiktar = item.EvrakBirimMiktar,
                                UrunVergiliFiyat = item.VergiliFiyat,
                                UrunBeden = item.Beden,
                                UrunAciklama=item.SatirAciklama
                            });
                        }
                    }
                }

                // Only one render runs at a time. The caller waits in 300 ms steps until the
                // previous continuation clears taskCancellation.
                while (taskCancellation != null)
                {
                    Thread.Sleep(300);
                }
                taskCancellation = new CancellationTokenSource();
                var token = taskCancellation.Token;
                try
                {
                    // Rendering runs off the calling thread. The continuation refreshes the screen
                    // and frees the slot even when rendering fails.
                    Task.Factory.StartNew(() =>
                        {
                            // The parameters are built before the task starts, so the render does
                            // not read the basket from another thread.
                            BPrint.PrintTicket(fixedParameter, productParameter, printTemplateName);
                        }, token).ContinueWith(x =>
                        {
                            if (AddonService.CustomerScreenView != null)
                            {
                                AddonService.CustomerScreenView.RefreshScreen();
                            }

                            taskCancellation = null;
                        });
                }
                catch { }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "ToPrintClass", "Müşteri ekranına yazılamadı.");
            }
        }

        /// <summary>
        /// Refreshes the total, line-count and discount labels and raises ProductChanged,
        /// optionally rebinds the grid, may switch to a sales invoice above TaxMaxTotal, and sends
        /// the customer screen.
        /// </summary>
        public void Update(bool GridSourceRefresh = false, bool totalRefresh = true)
        {
            if (Controller.TutarBox != null)
            {
                Controller.TutarBox.Content = Translate.ToTotalToString(DocumentMainTotal);
                // When customer and document rates differ, both totals show. Example: "3.000-100
                // $".
                if (DocumentMainTotal != DocumentOrjTotal)
                {
                    Controller.TutarBox.Content = Translate.ToTotalToString(DocumentMainTotal) + "-" + Translate.ToTotalToString(DocumentOrjTotal) + " " + DocumentCurrency.Para_Birim_Sembol;
                }
            }
            if (Controller.CesitBox != null)
                Controller.CesitBox.Content = Urunler.Count.ToString();

            // ProductChanged is raised on every update, with a null sender and null arguments.
            if (ProductChanged != null)
                ProductChanged(null, null);

            if (Controller.DiscountBox != null)
                Controller.DiscountBox.Content = totalDiscount.ToString();

            if (GridSourceRefresh)
            {
                if (Controller.DataGrid != null) DataGridTemplate.Binding<BasketView>(Controller.DataGrid, Urunler, ActiveMainWindow);

                // documentStatus only changes here on a grid refresh.
                documentStatus = Urunler.Count > 0 ? DocumentStatus.ProductReceipt : DocumentStatus.None;
            }

            // Over TaxMaxTotal, with a fiscal service and an earnings type, the basket switches to
            // a sales invoice without permission checks.
            if (DocumentMainTotal > AppServices.ParametreService.TaxMaxTotal)
                if (AppServices.TaxPOSService != null && GetDocumentType != EVRAK_TURLERI.SATIS_FATURASI && EVRAK.CalculateEarnings(GetDocumentType))
                    ApplyDocumentType(EVRAK_TURLERI.SATIS_FATURASI, 2);

            SendCustomerScreen();
        }

        /// <summary>
        /// A product is queued. null removes the queued products from the basket.
        /// </summary>
        public void Delete(BasketView product)
        {
            if (product != null)
            {
                DeleteProduct.Add(product);
            }
            else
            {
                foreach (var item in DeleteProduct)
                {
                    Urunler.Remove(item);
                }
                DeleteProduct.Clear();
            }
            // The last product code is reset on both queueing and flushing, so the last-line
            // commands fall back to the top line.
            LastProductCode = null;
        }

        public void AmountZeroChanged()
        {
            // Removes the top line, the most recent one. An empty basket is then fully cleared.
            Urunler.RemoveAt(0);
            if (Urunler.Count == 0)
            {
                ClearAll(false, true, true);
            }
            if (Controller.DataGrid != null) DataGridTemplate.Binding<BasketView>(Controller.DataGrid, Urunler, ActiveMainWindow);
            else if (Controller.DataGrid != null) DataGridTemplate.Binding<BasketView>(Controller.DataGrid, Urunler, ActiveMainWindow);
            LastProductCode = null;
        }

        /// <summary>
        /// The basket's controls. Any may be null, and every use checks first.
        /// </summary>
        public class Element
        {
            public DataGrid DataGrid { get; set; }
            public TextBox ProTextBox { get; set; }
            public Grid MessageContainer { get; set; }
            public Scale ScaleBox { get; set; }
            public Label TutarBox { get; set; }
            public Label CesitBox { get; set; }
            public Label DiscountBox { get; set; }
            public TextBox PriceBox { get; set; }
        }
    }

    /// <summary>
    /// Written for this build from its caller (ActiveMainForm; found nowhere in the tree): a WPF
    /// window seen as a WinForms owner window, through its window handle.
    /// </summary>
    public class Wpf32Window : System.Windows.Forms.IWin32Window
    {
        /// <summary>
        /// The handle is read once, at construction; a window that has no handle yet gives
        /// IntPtr.Zero.
        /// </summary>
        public Wpf32Window(Window window)
        {
            Handle = new System.Windows.Interop.WindowInteropHelper(window).Handle;
        }

        public IntPtr Handle { get; private set; }
    }
}
