/*
 * Records a payment to, or a collection from, the basket's selected customer through a chain of
 * dialogs. It files the result either as a transfer between current accounts or as a receipt
 * document against a cash register. PaymentReceipt first checks the PaymentModule license, a
 * customer, a positive amount, the collection-or-payment choice and the user's add permission,
 * then branches on the chosen payment kind. Bank and credit-card kinds go to
 * CARILER.VirmanKaydiOlustur, while the other kinds filter TBL_KASA registers, settle exchange
 * rates, save through EVRAK.Save and may send a ticket to the tax POS service. A ticket the tax
 * POS rejects makes the saved receipt get deleted and saved again through CanceledTaxDocumentSave.
 */
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Print;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Customer;
using Welroria.Domain.Model.Model.Invoice;
using Welroria.Domain.Model.Model.TaxRegister;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Localization.Properties;
using Welroria.Modules.ExchangeModule;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Services.Message;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Welroria.Business.Convert;

namespace Welroria.Business.Basket
{
    public partial class Basket : IBasket
    {
        public void PaymentReceipt(object paymentTotal)
        {
            // The whole flow runs only with an active PaymentModule license; without one, the
            // license error is shown and then ProTextFocus runs.
            LicenseResponse rs = License.CheckLicense("PaymentModule");

            if (rs.ActiveLicense)
            {
                // With no customer attached yet, the customer picker opens; if SelectedCustomer is
                // still null afterwards, nothing is recorded and no message is shown before
                // ProTextFocus.
                if (SelectedCustomer == null)
                    SelectCustomer();

                if (SelectedCustomer != null)
                {
                    // The amount arrives as an object; a value that fails IsDouble gets the same
                    // enter-amount message as a non-positive value.
                    if (paymentTotal.IsDouble())
                    {
                        // The later (double) casts unbox this value, which succeeds only when
                        // ToTotal returns a boxed double.
                        paymentTotal = paymentTotal.ToTotal();

                        // Zero or negative amounts stop here with the enter-amount message.
                        if ((double)paymentTotal > 0)
                        {
                            // The predicate starts as true for every register; later steps narrow
                            // it with And before the register query.
                            Expression<Func<Welroria.Infrastructure.Data.Model.Finans.TBL_KASA, bool>> filter = x => x.Id > 0;

                            if (rs.DemoLicense)
                            {
                                // Demo licenses stop once more than 30 documents with Evrak_Tipi
                                // above -1 exist: 31 documents block the receipt, while 30 still
                                // pass. This early return also skips ProTextFocus.
                                if (Dao.Count<Welroria.Infrastructure.Data.Model.Hareket.TBL_EVRAK>(x => x.Evrak_Tipi > -1) > 30)
                                {
                                    WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_PaymentLicense);
                                    return;
                                }
                            }
                            // Index 0 means collection and 1 means payment; isKredi is true for
                            // payment and later selects the document names, the payment kinds, the
                            // printers and the register direction.
                            var trItem = AddonService.OptionsView.OpenTwoOption(Resources.Tahsilat, Resources.Ödeme);
                            bool isKredi = false;
                            switch (trItem)
                            {
                                case 0:
                                    isKredi = false;
                                    break;
                                case 1:
                                    isKredi = true;
                                    break;
                                // Any other index returns without a message and without
                                // ProTextFocus.
                                default:
                                    return;
                            }

                            // The permission key is IslemYetkiFormat filled with the receipt
                            // document name for the chosen direction; only the Ekle flag of the
                            // current user is checked, and a missing grant shows the permission
                            // message.
                            if (PermissionService.GetPermission(string.Format(LocalSettings.IslemYetkiFormat, isKredi ? Resources.EvrakTurleri_OdemeMakbuzu : Resources.EvrakTurleri_TahsilatMakbuzu), AppServices.CurrentLoggedInUser.Id, -1).Value.Ekle)
                            {
                                QDocument document = new QDocument();
                                var listTrItems = new List<string>();
                                // Copying into a new list keeps Document.OdemeTurleri and
                                // TahsilatTurleri unchanged by the replacement below.
                                listTrItems.AddRange(isKredi ? Document.OdemeTurleri : Document.TahsilatTurleri);

                                // Finds the first entry whose ToEnglish form equals that of the
                                // collection or payment receipt name; both sides go through
                                // ToEnglish before comparing.
                                var firstString = (listTrItems.Where(
                                    a => (a).ToEnglish() == (Resources.EvrakTurleri_TahsilatMakbuzu.ToEnglish())
                                        || (a).ToEnglish() == (Resources.EvrakTurleri_OdemeMakbuzu).ToEnglish()))
                                        .FirstOrDefault();

                                if (firstString != null)
                                {
                                    // That entry is shown as the cash option instead, which the
                                    // cash branch further down matches; with no match the list is
                                    // offered unchanged.
                                    listTrItems[listTrItems.IndexOf(firstString)] = Resources.Ekran_MultiplePay_Cash;
                                }


                                List<string> trItems = new List<string>();
                                trItems.AddRange(listTrItems);

                                // Mail Order is offered only for payments; its literal text is
                                // compared again when the document type is chosen.
                                if (isKredi) { trItems.Add("Mail Order"); }


                                // The returned string is compared against resource names, so the
                                // chosen text decides every later branch.
                                var opt = AddonService.OptionsView.OpenDynamicOptions(trItems);

                                // Bank kinds and credit-card payment are not stored as register
                                // receipts; they create a transfer record between the selected
                                // customer and a bank or card account and then return.
                                if (opt == Resources.EvrakTurleri_KrediKartiIleOdeme ||
                                    opt == Resources.EvrakTurleri_BankaGidenOdeme ||
                                    opt == Resources.EvrakTurleri_BankaGelenTahsilat)
                                {


                                    // Bank kinds search accounts of the bank type, and the
                                    // credit-card payment searches accounts of the card type.
                                    int bank_krid_Type_Id = CARILER.GetCustomerTypeId(opt == Resources.EvrakTurleri_BankaGelenTahsilat || opt == Resources.EvrakTurleri_BankaGidenOdeme ?
                                        Resources.Ekran_Musteri_CariTuru_Banka
                                        : Resources.Ekran_Musteri_CariTuru_KK);

                                    // "*" as the search text together with the type id lists the
                                    // accounts of that type to choose from.
                                    string cariKodu = AddonService.CustomerModule.ShowSearch(new QInterfaceShowSearch { SearchText = "*", CustomerTypeId = bank_krid_Type_Id });

                                    // invoice stays null when no invoice view is loaded, and the
                                    // transfer is then created without invoice data.
                                    QInvoice invoice = null;
                                    if (AddonService.InvoiceView != null)
                                    {
                                        var col = SORUMLULUK_MERKEZI.Getir();

                                        // Prefills the invoice screen with empty descriptions, the
                                        // current time for both dates and the names of all
                                        // responsibility centers.
                                        invoice = AddonService.InvoiceView.OpenInvoiceModule(new QInvoice { Aciklama5 = "", Aciklama6 = "", Aciklama7 = "", Aciklama8 = "", Aciklama1 = "", Aciklama2 = "", Aciklama3 = "", Aciklama4 = "", InvoiceDate = DateTime.Now, InvoiceDesc = "", InvoiceNumber = "", ShippingDate = DateTime.Now, SorumlulukMerkezleri = col.Select(x => x.SorumlulukMerkeziAdi).ToList() });
                                    }

                                    // For outgoing bank payments and credit-card payments, the
                                    // chosen account's currency counts as the sale currency; for
                                    // the other kinds, the selected customer's currency does.
                                    var isKasaSelected = (opt == Resources.EvrakTurleri_BankaGidenOdeme || opt == Resources.EvrakTurleri_KrediKartiIleOdeme);

                                    int saleCurrencyId = isKasaSelected ? CARILER.GetirCariParaBirimi(cariKodu, "") : SelectedCustomer.Para_Birimi_Id;
                                    int otherCurrencyId = isKasaSelected ? SelectedCustomer.Para_Birimi_Id : CARILER.GetirCariParaBirimi(cariKodu, "");
                                    
                                    var paraBirim = PARA_BIRIMI.GetMainCurrency;
                                    var currencyId = 0;
                                    double kur = 0;

                                    // Picks the currency whose rate is asked for. With main
                                    // currency id 1: sale 2 and other 1 give 2; sale 1 and other 3
                                    // give 3; sale 2 and other 2 give 2 through the else branch.
                                    if (saleCurrencyId != otherCurrencyId && saleCurrencyId != paraBirim.Id)
                                    {
                                        currencyId = saleCurrencyId;
                                    }
                                    else
                                    {
                                        currencyId = otherCurrencyId; 
                                    }

                                    // True unless both sides are in the main currency; in that
                                    // case no rate dialog opens and kur stays 0 for the transfer.
                                    if (saleCurrencyId != otherCurrencyId || saleCurrencyId != paraBirim.Id || otherCurrencyId != paraBirim.Id)
                                    { 

                                        var parabirimi = PARA_BIRIMI.Read(currencyId);

                                        // When the currency record is missing or the dialog is not
                                        // confirmed, kur stays 0.
                                        if (parabirimi != null)
                                        {
                                            ExchangeRateScreen frmexchange = new ExchangeRateScreen();
                                            frmexchange.Kur = parabirimi.Kur;
                                            frmexchange.CurrencyName = parabirimi.ParaBirimAdi;

                                            if (frmexchange.ShowDialog() == DialogResult.OK)
                                            {
                                                kur = frmexchange.Kur;
                                            }
                                        }

                                    }

                                    int takAdet = 0;
                                    // Installments are asked only for credit-card payments; null
                                    // input keeps 0, and any other input is converted with ToInt.
                                    if (opt == Resources.EvrakTurleri_KrediKartiIleOdeme)
                                    {
                                        var posInputterminal = AddonService.OptionsView.OpenDynamicInput(Resources.Ekran_Taksit);
                                        if (posInputterminal != null)
                                        {
                                            takAdet = posInputterminal.ToInt();
                                        }
                                    }
                                    // KCariKod and HCariKod swap with direction. Outgoing bank
                                    // payments and credit-card payments put the chosen account in
                                    // KCariKod and the selected customer in HCariKod; the other
                                    // kinds do the reverse. Tutar is the full amount.
                                    var res = CARILER.VirmanKaydiOlustur(new QVirmanBilgi { Taksit = takAdet, Kur = kur, KCariKod = opt == Resources.EvrakTurleri_BankaGidenOdeme || opt == Resources.EvrakTurleri_KrediKartiIleOdeme ? cariKodu : SelectedCustomer.CariKod, HCariKod = opt == Resources.EvrakTurleri_BankaGidenOdeme || opt == Resources.EvrakTurleri_KrediKartiIleOdeme ? SelectedCustomer.CariKod : cariKodu, Tutar = (double)paymentTotal, FaturaBilgi = invoice });

                                    if (res.Successful)
                                    {
                                        // ClearAll runs before the print prompt; the print call
                                        // needs only res.Evrak_Id.
                                        ClearAll();

                                        // The printer name follows the direction. An empty name
                                        // skips the prompt, and printing happens only when the
                                        // prompt returns OK.
                                        var yzd = isKredi ? AppServices.ParametreService.PaymentPrinterName : AppServices.ParametreService.MoneyCollectionPrinterName;
                                        if (yzd.Length > 0)
                                        {
                                            if (WelroriaMessage.Show(ActiveMainForm, "Makbuz yazdırılsın mı?", "Bilgi") == DialogResult.OK)
                                            {
                                                BPrint.PrintTicket(res.Evrak_Id, yzd);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        WelroriaMessage.Show(ActiveMainForm, res.ErrorMessage);
                                    }
                                    // This branch always returns, so ProTextFocus does not run
                                    // after a transfer.
                                    return;
                                }
                                else
                                {

                                    // Choosing the Esc entry cancels the whole operation.
                                    if (opt == Resources.Ekran_ProductEdit_EscIptal) //Esc => İşlem İptal
                                        return;

                                    // Collections list only registers flagged Giris, and payments
                                    // only those flagged Cikis.
                                    if (!isKredi)
                                        filter = filter.And(x => x.Giris);
                                    else
                                        filter = filter.And(x => x.Cikis);


                                    // Registers bound to this terminal narrow the list further;
                                    // with none bound, every register matching the other
                                    // conditions is offered.
                                    var terminalKasalar = TERMINALLER.TerminalKasaId();

                                    if (terminalKasalar.Count > 0)
                                    {
                                        filter = filter.And(x => terminalKasalar.Contains(x.Id));
                                    }
                                    // This Kasa_Cinsi condition is the default. When the choice
                                    // matches none of the kinds below, it stays in force and
                                    // Document_Type keeps whatever the new QDocument holds.
                                    Expression<Func<TBL_KASA, bool>> filterKrediKarti = a => a.Kasa_Cinsi == 2;

                                    if (opt == Resources.EvrakTurleri_CekSenetTahsilat || opt == Resources.EvrakTurleri_CekSenetOdeme)
                                    {
                                        // Check and note kinds accept registers of Kasa_Cinsi 3 or
                                        // 4; the same two values later open the check/note dialog.
                                        document.Document_Type = opt == Resources.EvrakTurleri_CekSenetOdeme ? (int)EVRAK_TURLERI.CekSenetOdeme : (int)EVRAK_TURLERI.CekSenetTahsilat;

                                        filterKrediKarti = a => a.Kasa_Cinsi == 3 || a.Kasa_Cinsi == 4;
                                    }
                                    else if (opt == Resources.EvrakTurleri_KrediKartiileTahsilat || opt == "Mail Order")
                                    {
                                        // Mail Order is stored as a payment receipt while using
                                        // the Kasa_Cinsi 2 registers that credit-card collection
                                        // uses.
                                        if (opt == "Mail Order")
                                        {
                                            document.Document_Type = (int)EVRAK_TURLERI.ÖdemeMakbuzu;
                                        }
                                        else
                                        {
                                            document.Document_Type = (int)EVRAK_TURLERI.KrediKartiIleTahsilat;
                                        }
                                        filterKrediKarti = a => a.Kasa_Cinsi == 2;
                                    }
                                    else if (opt == Resources.Ekran_MultiplePay_Cash)
                                    {
                                        // The cash entry substituted above becomes a payment or a
                                        // collection receipt depending on direction, using
                                        // Kasa_Cinsi 0 registers.
                                        document.Document_Type = isKredi ? (int)EVRAK_TURLERI.ÖdemeMakbuzu : (int)EVRAK_TURLERI.TahsilatMakbuzu;
                                        filterKrediKarti = a => a.Kasa_Cinsi == 0;
                                    }

                                    filter = filter.And(filterKrediKarti);

                                    // Only register names go to the picker; the chosen name is
                                    // resolved again through KASALAR.
                                    var kasalar = Dao.Query<TBL_KASA>(filter).Select(x => x.KasaAdi).ToList();
                                    string kasa = AddonService.OptionsView.OpenDynamicOptions(kasalar);

                                    // A null or empty choice ends with the no-suitable-register
                                    // message.
                                    if (kasa != null && kasa.Length > 0)
                                    {
                                        var kasaAdi = kasa;
                                        // DocumentType is set here because the tax POS ticket
                                        // later compares against it.
                                        DocumentType = (EVRAK_TURLERI)document.Document_Type;

                                        // Gets the currency of the chosen register; a missing
                                        // currency throws instead of showing a message.
                                        QPriceCurrency safe_Currency = KASALAR.GetCurrency(kasaAdi);

                                        if (safe_Currency == null)
                                        {
                                            throw new Exception("Para birimi tespit edilemedi kod hatası");
                                        }

                                        // Currencies are compared by symbol. When the register and
                                        // the document differ, each side that is not in the main
                                        // currency gets its own rate dialog, and a confirmed rate
                                        // is written back into that object. For example, with main
                                        // id 1, a document in 1 and a register in 2 open one
                                        // dialog, for the register.
                                        if (safe_Currency.Para_Birim_Sembol != DocumentCurrency.Para_Birim_Sembol)
                                        {
                                            if (safe_Currency.Id != PARA_BIRIMI.GetMainCurrency.Id)
                                            {
                                                ExchangeRateScreen frmexchange = new ExchangeRateScreen();
                                                frmexchange.Kur = safe_Currency.Para_Birimi_Kur;
                                                frmexchange.CurrencyName = safe_Currency.Para_Birimi_Ad;

                                                if (frmexchange.ShowDialog() == DialogResult.OK)
                                                {
                                                    safe_Currency.Para_Birimi_Kur = frmexchange.Kur;
                                                }
                                            }

                                            if (DocumentCurrency.Id != PARA_BIRIMI.GetMainCurrency.Id)
                                            {
                                                ExchangeRateScreen frmexchange = new ExchangeRateScreen();
                                                frmexchange.Kur = DocumentCurrency.Para_Birimi_Kur;
                                                frmexchange.CurrencyName = DocumentCurrency.Para_Birimi_Ad;

                                                if (frmexchange.ShowDialog() == DialogResult.OK)
                                                {
                                                    DocumentCurrency.Para_Birimi_Kur = frmexchange.Kur;
                                                }
                                            }
                                        }
                                        else if (safe_Currency.Id != PARA_BIRIMI.GetMainCurrency.Id)
                                        {
                                            // With the same non-main currency on both sides, the
                                            // document rate edit runs only when that currency is
                                            // also the customer's. A false result aborts;
                                            // otherwise the register rate takes the customer's
                                            // currency rate.
                                            if (safe_Currency.Id == SelectedCustomer.Para_Birimi_Id)
                                            {
                                                if (!DocumentCurrencyRateEdit())
                                                    return;
                                                safe_Currency.Para_Birimi_Kur = SelectedCustomer.Para_Birimi.Kur;
                                            }
                                        }

                                        // cekId and cekSenetTarih stay null for every register
                                        // outside Kasa_Cinsi 3 or 4.
                                        int? cekId = null;
                                        DateTime? cekSenetTarih = null;
                                        var kasaEntity = KASALAR.Get(kasaAdi);
                                        if (kasaEntity != null)
                                        {
                                            if (kasaEntity.Kasa_Cinsi == 3 || kasaEntity.Kasa_Cinsi == 4)
                                            {
                                                LicenseResponse rsp = License.CheckLicense("CekSenetModule");
                                                // Without the CekSenetModule license or view, the
                                                // receipt is still saved, only without check/note
                                                // data.
                                                if (rsp.ActiveLicense && AddonService.CekSenetView != null)
                                                {
                                                    // The amount is passed in, Kasa_Cinsi 4 maps to
                                                    // Senet and 3 to Cek; a null result from the dialog
                                                    // aborts the whole receipt.
                                                    var cekSenetBilgi = AddonService.CekSenetView.CekBilgiEkran(new QCekSenetBilgiVeri { Tutar = (double)paymentTotal, PaymentType = kasaEntity.Kasa_Cinsi == 4 ? ECekSenetTuru.Senet : ECekSenetTuru.Cek });
                                                    if (cekSenetBilgi != null)
                                                    {
                                                        cekSenetTarih = cekSenetBilgi.Vade_Tarih;
                                                        cekId = cekSenetBilgi.Id;
                                                    }
                                                    else
                                                    {
                                                        return;
                                                    }
                                                }
                                            }
                                        }

                                        document.Currency = DocumentCurrency;
                                        document.Customer = SelectedCustomer;

                                        document.Date = DateTime.Now;
                                        document.Return = false;
                                        document.Discount = 0;
                                        SetInvoiceDescription("");

                                        // This Date replaces the DateTime.Now set above, so the
                                        // saved date is DocumentDate; the remaining header fields
                                        // are copied from basket state.
                                        document.Date = DocumentDate;
                                        document.InvoiceNumber = DocumentInvoiceNumber;
                                        document.InvoiceDescription = DocumentDescription;
                                        document.ShippingDate = ShippingDate;
                                        document.Description2 = DocumentDescription2;
                                        document.Description3 = DocumentDescription3;
                                        document.Description4 = DocumentDescription4;
                                        document.Description5 = DocumentDescription5;
                                        document.Description6 = DocumentDescription6;
                                        document.Description7 = DocumentDescription7;
                                        document.Description8 = DocumentDescription8;
                                        document.Description9 = DocumentDescription9;
                                        document.Kargo = DocumentCargo;
                                        document.KargoNumarasi = DocumentCargoNumber;
                                        document.SorumlulukMerkezi_Id = SorumlulukMerkezi_Id;
                                        document.Teslim_Cari_Id = Teslim_Cari_Id;
                                        // TeknikServis_Guid is copied only when it has a value.
                                        if (TeknikServis_Guid.HasValue)
                                        {
                                            document.TeknikServis_Guid = TeknikServis_Guid.Value;
                                        }

                                        // A single register entry carries the full amount, the
                                        // check/note link and the register currency with any rate
                                        // confirmed above.
                                        List<QSafeRegister> kasas = new List<QSafeRegister>();

                                        var Kasa = KASALAR.Get(kasaAdi);

                                        kasas.Add(new QSafeRegister
                                        {
                                            YazarkasaKrediSira = Kasa.YazarkasaKrediSira,
                                            Name = Kasa.KasaAdi,
                                            Date = cekSenetTarih,
                                            CekId = cekId,
                                            Kasa_Id = Kasa.Id,
                                            Payment_Type = Kasa.Kasa_Cinsi,
                                            Tutar = (double)paymentTotal,
                                            SafeCurrency = safe_Currency
                                        });


                                        List<TaxPayment> taxPayments = new List<TaxPayment>();

                                        // Entries with Payment_Type 1 are left out of the tax
                                        // payment list; Payment_Type 0 is sent as 0 and every
                                        // other value as 1.
                                        foreach (var kasms in kasas)
                                        {
                                            if (kasms.Payment_Type != 1)
                                            {
                                                // PayResultCheck is false when TaxPaymentResultCheck
                                                // is off. When it is on, PayResultCheck is true if
                                                // the bank id list is empty or the register's
                                                // EntegrasyonKasaKod is not in that comma-separated
                                                // list; with list "A,B", code "C" gives true and
                                                // code "A" gives false.
                                                taxPayments.Add(new TaxPayment { KrediSira = kasms.YazarkasaKrediSira, PayResultCheck = AppServices.ParametreService.TaxPaymentResultCheck ? (AppServices.ParametreService.TaxPaymentResultCheckBankId == "" || AppServices.ParametreService.TaxPaymentResultCheckBankId.Split(',').Where(r => r == Kasa.EntegrasyonKasaKod).FirstOrDefault() == null) : false, Name = kasms.Name, Total = kasms.Tutar, PaymentType = kasms.Payment_Type == 0 ? 0 : 1 });
                                            }
                                        }

                                        // No product list is passed; the register entries carry
                                        // the amount.
                                        var saveResult = EVRAK.Save(null, document, kasas);
                                        if (saveResult.Basarili)
                                        {


                                            // Only collections go to the tax POS, and only when
                                            // the service is present and PaymentSendTaxRegister is
                                            // on. The ticket has no items, only customer data and
                                            // the payment list; Cancel is set when DocumentType is
                                            // KasadanCikanTahsilat.
                                            if (AddonService.TaxPOSService != null && AppServices.ParametreService.PaymentSendTaxRegister && !isKredi)
                                            {
                                                var response = AppServices.TaxPOSService.ApplyPOS(new Ticket
                                                {
                                                    SerialNumber = new List<string>(),
                                                    CustomerName = SelectedCustomer.Unvan,
                                                    CustomerAddress = SelectedCustomer.Adres,
                                                    InvoiceNumber = document.InvoiceNumber ?? "",
                                                    TaxNo = SelectedCustomer == null ? "" : SelectedCustomer.VergiNumarasi,
                                                    InvoiceType = InvoiceType.PerakendeSatisMakbuzu,
                                                    Cancel = DocumentType == EVRAK_TURLERI.KasadanCikanTahsilat,
                                                    TicketItems = new List<TicketItem>(),
                                                    UserName = AppServices.CurrentLoggedInUser.Ad,
                                                    PaymentList = taxPayments

                                                });

                                                if (!response.Successful)
                                                {
                                                    // A failed ticket cancels the saved receipt unless
                                                    // the error text equals the NOTSUPPORT message, in
                                                    // which case printing and clearing go on. Any
                                                    // non-empty error also calls CancelReceipt; an empty
                                                    // error skips that call but still cancels.
                                                    bool isCancel = true;
                                                    if (response.ErrorMesssage != null && response.ErrorMesssage.Length > 0)
                                                    {
                                                        if (response.ErrorMesssage == Resources.ErrorMessage_NOTSUPPORT)
                                                        {
                                                            isCancel = false;
                                                        }
                                                        else
                                                        {
                                                            // The error text goes into InvoiceDescription, so it
                                                            // is stored with the cancel copy saved below.
                                                            document.InvoiceDescription = response.ErrorMesssage;
                                                            WelroriaMessage.Show(this.ActiveMainForm, response.ErrorMesssage);
                                                        }
                                                        AppServices.TaxPOSService.CancelReceipt();
                                                    }
                                                    if (isCancel)
                                                    {
                                                        // The order matters: the saved receipt is deleted
                                                        // without permission control, then the same document
                                                        // and register entries are saved again as
                                                        // YazarkasaIptal, then the loading indicator closes.
                                                        EVRAK.Delete(new QDeleteDocumentInfo { DocumentId = saveResult.Evrak_Id, PermissionControl = false });
                                                        CanceledTaxDocumentSave(new List<QProduct>(), document, kasas);
                                                        CloseLoading();

                                                        return;
                                                    }
                                                }

                                            }

                                            // The printer follows the document type, so only
                                            // ÖdemeMakbuzu documents, including Mail Order, use
                                            // the payment printer.
                                            var yzd = document.Document_Type == (int)EVRAK_TURLERI.ÖdemeMakbuzu ? AppServices.ParametreService.PaymentPrinterName : AppServices.ParametreService.MoneyCollectionPrinterName;
                                            if (yzd.Length > 0)
                                            {
                                                if (WelroriaMessage.Show(ActiveMainForm, "Makbuz yazdırılsın mı?", "Bilgi") == DialogResult.OK)
                                                {
                                                    BPrint.PrintTicket(saveResult.Evrak_Id, document.Document_Type == (int)EVRAK_TURLERI.ÖdemeMakbuzu ? AppServices.ParametreService.PaymentPrinterName : AppServices.ParametreService.MoneyCollectionPrinterName);
                                                }
                                            }

                                            // The basket is cleared only after a successful save;
                                            // a failed save keeps it and shows the save message.
                                            ClearAll();
                                        }
                                        else
                                        {
                                            WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_TahsilatYapilamadi + " " + saveResult.Mesaj, Resources.PopupBilgi);
                                        }
                                    }
                                    else
                                    {
                                        WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_UygunKasaTespitEdilemedi);
                                    }
                                }
                            }
                            else
                            {
                                WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_PermissionNotFound, Resources.PopupBilgi);
                            }
                        }
                        else
                        {
                            WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_LutfenTahsilatTutariGiriniz, Resources.PopupBilgi);
                        }
                    }

                    else
                    {
                        WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_LutfenTahsilatTutariGiriniz, Resources.PopupBilgi);
                    }
                }
            }
            else
            {
                WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_LicenseError, Resources.PopupBilgi);
            }
            // Reached after every message and every path that does not return early.
            ProTextFocus();

        } 

        /// <summary>
        /// İptal olmuş evrak
        /// </summary>
        public QDocumentEditResponse CanceledDocumentSave(List<QProduct> _product, QDocument _document, List<QSafeRegister> kasa = null,bool temp = false)
        {
            // Overwrites the caller's document type in place, so the passed QDocument stays marked
            // IptalAlisveris after the call.
            _document.Document_Type = (int)EVRAK_TURLERI.IptalAlisveris;

            // When FirstDocumentId is not -1, the save receives a QUpdateDocument carrying
            // DocumentId; with -1 it receives null.
            return EVRAK.Save(_product, _document, kasa, temp, FirstDocumentId != -1 ? (new QUpdateDocument { DocumentId = DocumentId }) : null) ;
        }

        /// <summary>
        /// Vergi sistemine gitmeyen belge.
        /// </summary>
        public QDocumentEditResponse CanceledTaxDocumentSave(List<QProduct> _product, QDocument _document, List<QSafeRegister> kasa = null, bool temp = false)
        {
            // Same pattern with YazarkasaIptal; PaymentReceipt calls this after deleting a receipt
            // the tax POS rejected, passing an empty product list and its register entries.
            _document.Document_Type = (int)EVRAK_TURLERI.YazarkasaIptal;

            // Same update rule as CanceledDocumentSave: DocumentId is passed only when
            // FirstDocumentId is not -1.
            return EVRAK.Save(_product, _document, kasa, temp, FirstDocumentId != -1 ? (new QUpdateDocument { DocumentId = DocumentId }) : null);
        }

    } 


}
