/*
 * Turns one scanned or typed code into a basket action. Add2 first handles the test toggle, the
 * money-drawer check and a pending row deletion. It then routes on the input's first character to
 * quantity, price, markup, import/export, test-sale and document-recall commands; any other code
 * is looked up as a product and either added as a new BasketView row in Urunler or merged into a
 * matching one. Scale barcodes are decoded up front and can supply the amount. Many branches call
 * Add or Add2 again, so a recalled document, table or package product expands into one basket row
 * per line. Exceptions whose inner message equals Resources.Info are shown to the user, and all
 * others are logged.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.MoneyDrawerControl;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Masa;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Modules.ScaleModule;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Welroria.Business.Basket
{
    public partial class Basket : IBasket
    {
        /// <summary>
        /// Optional parameters use -1 to mean "not given", and amount, SatirAciklama and Payda use
        /// null for the same purpose. amount is the quantity to add; when it is null, 1 is used
        /// when a row is created or merged. tempSave set to false skips the temporary document save
        /// at the end, and bulk loaders pass false for every row. Price, DiscountTotal, TaxRate,
        /// LotId, DepoId, PlasiyerId, SorumlulukMerkezi_Id, Indirim_Oran and Beden_Id override what
        /// the product card would supply. Birim_Id and Payda carry the document unit and its ratio
        /// from a recalled movement.
        /// </summary>
        public void Add2(string textCode, double? amount = null, bool tempSave = true, double Price = -1, double DiscountTotal = -1, int TaxRate = -1, int LotId = -1, List<string> ProductSerials = null, int DepoId = -1, int PlasiyerId = -1, int SorumlulukMerkezi_Id = -1, double Indirim_Oran = -1, int Beden_Id = -1, string SatirAciklama = null, int? Birim_Id = -1, double? Payda = null)
        {
            // CodeRead is rewritten along the way: scale decoding replaces it, command prefixes
            // are stripped, and a document prefix may be added. textCode keeps the input exactly
            // as it was passed, so the two can differ by the time the product lookup runs.
            var CodeRead = textCode;
            try
            {
                // The exact text "TEST|" flips the Test flag and reports the new state in a
                // message. It is checked before every other rule, so it never reaches the
                // money-drawer check, the command switch, the product lookup or the temporary
                // save.
                if (CodeRead == "TEST|")
                {
                    Test = !Test;
                    WelroriaMessage.Show(ActiveMainForm, "TEST ortamı başarıyla " + (Test ? "açılmıştır" : "kapatılmıştır"));
                    return;
                }
                // Work only happens for non-empty input that Translate.GetBarcodeLength rates
                // above zero. Non-empty input rated zero gets the empty-barcode message in the
                // final else branch. An empty string matches neither branch, so it does nothing
                // and shows no message.
                if (CodeRead.Length > 0 && Translate.GetBarcodeLength(CodeRead) > 0)
                {
                    // When the money-drawer module is loaded, every code except those starting
                    // with "==" first asks whether the drawer on the configured serial port is
                    // open. "==" is the whole-document total command handled under '='. An open
                    // drawer, or any error text from the module, stops the call before the basket
                    // changes, so no row is added or edited while the drawer reports open or
                    // cannot be read.
                    if (AddonService.MoneyDrawerControlModule != null && !CodeRead.StartsWith("=="))
                    {
                        Log("Para Çekmecesi açma modülüne istek gönderiliyor");
                        RIsMoneyDrawerOpen response = AddonService.MoneyDrawerControlModule.IsMoneyDrawerOpen(new QIsMoneyDrawerOpen { COMPort = AppServices.ParametreService.ParaCekmecesiKontrolSeriPort });
                        Log("Para Çekmecesi açma modülüne istek cevabı geldi");
                        if (response.HataMesaj == null && response.IsMoneyDrawerOpen)
                        {
                            WelroriaMessage.Show(ActiveMainForm, "Para çekmecesini kapatın.");
                            return;
                        }
                        else if (response.HataMesaj != null)
                        {
                            WelroriaMessage.Show(ActiveMainForm, string.Format("Para çekmecesini : {0}", response.HataMesaj));
                            return;
                        }
                    }

                    // SeciliSatirSil arms a one-shot delete. The next code is used only to remove
                    // the row whose Sira equals _selectedRowRemoveOnIndex, whatever the code says.
                    // The flag is cleared on both the found and the not-found path, so a failed
                    // delete does not also swallow the following scan.
                    if (SeciliSatirSil)
                    {
                        Log("Seçili satır siliniyor.");
                        var row = Urunler.Where(a => a.Sira == _selectedRowRemoveOnIndex).FirstOrDefault();
                        if (row != null)
                        {
                            Log("Seçili satır bulundu.");
                            // Delete is called with the row and then with null before Update
                            // recalculates the basket. The temporary save then stores the removal
                            // right away, because this path returns before the save at the end of
                            // the method.
                            Delete(row);
                            Delete(null);
                            Update();
                            DocumentTempSaveChanges(TempDocumentStatus.Temp);
                        }
                        else
                        {
                            WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_SepetUrunBulunamadi);
                        }
                        SeciliSatirSil = false;
                        ProTextFocus();
                        return;
                    }

                    // If the text box's ProductCode contains what was read, the full ProductCode
                    // is used for the customer check, and later for the price prompt and for
                    // creating an unknown product. Otherwise the read code is used. telefonEkran
                    // can therefore be longer than CodeRead.
                    string telefonEkran = ProductCode.Contains(CodeRead) ? ProductCode : CodeRead;
                    // A customer barcode takes priority over every command and product. When
                    // CARILER.BarcodeCheck accepts the code, that customer is selected and the
                    // whole command switch is skipped. Control still reaches the return-type label
                    // and the temporary save at the end.
                    if (CARILER.BarcodeCheck(telefonEkran))
                    {
                        Log("Müşteri barkodu algılandı. Müşteri aranıyor.");
                        SelectCustomer(telefonEkran);
                        Log("Müşteri barkodu algılandı. Seçildi.");
                    }
                    else
                    {
                        Log("!Müşteri barkodu olmadığı algılandı.");
                        #region Ölçü Barkodunda Terazi Barkodu
                        // Scale decoding runs on the code without a leading '-', so a weighed
                        // barcode typed as a decrease still decodes. CodeRead becomes the decoded
                        // barcode, and a positive decoded Amount replaces any amount passed in.
                        // orgBarcode keeps the raw text, so the switch below still sees the
                        // command character the user typed.
                        var scaleBarcode = URUNLER.ScaleBarcodeControl(CodeRead.StartsWith("-") ? CodeRead.Substring(1) : CodeRead);
                        var orgBarcode = CodeRead;
                        CodeRead = scaleBarcode.Barcode;
                        if (scaleBarcode.Amount > 0)
                        {
                            amount = scaleBarcode.Amount;
                        }
                        // Raw codes longer than 15 characters are replaced by "|" for routing
                        // only. "|" matches no case, so they go to default, and a long code that
                        // happens to start with '-', '*' or '=' is looked up as a code rather than
                        // run as a command. CodeRead itself is not shortened.
                        if (orgBarcode.Length > 15)
                        {
                            orgBarcode = "|";
                        }
                        #endregion
                        Wait.Message = "5";
                        // Routing uses the first character of the raw input: '-' decreases, '*'
                        // sets a quantity or opens the product picker, '=' sets a price or total,
                        // '/' sets a unit price, '+' adds a sundry item or markup, '_' runs
                        // sub-commands, and '[' generates sales. Anything else is treated as a
                        // customer, document, table or product code. Cases that end in break fall
                        // through to the return label and the temporary save; cases that end in
                        // return skip both.
                        switch (orgBarcode[0])
                        {
                            case '-':
                                // A lone "-" does nothing. Otherwise the row to change is found by
                                // StokKod first and then by Barkod, among rows with MiktarGetir ==
                                // 0. The change needs IslemSatirMiktarDuzeltme permission; without
                                // it only a message is shown.
                                if (CodeRead.Length > 1)
                                {
                                    if (PermissionService.IslemSatirMiktarDuzeltme)
                                    {
                                        // The '-' is stripped again in case CodeRead still carries
                                        // it after scale decoding, because the row lookups below
                                        // compare against the bare code.
                                        if (CodeRead.StartsWith("-"))
                                        {
                                            CodeRead = CodeRead.Substring(1);
                                        }
                                        var searchProduct = Urunler.Where(a => a.StokKod == CodeRead && a.MiktarGetir == 0).FirstOrDefault();
                                        if (searchProduct == null)
                                        {
                                            searchProduct = Urunler.Where(a => a.Barkod == CodeRead && a.MiktarGetir == 0).FirstOrDefault();
                                        }
                                        if (searchProduct != null)
                                        {
                                            // The change goes ahead only when AddLineTax returns
                                            // null; any other result leaves the row unchanged. The
                                            // quantity drops by amount, or by 1 when amount is
                                            // null. Example: a row at 3 with no amount becomes 2,
                                            // and with amount 5 it becomes -2. Delete() and
                                            // Update() then run on the basket.
                                            if (AddLineTax(searchProduct) == null)
                                            {
                                                searchProduct.SetQuantity(searchProduct.GetQuantity() - (!amount.HasValue ? 1 : amount.Value));
                                                Delete();
                                                Update();
                                            }
                                            ProTextFocus();
                                        }
                                        else
                                        {
                                            // When no row matches, the code is taken as a return
                                            // of one unit, provided IadeYonetim allows adding. The
                                            // product is added with quantity 1 and then 2 is
                                            // subtracted from the new row, so a row created at 1
                                            // ends at -1. If the row cannot be found after adding,
                                            // the not-found message is shown. Without the return
                                            // permission a popup reports that the basket item was
                                            // not found.
                                            var iadeYonetimi = PermissionService.IadeYonetim;
                                            if (iadeYonetimi.Value.Ekle)
                                            {
                                                Add(CodeRead, 1);
                                                var addProduct = Urunler.Where(a => a.StokKod == CodeRead && a.MiktarGetir == 0).FirstOrDefault();
                                                if (addProduct == null)
                                                {
                                                    addProduct = Urunler.Where(a => a.Barkod == CodeRead && a.MiktarGetir == 0).FirstOrDefault();
                                                }
                                                if (addProduct != null)
                                                {
                                                    addProduct.Miktar += -2;
                                                }
                                                else
                                                {
                                                    WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_SepetUrunBulunamadi);
                                                }
                                            }
                                            else
                                            {
                                                WelroriaMessage.PopUpMessage(Resources.PopupBilgi, Resources.ErrorMessage_SepetUrunBulunamadi, true);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_PermissionNotFound);
                                    }
                                }
                                break;

                            case '*':
                                // Quantity and picker commands are refused with a message while
                                // CashRegisterPOS.Online is set. Because break is used, the
                                // temporary save still runs.
                                if (Infrastructure.LocalSettings.CashRegisterPOS.Online)
                                {
                                    ShowMessage(Resources.ErrorMessage_ProductQuantityChangedTaxOnlineCall);
                                    break;
                                }
                                // A lone "*" opens the product module's list. If ProductCodes is
                                // null or holds a single entry, ProductCode is added with amount
                                // -1. If several codes were picked, each is added with quantity 1,
                                // or with 0 when the current document type is listed in
                                // ZeroQuantityNotDeletedRowDocumentTypesCode.
                                if (CodeRead.Length == 1)
                                {
                                    if (AppServices.ProductModule != null)
                                    {
                                        var stockCode = AppServices.ProductModule.ProductList();
                                        if (stockCode != null)
                                        {
                                            if (stockCode.ProductCodes == null || stockCode.ProductCodes.Count == 1)
                                            {
                                                Add(stockCode.ProductCode, -1);
                                            }
                                            else if (stockCode.ProductCodes != null)
                                            {
                                                int rowQuantity = 1;
                                                // Parameters of this form hold comma-separated
                                                // document type numbers. Each entry is compared with
                                                // the document type's integer as text, so "1,3"
                                                // matches types 1 and 3 but not 13. The same check
                                                // recurs below for several other parameters.
                                                if (AppServices.ParametreService.ZeroQuantityNotDeletedRowDocumentTypesCode.Split(',').Where(a => a == ((int)GetDocumentType).ToString()).Count() > 0)
                                                {
                                                    rowQuantity = 0;
                                                }
                                                foreach (var code in stockCode.ProductCodes)
                                                {
                                                    Add(code, rowQuantity);
                                                }
                                            }
                                        }
                                    }

                                }
                                else
                                {
                                    // For "*N" an empty basket ends the call at once, skipping the
                                    // temporary save. The target row is the one matching
                                    // LastProductCode with MiktarGetir == 0, or the first row when
                                    // no product has been recorded yet.
                                    if (Urunler.Count == 0)
                                    {
                                        return;
                                    }
                                    if (CodeRead.Length > 1)
                                    {
                                        BasketView product = LastProductCode == null ? Urunler[0] : Urunler.Where(a => a.StokKod == LastProductCode && a.MiktarGetir == 0).FirstOrDefault();
                                        string quantity = CodeRead.Substring(1);
                                        double toQuantity = Translate.ToDouble(quantity);

                                        // If the text after '*' looks like a barcode, is longer
                                        // than five characters and resolves to exactly one product
                                        // with a positive sale price, that product is added
                                        // instead of using the text as a quantity. This lets a
                                        // product code typed after '*' behave like a scan, and the
                                        // call returns before the temporary save.
                                        if (Translate.CheckTextToBarcode(quantity) && quantity.Length > 5)
                                        {
                                            var products = Data.Dapper.URUNLER.Getir(quantity, "", new List<string> { Resources.Sepet_Urun_StokKod, Resources.Sepet_Urun_SatisFiyat });
                                            if (products.Successful && products.Products.Count == 1 && products.Products.FirstOrDefault().Satis_Fiyat > 0)
                                            {
                                                Add(quantity, -1);
                                                return;
                                            }
                                        }
                                        if (product == null)
                                        {
                                            return;
                                        }
                                        var oldQuantity = product.GetQuantity();

                                        // Without IslemSatirMiktarDuzeltme, only a quantity of
                                        // zero is refused. Positive and negative quantities still
                                        // apply to the row.
                                        if (!PermissionService.IslemSatirMiktarDuzeltme && toQuantity == 0)
                                        {
                                            WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_PermissionNotFound);
                                            return;
                                        }

                                        // When a positive row would go past its
                                        // MaksimumSatirMiktar, the extra units are added one Add
                                        // call at a time instead of enlarging this row. Example:
                                        // maximum 3, current quantity 2, "*4" gives a total of 6,
                                        // which is above 3, so Add runs four times with 1 each.
                                        // For output documents the row filter further down only
                                        // merges into rows still below the maximum, so these units
                                        // spread into other rows. When the row's Miktar is exactly
                                        // 1, one fewer Add is made.
                                        double totalquantity = oldQuantity + toQuantity;
                                        if (product != null && oldQuantity > 0 && product.MaksimumSatirMiktar.HasValue && product.MaksimumSatirMiktar > 0 && totalquantity > product.MaksimumSatirMiktar)
                                        {
                                            if (product.Miktar == 1)
                                            {
                                                toQuantity = toQuantity - 1;
                                            }

                                            for (int i = 0; i < toQuantity; i++)
                                            {
                                                Add(product.StokKod, 1);
                                            }
                                        }
                                        else
                                        {
                                            // Otherwise the typed quantity replaces a row at
                                            // exactly 1 or -1 and adds to any larger quantity,
                                            // with its sign following the row. Example with "*5":
                                            // a row at 1 becomes 5 and a row at 3 becomes 8; a row
                                            // at -1 becomes -5 and a row at -3 becomes -8.
                                            // Delete() and Update() then run as in the decrease
                                            // command.
                                            if (oldQuantity < 0)
                                            {
                                                product.SetQuantity(oldQuantity == -1 ? toQuantity * -1 : oldQuantity + (toQuantity * -1));
                                            }
                                            else
                                            {
                                                product.SetQuantity(oldQuantity == 1 ? toQuantity : oldQuantity + toQuantity);
                                            }
                                            Delete();
                                            Update();
                                        }
                                        // In order (SIPARIS) documents the last-product label is
                                        // rebuilt from this row and ProductChanged fires. Row
                                        // creation further down is where LastProductName is
                                        // normally set, and this path does not go through it.
                                        if (GetDocumentType == EVRAK_TURLERI.SIPARIS)
                                        {
                                            LastProductName = LastProductNameCreate(product.UrunAdi, product.GetPrice());
                                            if (ProductChanged != null)
                                            {
                                                ProductChanged(null, null);
                                            }
                                        }
                                        ProTextFocus();
                                    }
                                }
                                break;

                            case '=':
                                // Price commands need IslemSatirFiyatDuzeltmeYetkisi unless
                                // OtomatikKomut is set. They are refused while the POS is online
                                // and need the SalesCalculationFunctions license. "==N" spreads a
                                // target total over all rows, and "=N" sets the price of the last
                                // product.
                                if (PermissionService.IslemSatirFiyatDuzeltmeYetkisi || OtomatikKomut)
                                {
                                    if (Infrastructure.LocalSettings.CashRegisterPOS.Online)
                                    {
                                        WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_TaxOnlineModuleNotOpened);
                                        return;
                                    }
                                    if (License.CheckLicense("SalesCalculationFunctions").ActiveLicense)
                                    {
                                        string price = CodeRead.Substring(1);
                                        if (price.StartsWith("="))
                                        {
                                            double tl = 0;
                                            // The target total is shared out in proportion to each
                                            // row's current main-currency amount. The document
                                            // total is captured before the loop, so rows already
                                            // changed do not affect later ratios. Example:
                                            // document total 200 with rows of 150 and 50, and
                                            // "==100": the ratios are 4/3 and 4, so the rows get
                                            // 75 and 25. Each result is divided by the row's
                                            // currency rate, or by 1 when the row has no Doviz,
                                            // before it is stored in TutarKdvli. CustomerScreenOn
                                            // is off for the loop, and a single Update runs
                                            // afterwards.
                                            double giden_Evrak_Tutari = DocumentMainTotal;
                                            if (double.TryParse(price.Substring(1), out tl))
                                            {
                                                CustomerScreenOn = false;
                                                foreach (var item in Urunler)
                                                {
                                                    item.AlisverisUpdate = false;
                                                    double rowSonTutardaOran = giden_Evrak_Tutari / Translate.ToTotal(item.TutarAnaParaBirim);
                                                    double oran = tl / rowSonTutardaOran;
                                                    item.TutarKdvli = (oran / (object.ReferenceEquals(item.Doviz, null) ? 1 : item.Doviz.Para_Birimi_Kur));
                                                    item.AlisverisUpdate = true;
                                                }
                                                CustomerScreenOn = true;
                                                Update();
                                            }

                                        }
                                        else
                                        {
                                            // For "=N" the target row is the LastProductCode row,
                                            // or the first row. The value goes into TutarKdvli
                                            // when FiyatlarKdvDahil is set and into Tutar
                                            // otherwise. Text that does not parse as a double is
                                            // ignored without any message.
                                            var product = LastProductCode == null ? Urunler[0] : Urunler.Where(a => a.StokKod == LastProductCode && a.MiktarGetir == 0).FirstOrDefault();
                                            if (product != null)
                                            {
                                                double d = 0;
                                                if (Double.TryParse(price, out d))
                                                {
                                                    if (AppServices.ParametreService.FiyatlarKdvDahil)
                                                    {
                                                        product.TutarKdvli = d;
                                                    }
                                                    else
                                                    {
                                                        product.Tutar = d;
                                                    }
                                                    Update();
                                                }
                                            }
                                        }

                                    }
                                    else
                                    {
                                        ShowMessage(Resources.ErrorMessage_LicenseError);
                                    }
                                }
                                else
                                {
                                    ShowMessage(Resources.ErrorMessage_PermissionNotFound);
                                }
                                ProTextFocus();
                                break;

                            case '/':
                                // Unlike '=', this command sets the price through SetPrice and
                                // offers no OtomatikKomut bypass. The POS-online check comes first
                                // and returns, skipping the temporary save. The license is checked
                                // next, then the permission.
                                if (Infrastructure.LocalSettings.CashRegisterPOS.Online)
                                {
                                    WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_TaxOnlineModuleNotOpened);
                                    return;
                                }
                                if (License.CheckLicense("SalesCalculationFunctions").ActiveLicense)
                                {
                                    if (PermissionService.IslemSatirFiyatDuzeltmeYetkisi)
                                    {
                                        var product = LastProductCode == null ? Urunler[0] : Urunler.Where(a => a.StokKod == LastProductCode && a.MiktarGetir == 0).FirstOrDefault();
                                        if (product != null)
                                        {
                                            double d = 0;
                                            if (Double.TryParse(CodeRead.Substring(1), out d))
                                            {
                                                // In purchase documents with tax-included prices,
                                                // the typed net value is grossed up by the row's tax
                                                // first. Example: "/100" on a row with Vergi 18 sets
                                                // 118. Sales documents, and purchases with
                                                // tax-exclusive prices, take the typed value as
                                                // given.
                                                if (AppServices.ParametreService.FiyatlarKdvDahil && EVRAK.DocumentTypePurchase(GetDocumentType, GetReturnType))
                                                {
                                                    d *= (1 + product.Vergi / 100d);
                                                }
                                                product.SetPrice(d);
                                                Update();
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
                                if (Infrastructure.LocalSettings.CashRegisterPOS.Online)
                                {
                                    WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_TaxOnlineModuleNotOpened);
                                    return;
                                }
                                if (License.CheckLicense("SalesCalculationFunctions").ActiveLicense)
                                {
                                    //Muhtelif ürün var mı algılanıyor
                                    if (AppServices.ParametreService.MuhtelifStokKodu.Length > 0)
                                    {
                                        double toplam = Translate.ToDouble(CodeRead.Substring(1));
                                        Add(AppServices.ParametreService.MuhtelifStokKodu, -1, true, toplam);
                                    }
                                    else
                                    {
                                        double oran = 0;
                                        if (Double.TryParse(CodeRead.Substring(1), out oran))
                                        {
                                            Urunler.ForEach(a => a.Tutar = a.Tutar + (a.Tutar * ((oran) / 100)));
                                        }
                                        Update();
                                    }
                                }
                                else
                                {
                                    ShowMessage(Resources.ErrorMessage_LicenseError);
                                }
                                ProTextFocus();
                                break;

                            case '_':
                                // Underscore commands are words after the '_' and are matched
                                // case-insensitively. X exports the basket, U imports rows, TU
                                // imports whole documents, TUO exports an empty import template, A
                                // edits the invoice description, B prepares barcode labels, and AI
                                // rebuilds the exception rows tied to AltinIstisnaHizmetKodu. An
                                // unknown word does nothing.
                                if (CodeRead.Length > 1)
                                {
                                    string broCode = CodeRead.Substring(1).ToUpper();
                                    switch (broCode)
                                    {
                                        case "X":
                                            if (AddonService.ExportModule != null)
                                            {
                                                // Before the export, the grid is passed to
                                                // GridViewTemplate.ToClass. The export name joins
                                                // the active form's name with "BasketView", and the
                                                // grid's visible column names are passed as the
                                                // column list.
                                                if (Controller.GridView != null)
                                                {
                                                    GridViewTemplate.ToClass<BasketView>((DataGridView)Controller.GridView);
                                                }
                                                var export = AddonService.ExportModule.Export<BasketView>(Urunler, string.Format("{0}-{1}",
                                                   ActiveMainForm.Name, "BasketView"), GridViewTemplate.ViewColumnNames((DataGridView)Controller.GridView), "");
                                                if (!export.Successful)
                                                {
                                                    WelroriaMessage.Show(ActiveMainForm, export.ErrorMessage);
                                                }
                                            }
                                            break;

                                        case "U":
                                            if (AddonService.ExportModule != null)
                                            {
                                                // The U import reads a table from the export module
                                                // and adds one basket row per table row. A failed
                                                // import only shows the module's error text. The
                                                // main form is disabled and a wait window is shown
                                                // for the whole run, and both are restored after the
                                                // finally block.
                                                var import = AddonService.ExportModule.Import();
                                                if (import.Successful)
                                                {
                                                    ActiveMainForm.Enabled = false;
                                                    try
                                                    {
                                                        Wait.Show();
                                                        DataTable table = import.Temp;
                                                        int index = 0;
                                                        int total = Urunler.Count;
                                                        // The table must contain at least one of the
                                                        // Sepet_Miktar and Sepet_EvrakBirimMiktar columns;
                                                        // if neither is present, only a message appears and
                                                        // no row is added.
                                                        if (table.Columns.IndexOf(Resources.Sepet_EvrakBirimMiktar) == -1 && table.Columns.IndexOf(Resources.Sepet_Miktar) == -1)
                                                        {
                                                            WelroriaMessage.Show(ActiveMainForm, "Miktar alanlarından en az biri tabloda bulunmalıdır. (" + Resources.Sepet_Miktar + "," + Resources.Sepet_EvrakBirimMiktar + ")");
                                                        }
                                                        else
                                                        {
                                                            // CustomerScreenOn off and LoadingDocument on make
                                                            // the nested Add calls skip per-row side effects
                                                            // such as price-list lookups, the zero-price
                                                            // refusal, package expansion and the
                                                            // customer-required check. The finally block
                                                            // restores both flags even when an exception is
                                                            // logged.
                                                            CustomerScreenOn = false;
                                                            LoadingDocument = true;
                                                            // miktarNull records that the Miktar column is
                                                            // missing. In that case, once a row is switched to
                                                            // another document unit, its price is divided by the
                                                            // unit ratio further down.
                                                            bool miktarNull = table.Columns.IndexOf(Resources.Sepet_Miktar) == -1;
                                                            bool evrakBirimNull = table.Columns.IndexOf(Resources.Sepet_EvrakBirim) == -1;

                                                            foreach (DataRow row in table.Rows)
                                                            {
                                                                // Prices and discounts start at -1, meaning "not
                                                                // given". double.TryParse writes 0 when a cell fails
                                                                // to parse, so an empty or invalid cell in an
                                                                // existing column becomes 0, not -1.
                                                                string urunKodu = "";
                                                                var evrakBirimMiktar = 0.0;
                                                                var miktar = 0.0;
                                                                var fiyat = -1.0;
                                                                var fiyat_vergili = -1.0;
                                                                string lot_Numarasi = "";
                                                                string satir_Aciklama = "";
                                                                double indirim = -1;
                                                                double indirim_Oran = -1;
                                                                string Beden = "";
                                                                if (table.Columns.IndexOf(Resources.Sepet_EvrakBirimMiktar) != -1)
                                                                {
                                                                    double.TryParse(Translate.NullToString(row[Resources.Sepet_EvrakBirimMiktar]), out evrakBirimMiktar);
                                                                }
                                                                if (table.Columns.IndexOf(Resources.Sepet_Miktar) != -1)
                                                                {
                                                                    double.TryParse(Translate.NullToString(row[Resources.Sepet_Miktar]), out miktar);
                                                                }
                                                                if (table.Columns.IndexOf(Resources.Sepet_Indirim) != -1)
                                                                {
                                                                    double.TryParse(Translate.NullToString(row[Resources.Sepet_Indirim]), out indirim);
                                                                }
                                                                if (table.Columns.IndexOf(Resources.Sepet_IndirimOrani) != -1)
                                                                {
                                                                    double.TryParse(Translate.NullToString(row[Resources.Sepet_IndirimOrani]), out indirim_Oran);
                                                                }
                                                                // Sepet_Fiyat is read when prices are tax-exclusive,
                                                                // or when there is no Sepet_KdvliFiyat column. Its
                                                                // value lands in fiyat_vergili and is copied into
                                                                // fiyat only for tax-exclusive settings; otherwise
                                                                // Sepet_KdvliFiyat goes straight into fiyat. With
                                                                // tax-included settings and only a Sepet_Fiyat
                                                                // column, fiyat stays -1, so Add picks the card
                                                                // price, and the imported value is written into
                                                                // BirimFiyat after the Add call.
                                                                if (table.Columns.IndexOf(Resources.Sepet_Fiyat) != -1 &&
                                                                    (!AppServices.ParametreService.FiyatlarKdvDahil || table.Columns.IndexOf(Resources.Sepet_KdvliFiyat) == -1))
                                                                {
                                                                    double.TryParse(Translate.NullToString(row[Resources.Sepet_Fiyat]), out fiyat_vergili);
                                                                    if (!AppServices.ParametreService.FiyatlarKdvDahil)
                                                                    {
                                                                        fiyat = fiyat_vergili;
                                                                    }
                                                                }
                                                                else if (table.Columns.IndexOf(Resources.Sepet_KdvliFiyat) != -1)
                                                                {
                                                                    double.TryParse(Translate.NullToString(row[Resources.Sepet_KdvliFiyat]), out fiyat);
                                                                }
                                                                if (table.Columns.IndexOf(Resources.Sepet_LotNumarasi) != -1)
                                                                {
                                                                    lot_Numarasi = Translate.NullToString(row[Resources.Sepet_LotNumarasi]);
                                                                }
                                                                if (table.Columns.IndexOf(Resources.Sepet_SatirAciklama) != -1)
                                                                {
                                                                    satir_Aciklama = Translate.NullToString(row[Resources.Sepet_SatirAciklama]);
                                                                }
                                                                if (table.Columns.IndexOf(Resources.Sepet_Beden) != -1)
                                                                {
                                                                    Beden = Translate.NullToString(row[Resources.Sepet_Beden]);
                                                                }
                                                                urunKodu = Translate.NullToString(row[Resources.Sepet_StokKod]);
                                                                // A zero price, which includes an unparsable price
                                                                // cell, falls back to fiyat_vergili. A zero document
                                                                // quantity falls back to Miktar, so a table with
                                                                // only the Miktar column still fills both
                                                                // quantities.
                                                                if (fiyat == 0)
                                                                {
                                                                    fiyat = fiyat_vergili;
                                                                }
                                                                if (evrakBirimMiktar == 0)
                                                                {
                                                                    evrakBirimMiktar = miktar;
                                                                }
                                                                var lotId = 0;
                                                                int bedenId = -1;
                                                                // A lot number is looked up for the product with
                                                                // GetLotId. -1 means the lot is unknown, and then a
                                                                // new lot is created for the product's id with the
                                                                // current date and an empty extra field.
                                                                if (lot_Numarasi != null && lot_Numarasi.Length > 0)
                                                                {
                                                                    lotId = URUNLER.GetLotId(lot_Numarasi, urunKodu);
                                                                    if (lotId == -1)
                                                                    {
                                                                        lotId = URUNLER.AddProductLot(URUNLER.GetProductId(urunKodu), lot_Numarasi, DateTime.Now, "");
                                                                    }
                                                                }
                                                                // A size text is resolved to the TBL_URUN_BEDEN id
                                                                // for this product. If no size matches,
                                                                // FirstOrDefault returns 0; if the size cell is
                                                                // empty, bedenId keeps -1.
                                                                if (Beden != null && Beden.Length > 0)
                                                                {
                                                                    int urun_Id = URUNLER.GetProductId(urunKodu);
                                                                    bedenId = Dao.Select<TBL_URUN_BEDEN, int>(a => a.Id, a => a.Beden == Beden && a.Urun_Id == urun_Id).FirstOrDefault();
                                                                }
                                                                // An imported quantity of exactly -1 is changed to a
                                                                // value just below -1 before it reaches Add, because
                                                                // other calls in this method pass -1 as Add's
                                                                // amount.
                                                                if (evrakBirimMiktar == -1)
                                                                {
                                                                    evrakBirimMiktar = -1.0000000001;
                                                                }
                                                                // Each row is added with tempSave false, so the
                                                                // temporary save does not run once per imported row.
                                                                // Price, discount amount, lot, discount rate, size
                                                                // and row description come from the table; store,
                                                                // salesperson and cost centre stay at -1.
                                                                Add(urunKodu, evrakBirimMiktar, false, fiyat, indirim, -1, lotId, null, -1, -1, -1, indirim_Oran, bedenId, satir_Aciklama);
                                                                // When a unit column exists, the row just added
                                                                // (first match by stock code with MiktarGetir == 0)
                                                                // is switched to the named unit, if a TBL_URUN_BIRIM
                                                                // with that name exists and the row is not already
                                                                // in it. Payda comes from the product's unit
                                                                // records, and a missing record gives 0, which
                                                                // becomes 1. Without a Miktar column the price is
                                                                // divided by Payda: a box of 12 priced at 120
                                                                // becomes 10.
                                                                if (evrakBirimNull == false)
                                                                {
                                                                    var urunTemp = Urunler.FirstOrDefault(a => a.StokKod == urunKodu && a.MiktarGetir == 0);
                                                                    if (urunTemp != null)
                                                                    {
                                                                        string birimTemp = Translate.NullToString(row[Resources.Sepet_EvrakBirim]);
                                                                        var unit = Dao.Query<TBL_URUN_BIRIM>(a => a.BirimAdi == birimTemp).FirstOrDefault();
                                                                        if (unit != null && urunTemp.EvrakBirim != birimTemp)
                                                                        {
                                                                            urunTemp.EvrakBirim = Translate.NullToString(row[Resources.Sepet_EvrakBirim]);
                                                                            urunTemp.Payda = Dao.Select<TBL_URUN_BIRIM_KAYITLARI, double>(a => a.Payda, a => a.Urun_Id == urunTemp.ProductId && a.Birim1_Id == unit.Id).FirstOrDefault();
                                                                            if (urunTemp.Payda == 0)
                                                                            {
                                                                                urunTemp.Payda = 1;
                                                                            }
                                                                            urunTemp.EvrakBirimMiktar = evrakBirimMiktar;
                                                                            if (miktarNull)
                                                                            {
                                                                                fiyat_vergili /= urunTemp.Payda;
                                                                                urunTemp.BirimFiyat /= urunTemp.Payda;
                                                                            }
                                                                        }
                                                                    }
                                                                }

                                                                // With tax-included settings and only a Sepet_Fiyat
                                                                // column, the imported price is written into
                                                                // BirimFiyat afterwards. If the basket now has fewer
                                                                // rows than when the import began, the first row is
                                                                // used; otherwise the row with this stock code is
                                                                // used. When both quantity columns exist, both
                                                                // quantities are also restored from the table.
                                                                if (AppServices.ParametreService.FiyatlarKdvDahil && table.Columns.IndexOf(Resources.Sepet_KdvliFiyat) == -1 && table.Columns.IndexOf(Resources.Sepet_Fiyat) != -1)
                                                                {
                                                                    if (total > Urunler.Count)
                                                                    {
                                                                        var product = Urunler[0];
                                                                        product.BirimFiyat = fiyat_vergili;
                                                                        if (table.Columns.IndexOf(Resources.Sepet_EvrakBirimMiktar) != -1 && table.Columns.IndexOf(Resources.Sepet_Miktar) != -1)
                                                                        {
                                                                            product.Miktar = miktar;
                                                                            product.EvrakBirimMiktar = evrakBirimMiktar;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        var product = Urunler.Where(a => a.StokKod == urunKodu && a.MiktarGetir == 0).FirstOrDefault();
                                                                        if (product != null)
                                                                        {
                                                                            product.BirimFiyat = fiyat_vergili;
                                                                            if (table.Columns.IndexOf(Resources.Sepet_EvrakBirimMiktar) != -1 && table.Columns.IndexOf(Resources.Sepet_Miktar) != -1)
                                                                            {
                                                                                product.Miktar = miktar;
                                                                                product.EvrakBirimMiktar = evrakBirimMiktar;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                // Progress is shown as rows done over the total row
                                                                // count of the imported table.
                                                                index++;
                                                                Wait.Message = string.Format("{0}/{1}", index, table.Rows.Count);
                                                            }
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        // Any exception ends the whole import at the row
                                                        // where it happened; earlier rows stay in the
                                                        // basket. It is logged with the "Add Excel" label.
                                                        Logger.WriteLog(ex, "Add Excel", "", true);
                                                        CustomerScreenOn = true;
                                                    }
                                                    finally
                                                    {
                                                        CustomerScreenOn = true;
                                                        LoadingDocument = false;
                                                    }
                                                    Wait.Close();
                                                    ActiveMainForm.Enabled = true;
                                                }
                                                else
                                                {
                                                    WelroriaMessage.PopUpMessage(import.ErrMessage);
                                                }
                                            }
                                            break;

                                        case "TU":
                                            // TU imports whole documents without touching the
                                            // basket rows. Table rows are grouped by their EvrakNo
                                            // value, and one document is saved per group through
                                            // EVRAK.Save. Problems are collected in messageList
                                            // and exported as one list at the end instead of being
                                            // shown one by one.
                                            if (AddonService.ExportModule != null)
                                            {
                                                var import = AddonService.ExportModule.Import();
                                                if (import.Successful)
                                                {
                                                    ActiveMainForm.Enabled = false;
                                                    try
                                                    {
                                                        Wait.Show();
                                                        DataTable table = import.Temp;

                                                        int index = 0;
                                                        // Only when neither the stock-code column nor the
                                                        // quantity column exists is the import refused with
                                                        // a message; if one of them is present the import
                                                        // goes on.
                                                        if (table.Columns.IndexOf(Localization.Properties.Resources.Sepet_ProductDetail_Stokkod) == -1 && table.Columns.IndexOf(Localization.Properties.Resources.Sepet_ProductDetail_Miktar) == -1)
                                                        {
                                                            WelroriaMessage.Show(ActiveMainForm, Localization.Properties.Resources.Sepet_ProductDetail_Stokkod + " alanı ve + " + Localization.Properties.Resources.Sepet_ProductDetail_Miktar + " alanı tabloda bulunmalıdır.");
                                                        }
                                                        else
                                                        {
                                                            #region evrak no
                                                            CustomerScreenOn = false;
                                                            LoadingDocument = true;
                                                            // The first row of each EvrakNo group supplies the
                                                            // header fields: number, description, date, the Iade
                                                            // flag and type. CopyToDataTable throws when there
                                                            // are no rows at all, and the surrounding catch logs
                                                            // that as a failed import.
                                                            var groupEvrakno = table.AsEnumerable().GroupBy(a => a.Field<object>("EvrakNo")).Select(group => group.FirstOrDefault());
                                                            var addTable = groupEvrakno.CopyToDataTable<DataRow>();
                                                            List<string> messageList = new List<string>();
                                                            foreach (DataRow rowOT in addTable.Rows)
                                                            {
                                                                string evrakAciklama = "";
                                                                string evrakNo = "";
                                                                int evrakType = -1;
                                                                string iade = "";
                                                                DateTime evrakTarihi = DateTime.Now;
                                                                #region field
                                                                if (table.Columns.IndexOf(Resources.Sepet_DocumentDetail_EvrakNo) != -1)
                                                                {
                                                                    evrakNo = Translate.NullToString(rowOT[Resources.Sepet_DocumentDetail_EvrakNo]).ToString();
                                                                }
                                                                if (table.Columns.IndexOf(Resources.Sepet_DocumentDetail_Description10) != -1)
                                                                {
                                                                    evrakAciklama = Translate.NullToString(rowOT[Resources.Sepet_DocumentDetail_Description10]).ToString();
                                                                }
                                                                // The date defaults to the current time, but
                                                                // DateTime.TryParse sets its output to
                                                                // DateTime.MinValue when a date cell exists and
                                                                // fails to parse, so the document would then be
                                                                // dated MinValue.
                                                                if (table.Columns.IndexOf(Resources.Sepet_DocumentDetail_Date) != -1)
                                                                {
                                                                    DateTime.TryParse(Translate.NullToString(rowOT[Resources.Sepet_DocumentDetail_Date]), out evrakTarihi);
                                                                }
                                                                if (table.Columns.IndexOf("Iade") != -1)
                                                                {
                                                                    iade = Translate.NullToString(rowOT["Iade"]);
                                                                }
                                                                if (table.Columns.IndexOf(Resources.Sepet_DocumentDetail_EvrakTipi) != -1)
                                                                {
                                                                    evrakType = Translate.ToInt(Translate.NullToString(rowOT[Resources.Sepet_DocumentDetail_EvrakTipi]));
                                                                }
                                                                // Single quotes in the document number are doubled
                                                                // so that the DataTable.Select filter stays a valid
                                                                // string literal when a number contains an
                                                                // apostrophe.
                                                                var rows = table.Select("[" + Resources.Sepet_DocumentDetail_EvrakNo + "] = '" + evrakNo.Replace("'", "''") + "'");
                                                                #endregion
                                                                List<QProduct> rowProducts = new List<QProduct>();
                                                                var currencys = Dao.Query<TBL_PARA_BIRIMI>(a => a.Id > 0).ToList();
                                                                // units is used below to find a product's base unit
                                                                // name when a row gives no document unit. These
                                                                // lists are loaded again for every document in the
                                                                // import.
                                                                var units = Dao.Query<TBL_URUN_BIRIM>(a => a.Id > 0).ToList();
                                                                var products = Dao.Query<TBL_URUN>(a => a.Aktif).ToList();
                                                                var stores = Dao.Query<TBL_DEPO>(a => a.Id > 0).ToList();

                                                                foreach (DataRow rowData in rows)
                                                                {
                                                                    #region field
                                                                    var evrakMiktari = 0.0;
                                                                    var urunMiktari = 0.0;
                                                                    var fiyat = 0.0;
                                                                    var fiyat_vergili = 0.0;
                                                                    double indirim = -1;
                                                                    int tax_rate = -1;
                                                                    string satirAciklama = "";
                                                                    string Store = "";
                                                                    string evrakbirim = "";
                                                                    if (table.Columns.IndexOf(Resources.Sepet_EvrakBirimMiktar) != -1)
                                                                    {
                                                                        double.TryParse(Translate.NullToString(rowData[Resources.Sepet_EvrakBirimMiktar]), out evrakMiktari);
                                                                    }
                                                                    if (table.Columns.IndexOf(Resources.Sepet_Miktar) != -1)
                                                                    {
                                                                        double.TryParse(Translate.NullToString(rowData[Resources.Sepet_Miktar]), out urunMiktari);
                                                                    }
                                                                    if (table.Columns.IndexOf(Resources.Sepet_ProductDetail_Discount) != -1)
                                                                    {
                                                                        double.TryParse(Translate.NullToString(rowData[Resources.Sepet_ProductDetail_Discount]), out indirim);
                                                                    }
                                                                    if (table.Columns.IndexOf(Resources.Sepet_ProductDetail_KdvOran) != -1)
                                                                    {
                                                                        Int32.TryParse(Translate.NullToString(rowData[Resources.Sepet_ProductDetail_KdvOran]), out tax_rate);
                                                                    }
                                                                    if (table.Columns.IndexOf(Resources.Sepet_ProductDetail_Fiyat) != -1)
                                                                    {
                                                                        double.TryParse(Translate.NullToString(rowData[Resources.Sepet_ProductDetail_Fiyat]), out fiyat);
                                                                    }
                                                                    if (table.Columns.IndexOf(Resources.Sepet_ProductDetail_VergiliFiyat) != -1)
                                                                    {
                                                                        double.TryParse(Translate.NullToString(rowData[Resources.Sepet_ProductDetail_VergiliFiyat]), out fiyat_vergili);
                                                                    }
                                                                    if (table.Columns.IndexOf(Resources.Sepet_ProductDetail_SatirAciklamasi) != -1)
                                                                    {
                                                                        satirAciklama = Translate.NullToString(rowData[Resources.Sepet_ProductDetail_SatirAciklamasi]);
                                                                    }
                                                                    if (table.Columns.IndexOf(Resources.Sepet_ProductDetail_Depo) != -1)
                                                                    {
                                                                        Store = Translate.NullToString(rowData[Resources.Sepet_ProductDetail_Depo]);
                                                                    }
                                                                    if (table.Columns.IndexOf(Resources.Sepet_ProductDetail_EvrakBirim) != -1)
                                                                    {
                                                                        evrakbirim = Translate.NullToString(rowData[Resources.Sepet_ProductDetail_EvrakBirim]);
                                                                    }
                                                                    var urunKod = Translate.NullToString(rowData[Localization.Properties.Resources.Sepet_ProductDetail_Stokkod]);
                                                                    // Each quantity fills in the other when only one of
                                                                    // them is positive. Example: Miktar 5 with no
                                                                    // document quantity gives 5 for both. An exact
                                                                    // document quantity of -1 is moved just below -1, as
                                                                    // in the row import.
                                                                    if (evrakMiktari == 0 && urunMiktari > 0)
                                                                    {
                                                                        evrakMiktari = urunMiktari;
                                                                    }
                                                                    if (urunMiktari == 0 && evrakMiktari > 0)
                                                                    {
                                                                        urunMiktari = evrakMiktari;
                                                                    }
                                                                    if (evrakMiktari == -1)
                                                                    {
                                                                        evrakMiktari = -1.0000000001;
                                                                    }
                                                                    #endregion
                                                                    // Products are read by code, asking only for the
                                                                    // unit column. An unknown code adds a message line
                                                                    // and that row is skipped; the rest of the document
                                                                    // is still saved.
                                                                    var urun = URUNLER.Read(urunKod, new List<string> { Resources.Sepet_Birim }).Product;

                                                                    if (urun != null)
                                                                    {
                                                                        // Missing values fall back to defaults: the
                                                                        // product's base unit name for the unit, the
                                                                        // logged-in user's store name for the store, and the
                                                                        // product's Satis_KDV when no tax rate cell parsed.
                                                                        var Birim_Adi = units.Where(a => a.Id == urun.Birim_Id).Select(a => a.BirimAdi).FirstOrDefault();
                                                                        if (evrakbirim == null || evrakbirim == "")
                                                                        {
                                                                            evrakbirim = Birim_Adi;
                                                                        }
                                                                        if (Store == null || Store == "")
                                                                        {
                                                                            Store = AppServices.CurrentLoggedInUser.Depo.DepoAd;
                                                                        }
                                                                        if (tax_rate == -1)
                                                                        {
                                                                            tax_rate = urun.Satis_KDV;
                                                                        }
                                                                        // A zero net price is derived from the tax-included
                                                                        // one: 118 at tax rate 18 gives 100. DiscountTotal
                                                                        // is the tax-included line value times the discount
                                                                        // percentage, for example 118 × 2 units × 10% =
                                                                        // 23.6. Every line is treated as main currency with
                                                                        // rate 1.
                                                                        if (fiyat == 0)
                                                                        {
                                                                            fiyat = fiyat_vergili / (1 + tax_rate / 100.0);
                                                                        }
                                                                        QProduct product = new QProduct
                                                                        {
                                                                            DiscountTotal = fiyat_vergili * urunMiktari * (indirim / 100),
                                                                            Amount = urunMiktari,
                                                                            StokKod = urun.StokKod,
                                                                            DocumentAmount = evrakMiktari,
                                                                            Currency = PARA_BIRIMI.GetMainCurrency,
                                                                            CurrencyRate = 1,
                                                                            DiscountRate = indirim,
                                                                            DocumentUnit = evrakbirim,
                                                                            Fiyat = fiyat,
                                                                            FiyatVergili = fiyat_vergili,
                                                                            StoreName = Store,
                                                                            TaxRate = tax_rate,
                                                                            Unit = evrakbirim
                                                                        };
                                                                        rowProducts.Add(product);
                                                                    }
                                                                    else
                                                                    {
                                                                        messageList.Add(evrakNo + " numaralı evrakta " + urunKod + " + ürün kodu bulunamadı.");
                                                                    }
                                                                }
                                                                index++;
                                                                Wait.Message = string.Format("{0}/{1}", index, addTable.Rows.Count);
                                                                // A document in which no row resolved to a product
                                                                // is reported and skipped, so no empty document is
                                                                // saved.
                                                                if (rowProducts.Count == 0)
                                                                {
                                                                    messageList.Add(evrakNo + " numaralı evrakta ürün tespit edilemedi.");
                                                                    continue;
                                                                }

                                                                // Each document is saved with a single cash line for
                                                                // the sum of tax-included price times quantity. The
                                                                // line is named by Resources.Nakit, uses
                                                                // Payment_Type 0, is dated with the document and
                                                                // goes to the user's Kasa_Id. Return is set only
                                                                // when the Iade cell is exactly "1", and MainTotal
                                                                // is the sum of the line discount totals.
                                                                double totalPrice = rowProducts.Sum(a => a.FiyatVergili * a.Amount);
                                                                QSafeRegister safeRegister = new QSafeRegister { Kasa_Id = AppServices.CurrentLoggedInUser.Kasa_Id, Payment_Type = 0, Tutar = totalPrice, SafeCurrency = PARA_BIRIMI.GetMainCurrency, Name = Localization.Properties.Resources.Nakit, Date = evrakTarihi };
                                                                var saveDocument = EVRAK.Save(rowProducts, new QDocument
                                                                {
                                                                    IskontoKDVDahil = true,
                                                                    Description10 = evrakAciklama,
                                                                    Return = iade == "1",
                                                                    Currency = PARA_BIRIMI.GetMainCurrency,
                                                                    Document_Type = evrakType,
                                                                    Date = evrakTarihi,
                                                                    MainTotal = rowProducts.Sum(a => a.DiscountTotal)
                                                                }, new List<QSafeRegister> { safeRegister });
                                                                if (!saveDocument.Basarili)
                                                                {
                                                                    messageList.Add(evrakNo + " | " + saveDocument.Mesaj);
                                                                }
                                                            }
                                                            // Collected messages, such as unknown product codes,
                                                            // documents with no products and save failures
                                                            // prefixed with their number, are exported as a
                                                            // string list with no name or columns.
                                                            if (messageList.Count > 0)
                                                            {
                                                                AddonService.ExportModule.Export<string>(messageList, "", new List<string> { });
                                                            }
                                                        }
                                                        #endregion
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        Logger.WriteLog(ex, "Add Excel", "", true);
                                                        CustomerScreenOn = true;
                                                    }
                                                    finally
                                                    {
                                                        CustomerScreenOn = true;
                                                        LoadingDocument = false;
                                                    }
                                                    Wait.Close();
                                                    ActiveMainForm.Enabled = true;
                                                }
                                                else
                                                {
                                                    WelroriaMessage.PopUpMessage(import.ErrMessage);
                                                }
                                            }
                                            break;

                                        case "TUO":
                                            // Builds an empty table with the column headings the
                                            // TU import reads: document number, customer code,
                                            // Iade, type, date, stock code, tax rate, quantity,
                                            // unit, tax-included price and description. It is
                                            // handed to the export module when one is loaded.
                                            DataTable dt = new DataTable();
                                            dt.Columns.Add(Localization.Properties.Resources.Sepet_DocumentDetail_EvrakNo);
                                            dt.Columns.Add(Localization.Properties.Resources.Sepet_DocumentDetail_CariKodu);
                                            dt.Columns.Add("Iade");
                                            dt.Columns.Add(Localization.Properties.Resources.Sepet_DocumentDetail_EvrakTipi);
                                            dt.Columns.Add(Localization.Properties.Resources.Sepet_DocumentDetail_Date);
                                            dt.Columns.Add(Localization.Properties.Resources.Sepet_ProductDetail_Stokkod);
                                            dt.Columns.Add(Localization.Properties.Resources.Sepet_ProductDetail_KdvOran);
                                            dt.Columns.Add(Localization.Properties.Resources.Sepet_ProductDetail_Miktar);
                                            dt.Columns.Add(Localization.Properties.Resources.Sepet_ProductDetail_Birim);
                                            dt.Columns.Add(Localization.Properties.Resources.Sepet_ProductDetail_VergiliFiyat);
                                            dt.Columns.Add(Localization.Properties.Resources.Sepet_DocumentDetail_Description10);
                                            if (AddonService.ExportModule != null)
                                            {
                                                AddonService.ExportModule.Export(dt);
                                            }
                                            break;

                                        case "A":
                                            SetInvoiceDescription("");
                                            break;

                                        case "B":
                                            // Only rows with BarkodYazdirMiktar above zero are
                                            // queued for labels, and the shared
                                            // TempBarcodeProductCode list is replaced each time.
                                            // The printed code is the lot number if the row has
                                            // one, then the barcode, then the stock code.
                                            if (AddonService.BarcodeModule != null)
                                            {
                                                Infrastructure.LocalSettings.TempBarcodeProductCode = new List<QBarcodeProduct>();
                                                foreach (var row in Urunler.Where(a => a.BarkodYazdirMiktar > 0).ToList())
                                                {
                                                    // For units flagged MiktarSor, one label is queued
                                                    // with the row quantity as its unit quantity. For
                                                    // other units the quantity is cast to int, so 2.7
                                                    // gives 2 labels. Each queued row is stamped with
                                                    // the current time in BarkodYazdirmaTarih.
                                                    bool miktarSor = Dao.Select<TBL_URUN_BIRIM, bool>(a => a.MiktarSor, a => a.BirimAdi == row.Birim).FirstOrDefault();
                                                    Infrastructure.LocalSettings.TempBarcodeProductCode.Add(new QBarcodeProduct
                                                    {
                                                        ProductCode = row.LotNumarasi != null && row.LotNumarasi.Length > 0 ? row.LotNumarasi : row.Barkod != null && row.Barkod.Length > 0 ? row.Barkod : row.StokKod,
                                                        ProductQuantity = (miktarSor ? 1 : (int)row.Miktar),
                                                        ProductUnitQuantity = miktarSor ? row.Miktar : 0
                                                    });
                                                    row.BarkodYazdirmaTarih = DateTime.Now.ToString();
                                                }
                                                if (AddonService.BarcodeOperationView != null)
                                                {
                                                    AddonService.BarcodeOperationView.OpenBarcodeView();
                                                }
                                            }
                                            break;

                                        case "AI":
                                            // AI needs AltinIstisnaHizmetKodu to be configured;
                                            // without it a message is shown and the call returns
                                            // before the temporary save.
                                            string altinIstisnaKodu = AppServices.ParametreService.AltinIstisnaHizmetKodu;
                                            if (altinIstisnaKodu.Length == 0)
                                            {
                                                WelroriaMessage.Show(ActiveMainForm, "Altın istisna değeri için kullanılacak hizmet kodunu parametrelere girin.");
                                                return;
                                            }
                                            // The first step undoes any earlier run. Rows whose
                                            // stock code is AltinIstisnaHizmetKodu are removed, as
                                            // are rows whose stock code equals an
                                            // Aktif_GrupSorumlusu value recorded on other rows,
                                            // excluding AltinGrupSorumlusu. Each removed row's
                                            // TutarAnaParaBirim is added back to the row whose
                                            // Sira matches its AltinIstisnasiHesaplananSiraNo, so
                                            // repeating the command does not subtract twice.
                                            List<BasketView> altinUrunListesi = Urunler.Where(a => a.StokKod == altinIstisnaKodu).ToList();
                                            var grupSorumlusus = Urunler.Where(a => a.Aktif_GrupSorumlusu != null && a.Aktif_GrupSorumlusu != AppServices.ParametreService.AltinGrupSorumlusu).Select(a => a.Aktif_GrupSorumlusu).Distinct().ToList();
                                            foreach (var grupSorumlusu in grupSorumlusus)
                                            {
                                                altinUrunListesi.AddRange(Urunler.Where(a => a.StokKod == grupSorumlusu).ToList());
                                            }
                                            if (altinUrunListesi.Count > 0)
                                            {
                                                foreach (BasketView row in altinUrunListesi)
                                                {
                                                    var mainRow = Urunler.Where(a => a.Sira == row.AltinIstisnasiHesaplananSiraNo).FirstOrDefault();
                                                    if (mainRow != null)
                                                    {
                                                        mainRow.TutarAnaParaBirim += row.TutarAnaParaBirim;
                                                    }
                                                    Urunler.Remove(row);
                                                }
                                                Update();
                                            }
                                            //Vergili ürünlere kdv çözme istisnası girme
                                            var vergiliUrunlerListesi = Urunler.Select(a => new { StokKod = a.StokKod, ProductId = a.ProductId, Vergi = a.Vergi, Sira = a.Sira }).ToList();
                                            foreach (var row in vergiliUrunlerListesi)
                                            {
                                                // For each taxed row (Vergi above 0), the product's
                                                // Hacim and Agirlik texts are parsed. If both parse,
                                                // their product becomes the exception price: Hacim
                                                // "2" and Agirlik "3.5" give 7. The exception row
                                                // uses the product group's Grup_Sorumlusu as its
                                                // stock code when set, and AltinIstisnaHizmetKodu
                                                // otherwise. Rows whose texts do not parse get no
                                                // exception row.
                                                if (row.Vergi > 0)
                                                {
                                                    var urun = Dao.Select<TBL_URUN, QProductBasic>(a => new QProductBasic
                                                    {
                                                        Grup_Id = a.Grup_Id,
                                                        Agirlik = a.Agirlik,
                                                        Hacim = a.Hacim
                                                    }, a => a.Id == row.ProductId).FirstOrDefault();
                                                    if (urun != null)
                                                    {
                                                        var aktif_grupSorumlusu = Dao.Select<TBL_URUN_GRUP, string>(a => a.Grup_Sorumlusu, a => a.Id == urun.Grup_Id).FirstOrDefault();
                                                        double hacim = 0;
                                                        double agirlik = 0;
                                                        if (Double.TryParse(urun.Hacim, out hacim) && Double.TryParse(urun.Agirlik, out agirlik))
                                                        {
                                                            var fiyat = hacim * agirlik;
                                                            Add(aktif_grupSorumlusu != null && aktif_grupSorumlusu.Length > 0 ? aktif_grupSorumlusu : altinIstisnaKodu, 1, true, fiyat);
                                                            // The added row is found as the first row whose
                                                            // price matches the exception price to two decimals.
                                                            // Its main-currency amount is subtracted from the
                                                            // source row. The source row records the group code
                                                            // (empty when there is none), and the exception row
                                                            // records the source's Sira so that the first step
                                                            // can reverse it next time.
                                                            var rowIstisna = Urunler.Where(a => Math.Round(a.GetPrice(), 2) == Math.Round(fiyat, 2)).FirstOrDefault();
                                                            if (rowIstisna != null)
                                                            {
                                                                double istisnaTutar = rowIstisna.TutarAnaParaBirim;
                                                                var mainRow = Urunler.Where(a => a.Sira == row.Sira).FirstOrDefault();
                                                                if (mainRow != null)
                                                                {
                                                                    mainRow.Aktif_GrupSorumlusu = aktif_grupSorumlusu == null ? "" : aktif_grupSorumlusu;
                                                                    mainRow.TutarAnaParaBirim -= istisnaTutar;
                                                                    rowIstisna.AltinIstisnasiHesaplananSiraNo = mainRow.Sira;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            break;
                                    }
                                }
                                break;

                            case '[':
                                // "[S,P]" generates S sales, each with P active products that have
                                // a positive sale price; P defaults to 3 when it is missing or not
                                // a number. Products are ordered by Id modulo a random number and
                                // the first P are taken, each with a random quantity from 1 to 9.
                                // The basket is saved after every sale. An invalid S shows the
                                // format hint; any other exception ends the run without a message.
                                CodeRead = CodeRead.Replace("[", string.Empty).Replace("]", string.Empty);
                                if (CodeRead.Length > 1)
                                {
                                    string[] counts = CodeRead.Split(',');
                                    int saleCount = 0;
                                    int productCount = 0;
                                    try
                                    {
                                        if (!int.TryParse(counts[0], out saleCount))
                                        {
                                            WelroriaMessage.Show(ActiveMainForm, "Satış sayısını doğru giriniz. [SatışSayısı, UrunSayisi]");
                                            return;
                                        }
                                        if (counts.Length <= 1 || counts[1] == null || !int.TryParse(counts[1], out productCount))
                                        {
                                            productCount = 3;
                                        }
                                        List<TBL_URUN> saleProducts = Dao.Query<TBL_URUN>(a => a.Aktif && a.Satis_Fiyat > 0).ToList();
                                        for (int saleIndex = 0; saleIndex < saleCount; saleIndex++)
                                        {
                                            int random = new Random().Next(1, saleProducts.Count);
                                            foreach (TBL_URUN saleProduct in saleProducts.OrderBy(a => a.Id % random).Take(productCount))
                                            {
                                                Add(saleProduct.StokKod, new Random().Next(1, 10));
                                            }
                                            SaveChanges(false, false, saveResponse => { });
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                break;

                            default:
                                {
                                    // A single character other than a command is checked for two
                                    // shortcuts: 'M' or 'm' opens customer selection, and '#'
                                    // opens the invoice description. Both return before the
                                    // temporary save; any other single character goes on to the
                                    // lookups below.
                                    if (CodeRead.Length == 1)
                                    {
                                        Log("Tek satır veri algılandı. Müşteri veya diğer işlevler taranıyor.");
                                        switch (CodeRead[0])
                                        {
                                            case 'M':
                                            case 'm':
                                                SelectCustomer(null);
                                                return;
                                            case '#':
                                                SetInvoiceDescription("");
                                                ProTextFocus();
                                                return;
                                        }
                                    }
                                    // While a control document waits for its source document, a
                                    // code that matches some document's Aciklama10 gets the
                                    // document prefix added. This sends a scanned old number into
                                    // the document-recall branch below.
                                    if (DocumentType == EVRAK_TURLERI.KONTROL && FirstDocumentId == -1)
                                    {
                                        Log("Evrak kontrolü olduğu algılandı evrak sorgulanıyor.");
                                        if (Dao.Count<TBL_EVRAK>(a => a.Aciklama10 != null && a.Aciklama10 == CodeRead) > 0)
                                        {
                                            CodeRead = AppServices.ParametreService.DocumentStartingCharacter + CodeRead;
                                        }
                                        Log("Evrak kontrolü olduğu algılandı evrak sorgulandı.");
                                    }
                                    // Because && binds tighter than ||, the FiyatGor check applies
                                    // only to the document prefix. Table-order and combine
                                    // prefixes are recognised even in price-check mode. The prefix
                                    // match here ignores case.
                                    if (!FiyatGor && CodeRead.ToLower().StartsWith(AppServices.ParametreService.DocumentStartingCharacter.ToLower()) || CodeRead.ToLower().StartsWith(AppServices.ParametreService.TableOrderStartingCharacter.ToLower()) || CodeRead.ToLower().StartsWith(AppServices.ParametreService.DocumentCombineStartingCharacter.ToLower()))
                                    {
                                        try
                                        {
                                            CustomerScreenOn = false;
                                            bool combine = CodeRead.StartsWith(AppServices.ParametreService.DocumentCombineStartingCharacter);
                                            bool tableOrder = CodeRead.StartsWith(AppServices.ParametreService.TableOrderStartingCharacter);
                                            int id = 0;
                                            // By default invoiceNo drops the document prefix. In
                                            // table or combine mode the prefix of that mode is
                                            // dropped instead, so prefixes of different lengths
                                            // are all handled.
                                            string invoiceNo = CodeRead.Substring(AppServices.ParametreService.DocumentStartingCharacter.Length);
                                            if (tableOrder)
                                            {
                                                invoiceNo = CodeRead.Substring(AppServices.ParametreService.TableOrderStartingCharacter.Length);
                                            }
                                            else if (combine)
                                            {
                                                invoiceNo = CodeRead.Substring(AppServices.ParametreService.DocumentCombineStartingCharacter.Length);
                                            }
                                            // A comma-separated list recalls each number in turn
                                            // through Add, using the document or combine prefix.
                                            // CallMultipleDocument stays true meanwhile, which
                                            // stops each recall from clearing the basket and
                                            // refuses control-document recalls. The flag is reset
                                            // and the call returns before the temporary save.
                                            if (invoiceNo.Contains(","))
                                            {
                                                CallMultipleDocument = true;
                                                foreach (string documentNo in invoiceNo.Split(',').ToList())
                                                {
                                                    Add((!combine ? AppServices.ParametreService.DocumentStartingCharacter : AppServices.ParametreService.DocumentCombineStartingCharacter) + documentNo, -1);
                                                }
                                                CallMultipleDocument = false;
                                                return;
                                            }
                                            // For table orders, a number that does not parse is
                                            // taken as a table name and resolved to its Id. If no
                                            // table has that name the result is 0, and the next
                                            // check reports that the table was not found.
                                            if (!int.TryParse(invoiceNo, out id) & tableOrder)
                                            {
                                                id = Dao.Select<TBL_MASA, int>(a => a.Id, a => a.Adi == invoiceNo).FirstOrDefault();
                                            }
                                            if (tableOrder)
                                            {
                                                if (Dao.Query<TBL_MASA>(r => r.Id == id).FirstOrDefault() != null)
                                                {
                                                    // Every movement stored on the table becomes a
                                                    // basket row through Add, with its stored price,
                                                    // discount amount, tax rate and description.
                                                    // TableOrderId then holds the table id, and the
                                                    // update user and date are taken from the first
                                                    // movement. If the table has no movements, a popup
                                                    // reports that.
                                                    List<TBL_MASA_HAREKET> tableMovements = Dao.Query<TBL_MASA_HAREKET>(r => r.MasaId == id).ToList();
                                                    if (tableMovements.Count > 0)
                                                    {
                                                        foreach (var tableMovement in tableMovements)
                                                        {
                                                            string tableStockCode = Dao.Select<TBL_URUN, string>(r => r.StokKod, r => r.Id == tableMovement.UrunId).FirstOrDefault();
                                                            Add(tableStockCode, tableMovement.Miktar, true, tableMovement.Fiyat, tableMovement.Indirim_Tutar, tableMovement.KdvOran, -1, null, -1, -1, -1, -1, -1, tableMovement.Aciklama);
                                                        }
                                                        TableOrderId = new List<int> { id };
                                                        Update_User_Id = tableMovements.Select(a => a.KullaniciId).FirstOrDefault();
                                                        Update_Date = tableMovements.Select(a => a.KayitTarih).FirstOrDefault();
                                                    }
                                                    else
                                                    {
                                                        WelroriaMessage.PopUpMessage("Masa'da işlem tespit edilemedi.");
                                                    }
                                                }
                                                else
                                                {
                                                    WelroriaMessage.PopUpMessage("Masa tespit edilemedi.");
                                                }
                                            }
                                            else
                                            {
                                                bool continueDocument = true;
                                                Expression<Func<TBL_EVRAK, bool>> filter = null;
                                                bool combineDispatch;
                                                // A positive numeric id is looked up by Id.
                                                // Otherwise text that parses as a GUID is looked up
                                                // by Evrak_Guid, and anything else is compared with
                                                // Fatura_No, ignoring case.
                                                if (id > 0)
                                                {
                                                    filter = x => x.Id == id;
                                                }
                                                else
                                                {
                                                    Guid guid = Guid.Empty;
                                                    if (Guid.TryParse(invoiceNo, out guid))
                                                    {
                                                        filter = x => x.Evrak_Guid == guid;
                                                    }
                                                    else
                                                    {
                                                        filter = x => x.Fatura_No.ToLower() == invoiceNo.ToLower();
                                                    }
                                                }
                                                // Unless AltSubelerTumEvraklariGorebilir is set, the
                                                // filter is combined with Dao.AddToSube before the
                                                // lookup, narrowing the documents that can be
                                                // recalled.
                                                if (!AppServices.ParametreService.AltSubelerTumEvraklariGorebilir)
                                                {
                                                    filter = Dao.And<TBL_EVRAK>(filter, Dao.AddToSube<TBL_EVRAK>(null));
                                                }
                                                TBL_EVRAK document = Dao.SingleWithCache<TBL_EVRAK>(filter, x => x.Cari, x => x.Kaynak_Depo, x => x.Hedef_Depo);
                                                // When nothing matched and the old-number lookup is
                                                // not switched off by
                                                // EvrakCagirmadaEskiNumaraKontrolEdilmesin, the text
                                                // is tried once more against Aciklama10.
                                                if (document == null && !AppServices.ParametreService.EvrakCagirmadaEskiNumaraKontrolEdilmesin && invoiceNo != null && invoiceNo.Length > 0)
                                                {
                                                    string idStr = invoiceNo;
                                                    filter = x => x.Aciklama10 != null && x.Aciklama10 == idStr;
                                                    document = Dao.SingleWithCache<TBL_EVRAK>(filter, x => x.Cari, x => x.Kaynak_Depo, x => x.Hedef_Depo);
                                                }
                                                // A document already listed in DocumentId counts as
                                                // a duplicate recall. The user must confirm with OK,
                                                // or the recall is dropped and only ProTextFocus
                                                // runs.
                                                if (document != null && DocumentId != null && DocumentId.Contains(document.Id) && WelroriaMessage.Show(ActiveMainForm, "Mükerrer fiş devam edilsin mi?", "Bilgi") != DialogResult.OK)
                                                {
                                                    continueDocument = false;
                                                }
                                                combineDispatch = false;
                                                // A combine recall merges into the current document
                                                // only when a customer is selected, the document's
                                                // customer has the same tax number, and the types
                                                // pair up: a sales document with a SATIS_IRSALIYE,
                                                // or a purchase document with an ALIS_IRSALIYE.
                                                // Otherwise combineDispatch stays false and the
                                                // document loads in full.
                                                if (document != null & combine)
                                                {
                                                    combineDispatch = GetCustomerId > 0 && document.Cari_Id.HasValue && GetCustomerTaxNumber == document.Cari.VergiNumarasi
                                                        && (GetDocumentType == EVRAK_TURLERI.SATIS && document.Evrak_Tipi == (int)EVRAK_TURLERI.SATIS_IRSALIYE || GetDocumentType == EVRAK_TURLERI.ALIS && document.Evrak_Tipi == (int)EVRAK_TURLERI.ALIS_IRSALIYE);
                                                }
                                                if (continueDocument)
                                                {
                                                    if (document != null)
                                                    {
                                                        if (document.Evrak_Tipi == (int)EVRAK_TURLERI.SIPARIS)
                                                        {
                                                            CustomerScreenOn = true;
                                                        }
                                                        // Loading needs line-update permission, unless a
                                                        // control document is in progress. Documents with
                                                        // Yazdir equal to 1, and SATIS_IRSALIYE or
                                                        // ALIS_IRSALIYE documents that already carry a
                                                        // Fatura_UUID, are refused with a popup.
                                                        if (PermissionService.IslemSatırYonetim.Value.Guncelle || GetDocumentType == EVRAK_TURLERI.KONTROL)
                                                        {
                                                            if (document.Yazdir != 1)
                                                            {
                                                                bool invoicedDispatch = false;
                                                                if ((document.Evrak_Tipi == (int)EVRAK_TURLERI.SATIS_IRSALIYE || document.Evrak_Tipi == (int)EVRAK_TURLERI.ALIS_IRSALIYE) && document.Fatura_UUID.HasValue)
                                                                {
                                                                    invoicedDispatch = true;
                                                                }
                                                                if (!invoicedDispatch)
                                                                {
                                                                    // The basket is cleared first only for a plain
                                                                    // single recall. Combine recalls, merged recalls,
                                                                    // list recalls, and recalls made while
                                                                    // EvrakCagrildigindaOncekiEvrakinUzerineTopla is set
                                                                    // all keep the rows already in the basket.
                                                                    if (!combineDispatch && !combine && !CallMultipleDocument && !AppServices.ParametreService.EvrakCagrildigindaOncekiEvrakinUzerineTopla)
                                                                    {
                                                                        ClearAll(false, true, GetDocumentType != EVRAK_TURLERI.KONTROL, false, null);
                                                                    }
                                                                    Wait.Show();
                                                                    // Header fields such as date, descriptions, shipping
                                                                    // date, delivery customer and invoice number are
                                                                    // copied only when not merging, so a merged recall
                                                                    // keeps the current document's header. The form
                                                                    // stays disabled until the recall ends.
                                                                    if (!combineDispatch)
                                                                    {
                                                                        DocumentDate = document.Evrak_Tarih;
                                                                        DocumentDescription = document.Aciklama;
                                                                        DocumentDescription2 = document.Aciklama1;
                                                                        DocumentDescription3 = document.Aciklama2;
                                                                        DocumentDescription4 = document.Aciklama3;
                                                                        DocumentDescription5 = document.Aciklama4;
                                                                        DocumentDescription6 = document.Aciklama5;
                                                                        DocumentDescription7 = document.Aciklama6;
                                                                        DocumentDescription8 = document.Aciklama7;
                                                                        DocumentDescription9 = document.Aciklama8;
                                                                        ShippingDate = document.Sevk_Tarih;
                                                                        Teslim_Cari_Id = document.Teslimat_Cari_Id;
                                                                        DocumentInvoiceNumber = document.Fatura_No;
                                                                        ActiveMainForm.Enabled = false;
                                                                        Wait.Message = "Ekran temizleniyor...";
                                                                    }
                                                                    if (DocumentId == null)
                                                                    {
                                                                        DocumentId = new List<int>();
                                                                    }
                                                                    // A merged recall remembers the source document's
                                                                    // GUID in Irsaliye_UUID, creating the list on first
                                                                    // use.
                                                                    if (combineDispatch)
                                                                    {
                                                                        if (Irsaliye_UUID == null)
                                                                        {
                                                                            Irsaliye_UUID = new List<Guid>();
                                                                        }
                                                                        Irsaliye_UUID.Add(document.Evrak_Guid);
                                                                    }
                                                                    // A control document accepts one source document
                                                                    // that has not been checked yet (no Kontrol_Tarih)
                                                                    // and whose type passes EVRAK.CheckDocumentTypes.
                                                                    // The source's customer, with its price type, or its
                                                                    // source and target stores is then selected. No
                                                                    // movements are loaded in this mode.
                                                                    if (DocumentType == EVRAK_TURLERI.KONTROL)
                                                                    {
                                                                        if (!CallMultipleDocument)
                                                                        {
                                                                            if (!document.Kontrol_Tarih.HasValue)
                                                                            {
                                                                                if (EVRAK.CheckDocumentTypes((EVRAK_TURLERI)document.Evrak_Tipi, document.Iade))
                                                                                {
                                                                                    DocumentId.Add(document.Id);
                                                                                    if (document.Kaynak_Depo == null)
                                                                                    {
                                                                                        if (document.Cari != null)
                                                                                        {
                                                                                            document.Cari.FiyatTipi = Dao.Query<TBL_CARI_FIYATTIPI>(x => x.Id == document.Cari.FiyatTipi_Id).FirstOrDefault();
                                                                                            SelectedCustomer = document.Cari;
                                                                                            CustomerChanged.Invoke();
                                                                                            Update(false);
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        SelectStore(document.Kaynak_Depo.DepoAd, document.Hedef_Depo.DepoAd);
                                                                                    }
                                                                                    WelroriaMessage.PopUpMessage("Evrak doğrulandı. Kontrol işlemine başlayabilirsiniz.");
                                                                                }
                                                                                else
                                                                                {
                                                                                    WelroriaMessage.Show(ActiveMainForm, "Bu evrakın doğrulaması yapılamaz.");
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_KontrolYapilmis);
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_DocumentControlCallMultipleDocument);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (combine)
                                                                        {
                                                                            // In combine mode DocumentId becomes a lone -1 on
                                                                            // the first combine recall, and later combine
                                                                            // recalls append further -1 entries. Real ids are
                                                                            // not recorded, so the duplicate check above does
                                                                            // not trigger for combined documents.
                                                                            if (DocumentId.Count == 0 || DocumentId[0] != -1)
                                                                            {
                                                                                DocumentId.Clear();
                                                                            }
                                                                            DocumentId.Add(-1);
                                                                        }
                                                                        else
                                                                        {
                                                                            DocumentId.Add(document.Id);
                                                                        }
                                                                        Wait.Message = "Cari seçiliyor...";
                                                                        // The document's customer is selected by code only
                                                                        // for non-transfer documents (no source store) that
                                                                        // are not being merged.
                                                                        if (document.Kaynak_Depo == null && document.Cari != null && !combineDispatch)
                                                                        {
                                                                            SelectCustomer(document.Cari.CariKod);
                                                                        }
                                                                        Wait.Message = "Evrak türü ayarlanıyor...";
                                                                        bool documentTypeApplied = true;
                                                                        // If the document's type is listed in
                                                                        // EvrakCagrildigindaKullaniciVarsayilanEvrakTuruDonusturEvrakTurleri,
                                                                        // the user's default document type is applied and
                                                                        // the date is reset to now. Otherwise the document's
                                                                        // own type is applied, with 0 for a return and -1
                                                                        // otherwise. If either fails, a permission message
                                                                        // appears and no movements are loaded.
                                                                        if (!combineDispatch)
                                                                        {
                                                                            if (EvrakCagrildigindaVarsayilanEvrakTuruGecis(AppServices.ParametreService.EvrakCagrildigindaKullaniciVarsayilanEvrakTuruDonusturEvrakTurleri, (EVRAK_TURLERI)document.Evrak_Tipi))
                                                                            {
                                                                                if (!ApplyDocumentType(Operation.Document.GetDocument(Operation.Document.DocumentNames[AppServices.CurrentLoggedInUser.VarsayilanEvrak]), 2))
                                                                                {
                                                                                    WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_ReturnDocumentPermission, Resources.PopupBilgi);
                                                                                    documentTypeApplied = false;
                                                                                }
                                                                                else
                                                                                {
                                                                                    DocumentDate = DateTime.Now;
                                                                                }
                                                                            }
                                                                            else if (!ApplyDocumentType((EVRAK_TURLERI)document.Evrak_Tipi, document.Iade ? 0 : -1))
                                                                            {
                                                                                WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_ReturnDocumentPermission, Resources.PopupBilgi);
                                                                                documentTypeApplied = false;
                                                                            }
                                                                        }
                                                                        if (documentTypeApplied)
                                                                        {
                                                                            if (document.Kaynak_Depo != null)
                                                                            {
                                                                                SelectStore(document.Kaynak_Depo.DepoAd, document.Hedef_Depo.DepoAd);
                                                                            }
                                                                            // Movements are read with their product, serials,
                                                                            // summary and taxes, highest Id first. Rows are
                                                                            // normally inserted at index 0, so this order leaves
                                                                            // the lowest Id at the top. LoadingDocument stays
                                                                            // true for the loop so the nested Add2 calls skip
                                                                            // interactive checks.
                                                                            List<TBL_URUN_HAREKET> movements = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == document.Id, x => x.Urun, x => x.Seri_Hareket, x => x.Urun_Hareket_Ozet, x => x.Urun_Vergiler).OrderByDescending(a => a.Id).ToList();
                                                                            int movementIndex = 0;
                                                                            LoadingDocument = true;
                                                                            foreach (var movement in movements)
                                                                            {
                                                                                movementIndex++;
                                                                                Wait.Message = string.Format("{0}/{1}", movementIndex, movements.Count);
                                                                                // Serial numbers for the movement are mapped from
                                                                                // serial ids to SeriNo through the product's serial
                                                                                // list. This reuses the ProductSerials parameter,
                                                                                // which is passed to the nested Add2 call.
                                                                                if (movement.Seri_Hareket.Count > 0)
                                                                                {
                                                                                    var productSerialsDb = Dao.Query<TBL_URUN_SERI>(x => x.Urun_Id == movement.Urun_Id).ToList();
                                                                                    ProductSerials = new List<string>();
                                                                                    movement.Seri_Hareket.ForEach(s => ProductSerials.Add(productSerialsDb.Where(x => x.Id == s.Seri_Id).Select(x => x.SeriNo).FirstOrDefault()));
                                                                                }
                                                                                else
                                                                                {
                                                                                    ProductSerials = null;
                                                                                }
                                                                                // Discount amounts are converted when the stored
                                                                                // movement and the current document disagree on
                                                                                // whether discounts include tax. Example: 10 at
                                                                                // Kdv_Oran 18 becomes 11.8 one way, and 11.8 becomes
                                                                                // 10 the other way.
                                                                                if (IskontoKDVDahil && !movement.IskontoKDVDahil)
                                                                                {
                                                                                    movement.Iskonto_Tutar *= 1 + movement.Kdv_Oran / 100.0;
                                                                                }
                                                                                else if (!IskontoKDVDahil && movement.IskontoKDVDahil)
                                                                                {
                                                                                    movement.Iskonto_Tutar /= 1 + movement.Kdv_Oran / 100.0;
                                                                                }
                                                                                // The quantity is Ana_Miktar when
                                                                                // MiktarAnaMiktarBagimsizAktif is set and
                                                                                // Evrak_Miktar otherwise. Count documents (SAYIM)
                                                                                // always use Evrak_Miktar.
                                                                                double movementQuantity = AppServices.ParametreService.MiktarAnaMiktarBagimsizAktif ? movement.Ana_Miktar : movement.Evrak_Miktar;
                                                                                if (document.Evrak_Tipi == (int)EVRAK_TURLERI.SAYIM)
                                                                                {
                                                                                    movementQuantity = movement.Evrak_Miktar;
                                                                                }
                                                                                // When the movement's document unit differs from its
                                                                                // base unit, Payda is the ratio between them: 24
                                                                                // base units in 2 document units gives 12. In
                                                                                // independent-quantity mode it is set to null, so
                                                                                // the nested call looks the ratio up itself.
                                                                                if (document.Evrak_Tipi != (int)EVRAK_TURLERI.SAYIM && movement.Ana_Birim_Id != movement.Evrak_Birim_Id)
                                                                                {
                                                                                    if (!AppServices.ParametreService.MiktarAnaMiktarBagimsizAktif)
                                                                                    {
                                                                                        Payda = movement.Ana_Miktar / movement.Evrak_Miktar;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        Payda = null;
                                                                                    }
                                                                                }
                                                                                // A returned document merged into the current one
                                                                                // enters with negated quantities.
                                                                                if (combineDispatch && document.Iade)
                                                                                {
                                                                                    movementQuantity *= -1;
                                                                                }
                                                                                // Purchase-type documents use the stored cost, with
                                                                                // tax applied by GetProductTaxApply when prices
                                                                                // include tax. Other documents use the stored
                                                                                // tax-included or tax-exclusive sale price,
                                                                                // following FiyatlarKdvDahil. The lot comes from the
                                                                                // first movement summary, or -1 when there is none.
                                                                                double movementPrice = EVRAK.DocumentTypePurchase((EVRAK_TURLERI)document.Evrak_Tipi, GetReturnType)
                                                                                    ? (AppServices.ParametreService.FiyatlarKdvDahil ? URUNLER.GetProductTaxApply(movement.Orj_Maliyet, movement.Kdv_Oran) : movement.Orj_Maliyet)
                                                                                    : (AppServices.ParametreService.FiyatlarKdvDahil ? movement.Orj_Fiyat_VergiDahil : movement.Orj_Fiyat);
                                                                                int movementLotId = movement.Urun_Hareket_Ozet.Count <= 0 ? -1 : (movement.Urun_Hareket_Ozet[0].LotParti_Id ?? -1);
                                                                                // Each movement is fed back through Add2 with
                                                                                // tempSave false and the row description "|". Merged
                                                                                // documents pass tax rate -1, so the current card
                                                                                // rate applies. Store, salesperson, cost centre,
                                                                                // size and unit come from the movement.
                                                                                Add2(movement.Urun.StokKod, movementQuantity, false, movementPrice, movement.Iskonto_Tutar, combine ? -1 : movement.Kdv_Oran, movementLotId, ProductSerials, movement.Depo_Id, movement.Plasiyer_Id ?? -1, movement.SorumlulukMerkezi_Id ?? -1, -1, movement.Beden_Id.HasValue ? movement.Beden_Id.Value : -1, "|", movement.Evrak_Birim_Id, Payda);
                                                                                // The row Add2 just produced is at the end when the
                                                                                // document type is listed in
                                                                                // SiraNumarasiAZEvrakTurleri, because rows are
                                                                                // appended there, and at index 0 otherwise. It is
                                                                                // only adjusted when its stock code matches the
                                                                                // movement.
                                                                                int rowIndex = AppServices.ParametreService.SiraNumarasiAZEvrakTurleri.Split(',').Where(a => a == ((int)GetDocumentType).ToString()).Count() > 0 ? Urunler.Count - 1 : 0;
                                                                                if (Urunler.Count > 0 && Urunler[rowIndex].StokKod == movement.Urun.StokKod)
                                                                                {
                                                                                    // The stored row description replaces the "|" passed
                                                                                    // in, or becomes null when the stored one is empty.
                                                                                    Urunler[rowIndex].SatirAciklama = movement.Satir_Aciklama != null && movement.Satir_Aciklama.Length > 0 ? movement.Satir_Aciklama : null;
                                                                                    if (AppServices.ParametreService.MiktarAnaMiktarBagimsizAktif)
                                                                                    {
                                                                                        Urunler[rowIndex].EvrakBirimMiktar = movement.Evrak_Miktar;
                                                                                    }
                                                                                    // Withholding code and rates are copied from the
                                                                                    // first tax detail, but only when its Tevkifat_Oran
                                                                                    // is positive.
                                                                                    if (movement.Urun_Vergiler != null && movement.Urun_Vergiler.Count > 0)
                                                                                    {
                                                                                        var taxDetail = movement.Urun_Vergiler.FirstOrDefault();
                                                                                        if (taxDetail != null && taxDetail.Tevkifat_Oran > 0)
                                                                                        {
                                                                                            Urunler[rowIndex].TevkifatKodu = taxDetail.Tevkifat_Kodu;
                                                                                            Urunler[rowIndex].TevkifatOran2 = taxDetail.Tevkifat_Oran2;
                                                                                            Urunler[rowIndex].TevkifatOran = taxDetail.Tevkifat_Oran;
                                                                                        }
                                                                                    }
                                                                                    if (movement.Barkod != null && movement.Barkod.Length > 0)
                                                                                    {
                                                                                        Urunler[rowIndex]._barkod = movement.Barkod;
                                                                                    }
                                                                                    // A stored discount rate that is not empty and
                                                                                    // differs from the first row's IndirimOranS is
                                                                                    // applied to the row. A stored rate of "0" together
                                                                                    // with a positive amount restores the discount
                                                                                    // amount instead.
                                                                                    if (movement.Iskonto_Oran != "" && movement.Iskonto_Oran != null && movement.Iskonto_Oran != Urunler[0].IndirimOranS)
                                                                                    {
                                                                                        if ((movement.Iskonto_Oran == "" || movement.Iskonto_Oran == "0") && movement.Iskonto_Tutar > 0)
                                                                                        {
                                                                                            Urunler[rowIndex].Indirim = movement.Iskonto_Tutar;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            Urunler[rowIndex].IndirimOranS = movement.Iskonto_Oran;
                                                                                        }
                                                                                    }
                                                                                    // The row currency's rate is set to the stored rate,
                                                                                    // except when merging, where the current rate is
                                                                                    // kept.
                                                                                    var rowCurrency = Urunler[rowIndex].Doviz;
                                                                                    if (rowCurrency != null && !combine)
                                                                                    {
                                                                                        rowCurrency.Para_Birimi_Kur = movement.Kur;
                                                                                        Urunler[rowIndex].Doviz = rowCurrency;
                                                                                    }
                                                                                    if (movement.KDV_Muafiyet_Kodu != null && movement.KDV_Muafiyet_Kodu.Length > 0)
                                                                                    {
                                                                                        Urunler[rowIndex].IstisnaKodu = movement.KDV_Muafiyet_Kodu;
                                                                                    }
                                                                                }
                                                                                // A row whose BirimFiyat came out NaN takes the
                                                                                // stored tax-included price.
                                                                                if (Urunler.Count > 0 && double.IsNaN(Urunler[rowIndex].BirimFiyat))
                                                                                {
                                                                                    Urunler[rowIndex].BirimFiyat = movement.Orj_Fiyat_VergiDahil;
                                                                                }
                                                                            }
                                                                            // After the loop, the document's first discount is
                                                                            // applied and its original rate is written into the
                                                                            // document currency (except for count documents) and
                                                                            // into the selected customer's currency.
                                                                            LoadingDocument = false;
                                                                            totalDiscount = document.Iskonto1;
                                                                            if (document.Evrak_Tipi != (int)EVRAK_TURLERI.SAYIM && DocumentCurrency != null)
                                                                            {
                                                                                DocumentCurrency.Para_Birimi_Kur = document.Evrak_Orj_Kur;
                                                                            }
                                                                            if (SelectedCustomer != null)
                                                                            {
                                                                                SelectedCustomer.Para_Birimi.Kur = document.Evrak_Orj_Kur;
                                                                            }
                                                                            // Documents whose Fatura_UUID points at this
                                                                            // document's GUID are collected into Irsaliye_UUID,
                                                                            // so a recalled invoice keeps its link to those
                                                                            // documents.
                                                                            List<Guid?> dispatchIds = Dao.Select<TBL_EVRAK, Guid?>(a => a.Evrak_Guid, a => a.Fatura_UUID != null && a.Fatura_UUID == document.Evrak_Guid).ToList();
                                                                            if (dispatchIds != null && dispatchIds.Count > 0)
                                                                            {
                                                                                Irsaliye_UUID = dispatchIds.Select(a => a.Value).ToList();
                                                                            }
                                                                            // When EvrakCagrilirkenUrunSiralamaTersGetirilsin is
                                                                            // set, the list is reordered by ascending Sira,
                                                                            // replacing the insert order produced by the loop.
                                                                            if (AppServices.ParametreService.EvrakCagrilirkenUrunSiralamaTersGetirilsin)
                                                                            {
                                                                                Urunler = Urunler.OrderBy(a => a.Sira).ToList();
                                                                            }
                                                                        }
                                                                    }
                                                                    Update();
                                                                    ActiveMainForm.Enabled = true;
                                                                    Wait.Close();
                                                                }
                                                                else
                                                                {
                                                                    WelroriaMessage.PopUpMessage("Faturalaştırılmış irsaliye çağrılamaz.");
                                                                }
                                                            }
                                                            else
                                                            {
                                                                WelroriaMessage.PopUpMessage("Yazarkasa'dan yazdırılmış evrak düzenlenemez.");
                                                            }
                                                        }
                                                        else
                                                        {
                                                            WelroriaMessage.PopUpMessage(Resources.ErrorMessage_PermissionNotFound);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        WelroriaMessage.PopUpMessage("İşlem tespit edilemedi.");
                                                    }
                                                }
                                                else
                                                {
                                                    ProTextFocus();
                                                }
                                            }
                                            // Reached after every recall outcome except a list
                                            // recall, which returns earlier. The customer screen
                                            // is switched back on and refreshed.
                                            CustomerScreenOn = true;
                                            SendCustomerScreen();
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failure is logged with the "operation failed"
                                            // message. The customer screen, the main form and the
                                            // wait window are restored, because the recall
                                            // disabled them and the normal path would have
                                            // re-enabled them.
                                            Logger.WriteLog(ex, "Add", Resources.Message_IslemBasarisiz, true);
                                            CustomerScreenOn = true;
                                            ActiveMainForm.Enabled = true;
                                            Wait.Close();
                                        }
                                        break;
                                    }
                                    Log("!Evrak çağırma kodu olmadığını algılandı. Devam ediliyor");
                                    // A user without a default document type and with add
                                    // permission is asked to pick a type while the document is
                                    // still undefined (TANIMSIZ). If it is still undefined
                                    // afterwards, or the user lacks add permission, the call ends
                                    // with no row added.
                                    if (AppServices.CurrentLoggedInUser.VarsayilanEvrak == -1 && PermissionService.IslemSatırYonetim.Value.Ekle && DocumentType == EVRAK_TURLERI.TANIMSIZ)
                                    {
                                        TransactionTypeSelected();
                                    }
                                    Log("!Evrak yetkisi kontrol ediliyor.");
                                    if (AppServices.CurrentLoggedInUser.VarsayilanEvrak == -1 && !PermissionService.IslemSatırYonetim.Value.Ekle)
                                    {
                                        WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_PermissionNotFound);
                                        return;
                                    }
                                    if (DocumentType == EVRAK_TURLERI.TANIMSIZ)
                                    {
                                        return;
                                    }
                                    // A control document with no source document selected cannot
                                    // take products; only a warning appears.
                                    if (DocumentType == EVRAK_TURLERI.KONTROL && FirstDocumentId == -1)
                                    {
                                        Log("Kontrol evrakı olduğu tespit edildi. Evrak seçilmediği uyarısı veriliyor");
                                        WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_CheckingDocumentNotSelected);
                                    }
                                    else
                                    {
                                        // A customer is required when none is selected, no
                                        // document is loading, price-check mode is off,
                                        // CariZorunlu and RetailCurrentAccountClosed are set, and
                                        // the type accepts customers.
                                        // RetailCurrentAccountClosedDocumentTypes lists exempt
                                        // types; if it is empty, no type is exempt. break still
                                        // runs the temporary save.
                                        if (SelectedCustomer == null && !LoadingDocument && !FiyatGor && CariZorunlu && AppServices.ParametreService.RetailCurrentAccountClosed && EVRAK.CustomerValidDocumentType(DocumentType))
                                        {
                                            if (AppServices.ParametreService.RetailCurrentAccountClosedDocumentTypes.Length == 0 || AppServices.ParametreService.RetailCurrentAccountClosedDocumentTypes.Split(',').Where(a => a == ((int)DocumentType).ToString()).FirstOrDefault() == null)
                                            {
                                                WelroriaMessage.Show(ActiveMainForm, "Cari seçmeniz gerekiyor.");
                                                break;
                                            }
                                        }
                                        Log("Müşteri ekranı ayarları yapılıyor");
                                        string productCode = CodeRead;
                                        Log("Ürün servisinden istenen veriler oluşturuluyor.");
                                        // The product query asks only for the grid's visible
                                        // columns; if there are none, null is passed. The unit
                                        // column is always requested, Alan3 and Alan4 are added
                                        // when order API modules are loaded, and the group column
                                        // is added when a tax POS service exists.
                                        List<string> columns = new List<string>();
                                        if (Controller.GridView != null && Controller.GridView is DataGridView)
                                        {
                                            Log("Tablo açık kolonlar tespit ediliyor");
                                            columns = GridViewTemplate.ViewColumnNames((DataGridView)Controller.GridView);
                                        }
                                        if (columns.Count == 0)
                                        {
                                            columns = null;
                                        }
                                        if (columns != null && !columns.Contains(Resources.Sepet_Birim))
                                        {
                                            columns.Add(Resources.Sepet_Birim);
                                        }
                                        if (columns != null && AddonService.GeneralProductOrderAPIModule.Count > 0)
                                        {
                                            Log("Ürün sipariş API aktif olduğundan Alan3,Alan4 alanları da istenmesi için eklendi.");
                                            columns.Add(Resources.Sepet_Urun_Alan4);
                                            columns.Add(Resources.Sepet_Urun_Alan3);
                                        }
                                        Log("Stok gösterilecek mi kontrol ediliyor");
                                        // Whether stock is shown is noted from the column list,
                                        // and the stock column is then removed so the query does
                                        // not fetch stock figures. The row only gets the
                                        // StokGoster flag.
                                        bool showStock = columns != null && columns.IndexOf(Resources.Sepet_Stok) != -1;
                                        Log("Stok verisi istenmemesi için iptal ediliyor");
                                        if (columns != null)
                                        {
                                            columns.RemoveAll(a => a == Resources.Sepet_Stok);
                                        }
                                        if (columns != null && !columns.Contains(Resources.Sepet_Urun_Grup) && AddonService.TaxPOSService != null)
                                        {
                                            Log("Yazarkasa açık Grup kolonu kapalı olduğundan Grup kolonu istenmesi için ekleniyor");
                                            columns.Add(Resources.Sepet_Urun_Grup);
                                        }
                                        Log("Ürün isteniyor");
                                        var productResult = Data.Dapper.URUNLER.Getir(productCode, "", columns);
                                        Log("Ürün bilgisi geldi.");
                                        // Only a lookup that returns exactly one product is added.
                                        // Several matches put the code back into the text box, an
                                        // error message is shown, and no match falls through to
                                        // the customer, import and new-product paths below.
                                        if (productResult.Successful && productResult.Products.Count == 1)
                                        {
                                            Log("Ürün bilgisi başarılı tek ürün olduğu tespit edildi.");
                                            QProductView urun = productResult.Products.FirstOrDefault();
                                            if (urun.Aktif)
                                            {
                                                Log("Ürün bilgisi başarılı ve aktif olduğu tespit edildi.");
                                                // Birim_Id defaults to -1, so this runs when a unit
                                                // id was passed, for example from a recalled
                                                // movement. A null Payda also passes the second
                                                // test, because a null never equals -1. The unit
                                                // record then replaces UnitInfo, including its
                                                // price-ask and quantity-ask flags.
                                                if (Birim_Id != -1 && Payda != -1)
                                                {
                                                    Log("Birim ve Payda olmadığı tespit edildi birim tablosundan bakılıyor.");
                                                    TBL_URUN_BIRIM unitRecord = Dao.Query<TBL_URUN_BIRIM>(a => a.Id == Birim_Id).FirstOrDefault();
                                                    if (unitRecord != null)
                                                    {
                                                        Log("Birim detayına istendi geldi.");
                                                        productResult.UnitInfo = new QProductUnitInfo { UnitId = unitRecord.Id, UnitName = unitRecord.BirimAdi, PriceQuestions = unitRecord.Fiyat_Sor.GetValueOrDefault(), QuantityQuestions = unitRecord.MiktarSor };
                                                    }
                                                }
                                                // A product read by serial number is refused if that
                                                // serial is already on any basket row. When
                                                // SeriNumarasiHareketKontrolu is set, the serial is
                                                // also checked against the selected or user store,
                                                // and as an outgoing movement unless this is a
                                                // purchase. Failures throw with Resources.Info as
                                                // the inner message, so the outer catch shows them
                                                // instead of logging.
                                                if (Translate.NullToString(urun.SeriNumarasi).Length > 0)
                                                {
                                                    Log("Ürün bilgisinde seri numarası olduğu tespit edilmiştir.");
                                                    if (Urunler.Where(a => a.ProductSerials != null && a.ProductSerials.Contains(urun.SeriNumarasi)).Count() > 0)
                                                    {
                                                        throw new Exception(Resources.ErrorMessage_SeriNumarasiListedeVar, new Exception(Resources.Info));
                                                    }
                                                    if (AppServices.ParametreService.SeriNumarasiHareketKontrolu)
                                                    {
                                                        var serialControl = URUN_SERILER.ControlSerial(new QControlSerialQuery
                                                        {
                                                            ProductCode = urun.StokKod,
                                                            SerialNumber = urun.SeriNumarasi,
                                                            StoreId = SelectedStore != null && SelectedStore.Length > 0 ? DEPOLAR.ReadId(SelectedStore) : AppServices.CurrentLoggedInUser.Depo_Id,
                                                            Cikis = !EVRAK.DocumentTypePurchase(GetDocumentType, GetReturnType)
                                                        });
                                                        if (!serialControl.Successful)
                                                        {
                                                            throw new Exception(serialControl.ErrorMessage, new Exception(Resources.Info));
                                                        }
                                                    }
                                                    // The serial is added to the ProductSerials passed
                                                    // in, or starts a new list, and the row created
                                                    // below picks it up.
                                                    if (ProductSerials == null)
                                                    {
                                                        ProductSerials = new List<string> { urun.SeriNumarasi };
                                                    }
                                                    else
                                                    {
                                                        ProductSerials.Add(urun.SeriNumarasi);
                                                    }
                                                }
                                                // A product read by lot number takes that lot's id,
                                                // replacing any LotId that was passed in.
                                                if (Translate.NullToString(urun.LotNumarasi).Length > 0)
                                                {
                                                    Log("Ürün bilgisinde lot/parti numarası olduğu tespit edilmiştir.");
                                                    LotId = URUNLER.GetLotId(urun.LotNumarasi, urun.StokKod);
                                                    Log("Ürün bilgisinde lot/parti numarası bilgisi alındı.");
                                                }
                                                Log("Ürün kart türü isteniyor");
                                                QProductCardType cardType = URUNLER.ProductCardType.Where(a => a.TurAdi == urun.KartTipi).FirstOrDefault();
                                                Log("Ürün kart türü geldi");
                                                string documentTypeStr = ((int)GetDocumentType).ToString();
                                                // A package product (Urun_KartTuru_Paket) is not
                                                // added itself. Each recipe line is added through
                                                // Add with its quantity multiplied by amount (or 1),
                                                // its cost as the price, and its tax rate and size.
                                                // Example: a recipe line of 2 with amount 3 adds 6.
                                                // When a document is loading, the package is added
                                                // as a normal product.
                                                if (urun.KartTipi == Resources.Urun_KartTuru_Paket && !LoadingDocument)
                                                {
                                                    Log("Ürün kart türü PAKET olduğu tespit edilmiştir.");
                                                    List<TBL_URUN_RECETE> recipes = Dao.Query<TBL_URUN_RECETE>(x => x.Ana_Urun_Id == urun.Id).ToList();
                                                    Log("PAKET ürün reçeteleri geldi. Sayı : " + recipes.Count.ToString());
                                                    if (recipes.Count > 0)
                                                    {
                                                        foreach (TBL_URUN_RECETE recipe in recipes)
                                                        {
                                                            string recipeCode = URUNLER.GetProductCode(recipe.Ara_Urun_Id);
                                                            Add(recipeCode, recipe.Miktar * (amount ?? 1), true, recipe.Maliyet, -1, (int)recipe.KDVOran, -1, null, -1, -1, -1, -1, recipe.Beden_Id ?? -1);
                                                        }
                                                        Log("PAKET ürün içeriği sepet eklendi.");
                                                    }
                                                    else
                                                    {
                                                        WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_PackageProductRowsExiting);
                                                    }
                                                }
                                                else
                                                {
                                                    // A card type that lists DestekleyenEvrakTipleri
                                                    // accepts only those document types; an empty list
                                                    // allows every type. An unsupported type shows a
                                                    // message naming the document and returns before the
                                                    // temporary save.
                                                    if (cardType.DestekleyenEvrakTipleri.Length > 0 && cardType.DestekleyenEvrakTipleri.Split(',').Where(a => a == documentTypeStr).FirstOrDefault() == null)
                                                    {
                                                        WelroriaMessage.Show(ActiveMainForm, string.Format(Resources.ErrorMessage_DesteklenmeyenEvrakTuruUrun, Operation.Document.GetDocumentName(GetDocumentType, false)));
                                                        return;
                                                    }
                                                    // The quantity is asked for when QuantityAsk is on
                                                    // outside price-check mode, when the document type
                                                    // is listed in MiktarSorSurekliAktifEvraKTurleri, or
                                                    // when the unit asks for it. With a scale box
                                                    // present and no amount passed, the product code is
                                                    // parked in the box's Tag and its price in
                                                    // AccessibleDescription, and the box is focused.
                                                    // break then ends here with no row added; the box's
                                                    // entry supplies the quantity later.
                                                    if (QuantityAsk && !FiyatGor || AppServices.ParametreService.MiktarSorSurekliAktifEvraKTurleri.Split(',').Where(a => a == ((int)GetDocumentType).ToString()).Count() > 0 || (productResult.UnitInfo != null && productResult.UnitInfo.QuantityQuestions))
                                                    {
                                                        if ((Controller.ScaleBox != null || Controller.ScaleBoxControl != null) && !amount.HasValue)
                                                        {
                                                            Log("Miktar girilmesi için gerekli alanlara yönlendirildi.");
                                                            Controller.ScaleBox.Tag = productCode;
                                                            if (Controller.ScaleBoxControl != null)
                                                            {
                                                                Controller.ScaleBoxControl.Price = urun.Satis_Fiyat;
                                                            }
                                                            Controller.ScaleBox.AccessibleDescription = urun.Satis_Fiyat.ToString();
                                                            Controller.ScaleBox.Enabled = true;
                                                            if (Controller.ScaleBox is MetroTextBox)
                                                            {
                                                                ((MetroTextBox)Controller.ScaleBox).SelectAll();
                                                            }
                                                            else if (Controller.ScaleBoxControl != null)
                                                            {
                                                                Controller.ScaleBoxControl.Focus();
                                                            }
                                                            else
                                                            {
                                                                Controller.ScaleBox.Focus();
                                                            }
                                                            ScaleBox_TextChanged(Controller.ScaleBox, null);
                                                            LastProductName = LastProductNameCreate(urun.UrunAdi, urun.Satis_Fiyat_Kdvli);
                                                            if (ProductChanged != null)
                                                            {
                                                                ProductChanged(null, null);
                                                            }
                                                            break;
                                                        }
                                                    }
                                                    // A unit flagged to ask for price, when no price was
                                                    // passed, moves focus to the price box. The box's
                                                    // Tag carries the amount (-1 when none) and the
                                                    // code, and nothing is added until a price is
                                                    // entered. Control documents never ask.
                                                    if (productResult.UnitInfo != null && productResult.UnitInfo.PriceQuestions && Controller.PriceBox != null && Price == -1 && GetDocumentType != EVRAK_TURLERI.KONTROL)
                                                    {
                                                        Controller.PriceBox.Tag = new QPriceBoxProductInfo { Amount = amount ?? -1, ProductCode = telefonEkran, Price = 0 };
                                                        Controller.PriceBox.Focus();
                                                        return;
                                                    }
                                                    // Price-check mode empties the basket before each
                                                    // lookup, so only the product just read is shown.
                                                    if (FiyatGor)
                                                    {
                                                        Log("Sepet temizlendi.");
                                                        Urunler = new List<BasketView>();
                                                    }
                                                    Log("Ürün satır oluşturuluyor");
                                                    BasketView newRow = new BasketView();
                                                    newRow.ProductId = urun.Id;
                                                    newRow._stokKod = urun.StokKod;
                                                    if (productResult.UnitInfo != null && productResult.UnitInfo.Beden_Id.HasValue)
                                                    {
                                                        Beden_Id = productResult.UnitInfo.Beden_Id.Value;
                                                    }
                                                    Log("Ürün beden seçimine yönlendiriliyor.");
                                                    // A size from UnitInfo overrides Beden_Id. When
                                                    // SetProductSize returns false, no row is added and
                                                    // the call returns.
                                                    if (!newRow.SetProductSize(urun.Beden, Beden_Id))
                                                    {
                                                        return;
                                                    }
                                                    Log("Kod ile gruplandırılacak evrak türü kontrolü yapılıyor.");
                                                    // For document types listed in
                                                    // KodIleGruplandirilacakEvrakTurleri the barcode is
                                                    // blanked on the product and on the new row, so
                                                    // scans of different barcodes for one stock code
                                                    // merge into a single row.
                                                    bool groupByCode = AppServices.ParametreService.KodIleGruplandirilacakEvrakTurleri.Split(',').Where(a => a == ((int)GetDocumentType).ToString()).Count() > 0;
                                                    if (groupByCode)
                                                    {
                                                        urun.Barkod = "";
                                                        Log("Kod ile gruplandırılacak Barkod boşaltılıyor.");
                                                    }
                                                    Log("Satır sorgusu oluşturuluyor");
                                                    // A scan merges into a row with the same stock code
                                                    // and barcode whose MiktarGetir is 0. For output
                                                    // documents with a positive maximum row quantity,
                                                    // only rows still below that maximum qualify, so a
                                                    // full row makes the next unit start a new row.
                                                    Func<BasketView, bool> rowFilter = a => a.StokKod == newRow.StokKod && a.Barkod == urun.Barkod && a.MiktarGetir == 0;
                                                    Log("Satır sorgusu oluşturuldu");
                                                    // When an order API module is loaded and the product
                                                    // has both Alan3 and Alan4, its maximum row quantity
                                                    // becomes 1, so each unit gets its own row in output
                                                    // documents.
                                                    if (AddonService.GeneralProductOrderAPIModule.Count > 0 && urun.Alan3 != null && urun.Alan3.Length > 0 && urun.Alan4 != null && urun.Alan4.Length > 0)
                                                    {
                                                        Log("Ürün sipariş onayı açık olduğu tespit edildi Maksimum Satır Miktarı 1 olarak güncellendi.");
                                                        urun.Maksimum_Satir_Miktar = 1;
                                                    }
                                                    if (urun.Maksimum_Satir_Miktar.HasValue && urun.Maksimum_Satir_Miktar > 0 && EVRAK.DocumentOutput(GetDocumentType, GetReturnType))
                                                    {
                                                        Log("Maksimum satır miktarı ve çıkış evrakı olması sebebiyle filtre genişletildi.");
                                                        rowFilter = a => a.StokKod == newRow.StokKod && a.Barkod == urun.Barkod && a.MiktarGetir == 0 && a.GetQuantity() < urun.Maksimum_Satir_Miktar;
                                                    }
                                                    // When no amount was passed and Alan2 ends with
                                                    // "..", the text before the dots is used as the
                                                    // amount: "6.." adds 6.
                                                    if (!amount.HasValue && urun.Alan2 != null && urun.Alan2.Length > 0 && urun.Alan2.EndsWith(".."))
                                                    {
                                                        Log("Alan2 iki nokta ile bittiği tespit edildiğinden miktar olarak dikkate alınması sağlandı.");
                                                        amount = Translate.ToDouble(urun.Alan2.Replace("..", ""));
                                                    }
                                                    Log("Satır aranıyor.");
                                                    BasketView existingRow = Urunler.Where(rowFilter).FirstOrDefault();
                                                    Log("Satır bulundu.");
                                                    Log("UrunAyniSatiraToplanacakEvrakTurleri parametresi kontrol ediliyor.");
                                                    bool sameLine = AppServices.ParametreService.UrunAyniSatiraToplanacakEvrakTurleri.Split(',').Where(a => a == ((int)GetDocumentType).ToString()).Count() > 0;
                                                    Log("UrunAyniSatiraToplanacakEvrakTurleri parametresi kontrol edildi. Sonuç : " + sameLine.ToString());
                                                    // A new row is created when the row is not found,
                                                    // when the POS is online, or when CollectSameLine is
                                                    // off, the type is not listed in
                                                    // UrunAyniSatiraToplanacakEvrakTurleri, and the
                                                    // document is not an order or the product is
                                                    // lot-tracked. In every other case the quantity is
                                                    // added to the existing row.
                                                    if (!AppServices.ParametreService.CollectSameLine && !sameLine && (GetDocumentType != EVRAK_TURLERI.SIPARIS || urun.LotTakip) || existingRow == null || Infrastructure.LocalSettings.CashRegisterPOS.Online)
                                                    {
                                                        // A pending price change is only reported, not
                                                        // applied. The warning appears while the price
                                                        // update date is later than the barcode update date,
                                                        // or while there is no barcode update date.
                                                        if (urun.Fiyat_Guncelleme_Tarih.HasValue && urun.Onay_Bekleyen_Fiyat.HasValue)
                                                        {
                                                            if (urun.Fiyat_Guncelleme_Tarih > urun.Barkod_Guncelleme_Tarih || !urun.Barkod_Guncelleme_Tarih.HasValue)
                                                            {
                                                                WelroriaMessage.Show(ActiveMainForm, "Ürün fiyat değişikliği onayı beklemektedir. Fiyat değişikliği onayı manuel veya barkod yazdırarak verebilirsiniz.");
                                                            }
                                                        }
                                                        Log("Satır diğer alanlar oluşturuluyor");
                                                        if (EVRAK.DocumentOutput(GetDocumentType, GetReturnType))
                                                        {
                                                            newRow.MaksimumSatirMiktar = urun.Maksimum_Satir_Miktar;
                                                        }
                                                        newRow.Alan4 = urun.Alan4;
                                                        newRow.Alan3 = urun.Alan3;
                                                        newRow.NetFiyatKDVDahilCalissin = NetFiyatKDVDahilCalissin;
                                                        // The maximum discount rate is 0 for non-output
                                                        // documents. Otherwise the role's Maksimum_Iskonto
                                                        // is used when present, and the MaksimumIskontoOran
                                                        // parameter when not.
                                                        newRow.MaksimumIskontoOran = !EVRAK.DocumentOutput(GetDocumentType, GetReturnType) ? 0
                                                            : (AppServices.CurrentLoggedInUserRole != null && AppServices.CurrentLoggedInUserRole.Maksimum_Iskonto.HasValue ? AppServices.CurrentLoggedInUserRole.Maksimum_Iskonto.Value : AppServices.ParametreService.MaksimumIskontoOran);
                                                        // Sira is one more than the current row count, so a
                                                        // new row on a basket of four gets 5.
                                                        newRow._sira = Urunler.Count + 1;
                                                        newRow.GrupId = urun.Grup_Id;
                                                        // Cost is the card's tax-included purchase price
                                                        // when NetAlisFiyat is 0. Otherwise it is
                                                        // NetAlisFiyat grossed up by the purchase tax: 100
                                                        // at Alis_KDV 8 gives 108.
                                                        newRow.Maliyet = urun.NetAlisFiyat == 0 ? urun.Alis_Fiyat_Kdvli : urun.NetAlisFiyat * (1 + urun.Alis_KDV / 100.0);
                                                        // Automatic discount is always on for document types
                                                        // not in AutoDiscountControlEnable; for listed types
                                                        // it follows the product's OtomatikIndirimAktif.
                                                        newRow.AutoDiscount = !AutoDiscountControlEnable.Contains(((int)GetDocumentType).ToString()) ? true : urun.OtomatikIndirimAktif;
                                                        newRow.StokGoster = showStock;
                                                        newRow.KartTipi = (ProductType)URUNLER.GetProductCardId(urun.KartTipi);
                                                        newRow.SetPriceTriggered = true;
                                                        newRow._barkod = groupByCode ? "" : urun.Barkod;
                                                        newRow.IstisnaKodu = urun.KDVMuafiyetKodu;
                                                        newRow.Renk = urun.Renk;
                                                        Log("Satır diğer alanlar oluşturuluyor 2");
                                                        newRow.Alışveriş = this;
                                                        Log("Satır döviz alanı seçiliyor");
                                                        if (urun.Para_Birimi != null)
                                                        {
                                                            // A foreign-currency product takes the Doviz of an
                                                            // existing row with the same currency symbol, or the
                                                            // product's own currency when no such row exists. A
                                                            // product in the document's currency takes
                                                            // DocumentCurrency. A product with no currency gets
                                                            // null.
                                                            newRow._doviz = DocumentCurrency == null || DocumentCurrency.Para_Birim_Sembol != urun.Para_Birimi.Para_Birim_Sembol
                                                                ? (Urunler.Where(a => a.Doviz != null && a.Doviz.Para_Birim_Sembol == urun.Para_Birimi.Para_Birim_Sembol).Select(a => a.Doviz).FirstOrDefault() ?? urun.Para_Birimi)
                                                                : DocumentCurrency;
                                                        }
                                                        else
                                                        {
                                                            newRow._doviz = null;
                                                        }
                                                        newRow.UrunAdi = urun.UrunAdi;
                                                        // For the sundry product (MuhtelifStokKodu), if no
                                                        // row description was passed and MuhtelifAciklamaSor
                                                        // is set, the description view is opened. The text
                                                        // entered becomes both the row description and the
                                                        // product name shown.
                                                        if (AppServices.ParametreService.MuhtelifStokKodu == newRow.StokKod)
                                                        {
                                                            Log("Ürün muhtelif stok kodu olduğu tespit edildi.");
                                                            if (SatirAciklama == null && AddonService.DescriptionView != null && AppServices.ParametreService.MuhtelifAciklamaSor)
                                                            {
                                                                Log("Satır açıklama boş olduğundan açıklama ekranı sorulacak");
                                                                var description = AddonService.DescriptionView.Show();
                                                                if (description.Successful)
                                                                {
                                                                    newRow.SatirAciklama = description.Description;
                                                                    newRow.UrunAdi = description.Description;
                                                                }
                                                            }
                                                        }
                                                        // A passed SatirAciklama wins. Otherwise
                                                        // AlternatifUrunAdi is used, unless it is empty or a
                                                        // lone ".".
                                                        if (SatirAciklama != null && SatirAciklama.Length > 0)
                                                        {
                                                            newRow.SatirAciklama = SatirAciklama;
                                                        }
                                                        else if (urun.AlternatifUrunAdi != null && urun.AlternatifUrunAdi.Length > 0 && urun.AlternatifUrunAdi != ".")
                                                        {
                                                            newRow.SatirAciklama = urun.AlternatifUrunAdi;
                                                        }
                                                        // The row starts in the base unit with a ratio of 1.
                                                        // A unit from UnitInfo may change both further down.
                                                        newRow.Birim = urun.BirimAdi;
                                                        newRow.Payda = 1;
                                                        newRow.EvrakBirim = newRow.Birim;
                                                        // The card tax rate is the sales rate for output
                                                        // documents and the purchase rate otherwise. A
                                                        // passed TaxRate overrides it. When
                                                        // UrunleriKDVSizGetir is set and no rate was passed,
                                                        // the rate is 0.
                                                        newRow.urunKartVergiOran = EVRAK.DocumentOutput(GetDocumentType, GetReturnType) ? urun.Satis_KDV : urun.Alis_KDV;
                                                        newRow._vergi = TaxRate != -1 ? TaxRate : newRow.urunKartVergiOran;
                                                        if (AppServices.ParametreService.UrunleriKDVSizGetir && TaxRate == -1)
                                                        {
                                                            newRow._vergi = 0;
                                                        }
                                                        newRow.SerialTracking = urun.SeriNoTakip;
                                                        // While checking a recalled document, serials are
                                                        // copied from the source movement with the same
                                                        // product and base quantity, so the check sees which
                                                        // serials to expect. A quantity that matches no
                                                        // movement gives 0 and no serials.
                                                        if (GetDocumentType == EVRAK_TURLERI.KONTROL && FirstDocumentCall && FirstDocumentId > 0)
                                                        {
                                                            Log("Kontrol evrakı ve evrak çağrıldığı tespit edildiğinden ürün hareketi çağrılıyor");
                                                            int movementId = Dao.Select<TBL_URUN_HAREKET, int>(x => x.Id, x => x.Ana_Miktar == amount && x.Urun_Id == urun.Id && x.Evrak_Id == FirstDocumentId).FirstOrDefault();
                                                            if (movementId > 0)
                                                            {
                                                                Log("Kontrol evrakı ve evrak çağrıldığı tespit edildiğinden ürün seri hareketi çağrılıyor");
                                                                List<string> serials = Dao.Query<TBL_URUN_SERIHAREKET>(x => x.Urun_Hareket_Id == movementId, x => x.Seri).Select(a => a.Seri.SeriNo).ToList();
                                                                if (serials != null)
                                                                {
                                                                    newRow.ProductSerials = serials;
                                                                }
                                                            }
                                                        }
                                                        // Serials supplied by the caller or read from the
                                                        // scanned code are attached, and serial tracking is
                                                        // turned off so the row does not prompt for them
                                                        // again.
                                                        if (ProductSerials != null)
                                                        {
                                                            Log("Ürün seri hareketi olduğu tespit edildi.");
                                                            newRow.ProductSerials = ProductSerials;
                                                            newRow.SerialTracking = false;
                                                        }
                                                        newRow.LotTracking = urun.LotTakip;
                                                        // Without a lot and outside count documents,
                                                        // SetLotTracking handles the lot. Otherwise the lot
                                                        // number is read from LotId and the expiry date is
                                                        // set to now.
                                                        if (LotId == -1 && GetDocumentType != EVRAK_TURLERI.SAYIM)
                                                        {
                                                            newRow.SetLotTracking();
                                                        }
                                                        else
                                                        {
                                                            Log("Ürün lot getiriliyor");
                                                            newRow.SonKullanmaTarihi = DateTime.Now;
                                                            newRow.LotNumarasi = URUNLER.GetLot(LotId);
                                                        }
                                                        // The logged-in user's salesperson applies only when
                                                        // none was passed; a passed positive PlasiyerId
                                                        // wins. A user without a salesperson and no passed
                                                        // value leaves the field unset.
                                                        if (AppServices.CurrentLoggedInUser.PlasiyerId.HasValue && PlasiyerId == -1)
                                                        {
                                                            newRow.PlasiyerId = AppServices.CurrentLoggedInUser.PlasiyerId;
                                                        }
                                                        else if (PlasiyerId > 0)
                                                        {
                                                            newRow.PlasiyerId = PlasiyerId;
                                                        }
                                                        // UnitInfo with a unit name switches the row's
                                                        // document unit. When it differs from the base unit,
                                                        // Payda comes from the caller or from the product's
                                                        // unit records. A ratio of 0 or below, including a
                                                        // missing record, becomes 1.
                                                        if (productResult.UnitInfo != null && productResult.UnitInfo.UnitName != null && productResult.UnitInfo.UnitName.Length > 0)
                                                        {
                                                            Log("Ürün birim detayı algılandı evrak birim ve ana birim oluşturuluyor");
                                                            newRow.BirimFiyatAdi = productResult.UnitInfo.PriceName;
                                                            newRow.EvrakBirim = productResult.UnitInfo.UnitName;
                                                            if (newRow.Birim != productResult.UnitInfo.UnitName)
                                                            {
                                                                if (!Payda.HasValue)
                                                                {
                                                                    Log("Payda olmadığı tespit edildi payda isteniyor");
                                                                    newRow.Payda = Dao.Select<TBL_URUN_BIRIM_KAYITLARI, double>(x => x.Payda, x => x.Urun_Id == urun.Id && x.Birim1_Id == productResult.UnitInfo.UnitId).FirstOrDefault();
                                                                }
                                                                else
                                                                {
                                                                    newRow.Payda = Payda.GetValueOrDefault();
                                                                }
                                                                if (newRow.Payda <= 0)
                                                                {
                                                                    newRow.Payda = 1;
                                                                }
                                                            }
                                                        }
                                                        // DepoId -1 uses the selected store, or the user's
                                                        // store when none is selected. Otherwise the store
                                                        // name is read by id, giving null for an unknown id.
                                                        if (DepoId == -1)
                                                        {
                                                            Log("Depo boş olduğundan kullanıcı deposu veya seçili depo kullanılıyor");
                                                            newRow.Depo = SelectedStore == null ? AppServices.CurrentLoggedInUser.Depo.DepoAd : SelectedStore;
                                                        }
                                                        else
                                                        {
                                                            Log("Depo dolu gönderildiğinden ilgili depo seçiliyor.");
                                                            newRow.Depo = Dao.Select<TBL_DEPO, string>(x => x.DepoAd, x => x.Id == DepoId).FirstOrDefault();
                                                        }
                                                        Log("Miktar sor ve miktar alanları oluşturuluyor");
                                                        newRow.MiktarSor = productResult.UnitInfo != null && productResult.UnitInfo.QuantityQuestions;
                                                        // The quantity is the row's current quantity plus
                                                        // amount, or plus 1 when amount is null. In
                                                        // price-check mode it is fixed at 1 unless the unit
                                                        // asks for a quantity.
                                                        newRow.SetQuantity(!FiyatGor || (productResult.UnitInfo != null && productResult.UnitInfo.QuantityQuestions) ? newRow.GetQuantity() + (amount ?? 1) : 1);
                                                        newRow.SerialTracking = urun.SeriNoTakip;
                                                        Log("Miktar sor ve miktar alanları oluşturuldu");
                                                        Log("Miktar sıfır kabul edilecek evrak türü kontrol yapılıyor.ZeroQuantityNotDelete");
                                                        // A row whose quantity came out 0 is dropped only
                                                        // when ZeroQuantityNotDelete() is true for it;
                                                        // otherwise even a zero row goes on to pricing.
                                                        if (newRow.Miktar != 0 || !newRow.ZeroQuantityNotDelete())
                                                        {
                                                            Log("Miktar kontrolü onaylandı devam ediliyor.");
                                                            newRow.Grup = urun.Grup;
                                                            // A price is set only when the row has no positive
                                                            // tax-included price yet; NaN also counts as not
                                                            // positive. A passed Price wins. Purchase, count and
                                                            // order documents, and transfers when
                                                            // DepoTransferindeAlisMaliyetGetir is set, use the
                                                            // purchase price. Every other document uses the sale
                                                            // price.
                                                            if (!(newRow.VergiliFiyat > 0))
                                                            {
                                                                if (Price > -1)
                                                                {
                                                                    Log("Fiyat gönderildiği tespit edildi ");
                                                                    newRow.SetPrice(Price);
                                                                    Log("Gönderilen fiyat set edildi.");
                                                                }
                                                                else if (EVRAK.DocumentTypePurchase(DocumentType, GetReturnType) || (AppServices.ParametreService.DepoTransferindeAlisMaliyetGetir && DocumentType == EVRAK_TURLERI.DEPO_TRANSFER) || DocumentType == EVRAK_TURLERI.SAYIM || DocumentType == EVRAK_TURLERI.SIPARIS)
                                                                {
                                                                    bool applyPurchasePrice = true;
                                                                    // Delivery-note types (ALIS_IRSALIYE and
                                                                    // SATIS_IRSALIYE) get a price of 0 unless
                                                                    // IrsaliyeIslemKasaCalistir is set. The tax-included
                                                                    // purchase price is used when prices include tax and
                                                                    // products are not loaded tax-free.
                                                                    if ((DocumentType == EVRAK_TURLERI.ALIS_IRSALIYE || DocumentType == EVRAK_TURLERI.SATIS_IRSALIYE) && !AppServices.ParametreService.IrsaliyeIslemKasaCalistir)
                                                                    {
                                                                        applyPurchasePrice = false;
                                                                    }
                                                                    if (applyPurchasePrice)
                                                                    {
                                                                        newRow.SetPrice(AppServices.ParametreService.FiyatlarKdvDahil && !AppServices.ParametreService.UrunleriKDVSizGetir ? urun.Alis_Fiyat_Kdvli : urun.Alis_Fiyat);
                                                                    }
                                                                    else
                                                                    {
                                                                        newRow.SetPrice(0);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // A NaN sale price is read again from TBL_URUN by
                                                                    // stock code. The product view and the new row are
                                                                    // also written as JSON files in the working
                                                                    // directory, and any failure in doing so is only
                                                                    // logged.
                                                                    if (double.IsNaN(urun.Satis_Fiyat))
                                                                    {
                                                                        Log("Satış fiyatı NAN tespit edildi.");
                                                                        try
                                                                        {
                                                                            urun.Satis_Fiyat = Dao.Select<TBL_URUN, double>(a => a.Satis_Fiyat, a => a.StokKod == urun.StokKod).FirstOrDefault();
                                                                            string json = JSONTranslate.ObjectToJSON<QProductView>(urun);
                                                                            File.WriteAllText("nanqpoductview.json", json);
                                                                            json = JSONTranslate.ObjectToJSON<BasketView>(newRow);
                                                                            File.WriteAllText("nanbasketview.json", json);
                                                                        }
                                                                        catch (Exception ex)
                                                                        {
                                                                            Logger.WriteLog(ex, "Add", "", true);
                                                                        }
                                                                    }
                                                                    // A SATIS_IRSALIYE without IrsaliyeIslemKasaCalistir
                                                                    // gets a price of 0 and a cost of 0.
                                                                    bool applySalesPrice = true;
                                                                    if (DocumentType == EVRAK_TURLERI.SATIS_IRSALIYE && !AppServices.ParametreService.IrsaliyeIslemKasaCalistir)
                                                                    {
                                                                        applySalesPrice = false;
                                                                    }
                                                                    Log("Fiyat işlemleri yapılıyor");
                                                                    if (applySalesPrice)
                                                                    {
                                                                        newRow.SetPrice(urun.Satis_Fiyat);
                                                                    }
                                                                    else
                                                                    {
                                                                        newRow.Maliyet = 0;
                                                                        newRow.SetPrice(0);
                                                                    }
                                                                    Log("Fiyat işlemleri yapıldı");
                                                                }
                                                            }
                                                            // With UrunFiyatsizSatisaKapali set, an output
                                                            // document refuses a row whose tax-included price is
                                                            // still 0. A message is shown and the row is not
                                                            // added. Recalled documents skip this check.
                                                            if (!LoadingDocument && EVRAK.DocumentOutput(GetDocumentType, GetReturnType) && AppServices.ParametreService.UrunFiyatsizSatisaKapali && newRow.VergiliFiyat == 0)
                                                            {
                                                                WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_UrunSifirFiyatliSatilamaz);
                                                            }
                                                            else
                                                            {
                                                                Log("Satır fiyatı isteniyor");
                                                                double rowPrice = newRow.GetPrice();
                                                                // A negative price is turned positive by negating
                                                                // the quantity as well, so the line total keeps its
                                                                // sign. Example: price -5 with quantity 1 becomes
                                                                // price 5 with quantity -1.
                                                                if (rowPrice < 0)
                                                                {
                                                                    Log("Satır fiyatı 0'dan küçük ise pozitif'e çevriliyor.");
                                                                    newRow.SetQuantity(newRow.GetQuantity() * -1);
                                                                    newRow.SetPrice(rowPrice * -1);
                                                                    Log("Satır fiyatı 0'dan küçük ise pozitif'e çevrildi.");
                                                                }
                                                                if (SorumlulukMerkezi_Id != -1)
                                                                {
                                                                    Log("Satır fiyatı 0'dan küçük ise pozitif'e çevrildi.");
                                                                    newRow.SorumlulukMerkeziId = SorumlulukMerkezi_Id;
                                                                }
                                                                // Discount priority: a passed rate, then a passed
                                                                // amount, then the product's sales discount rate for
                                                                // non-purchase documents, then its purchase discount
                                                                // rate for purchases when BuyingLastDiscountCall is
                                                                // set.
                                                                if (Indirim_Oran > -1)
                                                                {
                                                                    Log("Indirim oranı 0'dan büyük gönderildiği tespit edildi. SET ediliyor");
                                                                    newRow.IndirimOranS = Indirim_Oran.ToString();
                                                                    Log("Indirim oranı 0'dan büyük gönderildiği tespit edildi. SET edildi");
                                                                }
                                                                else if (DiscountTotal > -1)
                                                                {
                                                                    newRow.Indirim = DiscountTotal;
                                                                }
                                                                else if (urun.Indirim_Oran > 0 && !EVRAK.DocumentTypePurchase(DocumentType, GetReturnType))
                                                                {
                                                                    Log("Indirim oranı 0'dan büyük gönderildiği ve ALIM evrakı olmadığı tespit edildi. SET edildi");
                                                                    newRow.IndirimOranS = urun.Indirim_Oran.ToString();
                                                                }
                                                                else if (EVRAK.DocumentTypePurchase(DocumentType, GetReturnType) && urun.AlisIndirimOran > 0 && AppServices.ParametreService.BuyingLastDiscountCall)
                                                                {
                                                                    newRow.IndirimOranS = urun.AlisIndirimOran.ToString();
                                                                }
                                                                // For document types accepted by DocumentTypeBuy,
                                                                // the card price is the row's own tax-included
                                                                // price; for other types it is the product's
                                                                // tax-included sale price.
                                                                if (EVRAK.DocumentTypeBuy(DocumentType))
                                                                {
                                                                    Log("Satış evrakı olduğu tespit edildi. Kart Fiyatina VergiliFiyat SET edildi.");
                                                                    newRow.KartFiyati = newRow.VergiliFiyat;
                                                                }
                                                                else
                                                                {
                                                                    Log("Satış evrakı olmadığı tespit edildi. Kart Fiyatina Satis_Fiyat_Kdvli SET edildi.");
                                                                    newRow.KartFiyati = urun.Satis_Fiyat_Kdvli;
                                                                }
                                                                // Price lists apply only to output documents entered
                                                                // by hand; recalled documents keep their stored
                                                                // prices.
                                                                if (!LoadingDocument && EVRAK.DocumentOutput(GetDocumentType, GetReturnType))
                                                                {
                                                                    Log("Evrak çağrılmadığı ve çıkış evrakı olduğ tespit edildi. Fiyat Listesi methoduna gönderiliyor");
                                                                    SetProductPriceList(newRow, Price, productResult.UnitInfo);
                                                                    Log("Evrak çağrılmadığı ve çıkış evrakı olduğ tespit edildi. Fiyat Listesi methodu tamamlandı");
                                                                }
                                                                // Terminal limits are checked before the row goes
                                                                // in. The row count must stay below
                                                                // Maksimum_CesitSayisi, and the sum of existing row
                                                                // quantities must not exceed Maksimum_Miktar.
                                                                // Hitting either only shows a message, and the new
                                                                // row is discarded.
                                                                if (Infrastructure.LocalSettings.Terminal.Maksimum_CesitSayisi.HasValue && Urunler.Count >= Infrastructure.LocalSettings.Terminal.Maksimum_CesitSayisi)
                                                                {
                                                                    Log("Evrak maksimum çeşit sayısı aşılmıştır.");
                                                                    WelroriaMessage.Show(ActiveMainForm, "Maksimum Çeşit Sayısı Aşıldı. (" + Infrastructure.LocalSettings.Terminal.Maksimum_CesitSayisi.ToString() + ")");
                                                                }
                                                                else if (Infrastructure.LocalSettings.Terminal.Maksimum_Miktar.HasValue && Urunler.Sum(a => a.Miktar) > Infrastructure.LocalSettings.Terminal.Maksimum_Miktar)
                                                                {
                                                                    Log("Evrak maksimum miktar sayısı aşılmıştır.");
                                                                    WelroriaMessage.Show(ActiveMainForm, "Maksimum Miktar Sayısı Aşıldı. (" + Infrastructure.LocalSettings.Terminal.Maksimum_Miktar.ToString() + ")");
                                                                }
                                                                else
                                                                {
                                                                    // Rows are appended for document types listed in
                                                                    // SiraNumarasiAZEvrakTurleri and inserted at the top
                                                                    // otherwise; the recall loop relies on this
                                                                    // placement. Price-check mode emptied the list
                                                                    // earlier, so its single row is also added.
                                                                    if (!FiyatGor || Urunler.Count == 0)
                                                                    {
                                                                        Log("Satır yazılıyor");
                                                                        if (AppServices.ParametreService.SiraNumarasiAZEvrakTurleri.Split(',').Where(a => a == ((int)GetDocumentType).ToString()).Count() > 0)
                                                                        {
                                                                            Urunler.Add(newRow);
                                                                        }
                                                                        else
                                                                        {
                                                                            Urunler.Insert(0, newRow);
                                                                        }
                                                                        Log("Satır yazıldı");
                                                                    }
                                                                    Log("Son ürün adı ve kodu SET ediliyor");
                                                                    LastProductCode = newRow.StokKod;
                                                                    LastProductName = LastProductNameCreate(urun.UrunAdi, newRow.GetPrice());
                                                                    Log("Son ürün adı ve kodu SET edildi.");
                                                                    // AddLineTax is called after insertion. A non-null
                                                                    // result takes the row back out and clears
                                                                    // LastProductCode, so "*" and "=" commands no longer
                                                                    // target it.
                                                                    if (AddLineTax(newRow, 0) != null)
                                                                    {
                                                                        Urunler.Remove(newRow);
                                                                        LastProductCode = null;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        // SetPriceTriggered brackets the row setup: true
                                                        // while fields are filled in, and false once the row
                                                        // is added or skipped.
                                                        newRow.SetPriceTriggered = false;
                                                    }
                                                    else
                                                    {
                                                        existingRow.SetPriceTriggered = true;
                                                        // Merging into an existing row: passed serials are
                                                        // appended to the row's list, created if needed, and
                                                        // serial tracking is turned off.
                                                        if (ProductSerials != null)
                                                        {
                                                            existingRow.SerialTracking = false;
                                                            if (existingRow.ProductSerials == null)
                                                            {
                                                                existingRow.ProductSerials = new List<string>();
                                                            }
                                                            existingRow.ProductSerials.AddRange(ProductSerials);
                                                        }
                                                        // A return row (negative quantity) grows more
                                                        // negative by the amount: a row at -2 scanned with
                                                        // amount 3 becomes -5.
                                                        if (existingRow.GetQuantity() < 0 && (amount ?? -1) > 0)
                                                        {
                                                            existingRow.SetQuantity(existingRow.GetQuantity() + (!amount.HasValue ? -1 : amount.Value * -1));
                                                        }
                                                        else if (!amount.HasValue && (QuantityAsk || (productResult.UnitInfo != null && productResult.UnitInfo.QuantityQuestions)) && Controller.ScaleBox != null && Controller.ScaleBox.Text.Length > 0)
                                                        {
                                                            existingRow.SetQuantity(existingRow.GetQuantity() + Translate.ToQuantity(Controller.ScaleBox.Text));
                                                        }
                                                        else
                                                        {
                                                            existingRow.SetQuantity(existingRow.GetQuantity() + (amount ?? 1));
                                                        }
                                                        existingRow.SerialTracking = urun.SeriNoTakip;
                                                        existingRow.SetPriceTriggered = false;
                                                        // For document types listed in
                                                        // SepetIslemGorenUrunUstSirayaCikarilacakEvrakTurleri,
                                                        // the merged row's Sira becomes one more than the
                                                        // first row's Sira, moving it above the others.
                                                        if (AppServices.ParametreService.SepetIslemGorenUrunUstSirayaCikarilacakEvrakTurleri.Split(',').Where(a => a == ((int)GetDocumentType).ToString()).Count() > 0)
                                                        {
                                                            existingRow.Sira = Urunler[0].Sira + 1;
                                                        }
                                                        if (GetDocumentType == EVRAK_TURLERI.SIPARIS && existingRow.StokGoster)
                                                        {
                                                            existingRow.Depo = existingRow.Depo;
                                                        }
                                                        LastProductCode = existingRow.StokKod;
                                                        LastProductName = LastProductNameCreate(urun.UrunAdi, existingRow.GetPrice());
                                                    }
                                                    // After adding or merging, focus returns to the
                                                    // product box and the scale box is emptied and
                                                    // disabled until the next quantity prompt. Update
                                                    // then recalculates the basket.
                                                    if (Controller.ProTextBox != null)
                                                    {
                                                        ProTextFocus();
                                                    }
                                                    if (Controller.ScaleBox != null)
                                                    {
                                                        Controller.ScaleBox.Text = "";
                                                        Controller.ScaleBox.Enabled = false;
                                                    }
                                                    Update();
                                                }
                                            }
                                            else
                                            {
                                                // With MiktarFlagKoduMevcutOlmayanUrunOlustur set
                                                // and the box text differing from the code, an
                                                // existing but inactive product is passed to
                                                // URUNLER.Passive with false. If that succeeds, it
                                                // is added with Amount. The call returns before the
                                                // temporary save either way.
                                                if (AppServices.ParametreService.MiktarFlagKoduMevcutOlmayanUrunOlustur && Controller.ProTextBox != null && Controller.ProTextBox.Text != telefonEkran)
                                                {
                                                    if (URUNLER.Passive(telefonEkran, false).Successful)
                                                    {
                                                        Add(telefonEkran, Amount);
                                                    }
                                                    return;
                                                }
                                                // Otherwise an inactive product plays
                                                // NoProductMovie, and the product module may create
                                                // or edit it. If the module reports success, the
                                                // code is added with amount -1.
                                                if (AppServices.ProductModule != null)
                                                {
                                                    MusicOperation.Play(AppServices.ParametreService.NoProductMovie);
                                                    if (AppServices.ProductModule.NewProduct(productCode))
                                                    {
                                                        Add(productCode, -1);
                                                    }
                                                }
                                            }
                                        }
                                        else if (productResult.ErrorMessage != null)
                                        {
                                            WelroriaMessage.Show(ActiveMainForm, productResult.ErrorMessage);
                                        }
                                        else if (productResult.Products != null && productResult.Products.Count > 1)
                                        {
                                            // When several products match, the code is put back
                                            // into the product box with commas changed to dots, so
                                            // the user can narrow the search. Nothing is added.
                                            if (productCode != null && productCode.Length > 0)
                                            {
                                                Controller.ProTextBox.Focus();
                                                Controller.ProTextBox.Text = productCode.Replace(",", ".");
                                            }
                                        }
                                        else
                                        {
                                            // Box text ending in '*' multiplies: "3*" followed by
                                            // a scan adds the code with quantity 3. Only
                                            // multipliers below 201 are applied; the box is
                                            // cleared and the call returns.
                                            if (Controller.ProTextBox != null && Controller.ProTextBox.Text.Length > 0 && Controller.ProTextBox.Text.EndsWith("*"))
                                            {
                                                double multiplier = 0;
                                                double.TryParse(Controller.ProTextBox.Text.Substring(0, Controller.ProTextBox.Text.Length - 1), out multiplier);
                                                if (201 > multiplier)
                                                {
                                                    Controller.ProTextBox.Text = "";
                                                    Add(CodeRead, multiplier);
                                                    return;
                                                }
                                            }
                                            // An unknown product code is next tried as a customer
                                            // code, and a match selects that customer.
                                            TBL_CARI customer = productCode.Length > 0 ? CARILER.Getir(productCode, productCode) : null;
                                            if (customer != null)
                                            {
                                                SelectCustomer(customer.CariKod);
                                            }
                                            else
                                            {
                                                // With MiktarFlagKoduMevcutOlmayanUrunOlustur set,
                                                // an unknown code becomes a new active product named
                                                // "KAYITSIZ ÜRÜN". Its code is used as both stock
                                                // code and barcode, and it is priced in the main
                                                // currency. It is then added with Amount.
                                                if (AppServices.ParametreService.MiktarFlagKoduMevcutOlmayanUrunOlustur && Controller.ProTextBox != null && Controller.ProTextBox.Text != telefonEkran)
                                                {
                                                    QProductView newProduct = new QProductView();
                                                    newProduct.Aktif = true;
                                                    newProduct.StokKod = telefonEkran;
                                                    newProduct.UrunAdi = "KAYITSIZ ÜRÜN";
                                                    newProduct.Barkod = telefonEkran;
                                                    newProduct.Para_Birimi_Adi = Dao.Select<TBL_PARA_BIRIMI, string>(x => x.ParaBirimAdi, x => x.AnaParaBirimi).FirstOrDefault();
                                                    if (URUNLER.AddOrUpdate(newProduct).Successful)
                                                    {
                                                        Add(telefonEkran, Amount);
                                                    }
                                                    return;
                                                }
                                                bool notImported = true;
                                                // Codes longer than 13 characters are tried as
                                                // compressed text, first after Translate.ToTurkish
                                                // and then after Translate.ToEnglish. If neither
                                                // yields text starting with "IMPORT", or anything
                                                // throws, the empty catch lets the code fall through
                                                // to the unknown-product handling.
                                                if (productCode.Length > 13)
                                                {
                                                    try
                                                    {
                                                        string importText = "";
                                                        try
                                                        {
                                                            importText = ZipService.DecompressString(Translate.ToTurkish(productCode));
                                                        }
                                                        catch
                                                        {
                                                            importText = ZipService.DecompressString(Translate.ToEnglish(productCode));
                                                        }
                                                        if (importText.StartsWith("IMPORT"))
                                                        {
                                                            // After the "IMPORT" marker, lines are split on '\r'
                                                            // and fields on '|': code, quantity, price and rate,
                                                            // then optionally name, tax rate, unit and currency
                                                            // name. Lines with a single field are skipped.
                                                            importText = importText.Substring(6);
                                                            string[] importLines = importText.Split('\r');
                                                            List<string> failedCodes = new List<string>();
                                                            for (int lineIndex = 0; lineIndex < importLines.Length; lineIndex++)
                                                            {
                                                                string[] fields = importLines[lineIndex].Replace("\n", "").Split('|');
                                                                if (fields.Length > 1)
                                                                {
                                                                    string importCode = fields[0];
                                                                    double importQuantity = Translate.ToDouble(fields[1]);
                                                                    double importPrice = Translate.ToDouble(fields[2]);
                                                                    double importRate = Translate.ToDouble(fields[3]);
                                                                    var productRead = URUNLER.Read(importCode, null);
                                                                    int importTax = -1;
                                                                    // When a name is given and the product does not
                                                                    // exist, it is created with that name, unit and
                                                                    // currency, and the same rate is used for sales and
                                                                    // purchase tax. A creation failure is reported, and
                                                                    // the line is then counted as failed.
                                                                    if (fields.Length > 4 && fields[4].Length > 0)
                                                                    {
                                                                        string importName = fields[4];
                                                                        importTax = Translate.ToInt(fields[5]);
                                                                        string importUnit = fields[6];
                                                                        string importCurrency = fields.Length > 7 ? fields[7] : PARA_BIRIMI.GetMainCurrency.Para_Birimi_Ad;
                                                                        if (productRead.Product == null)
                                                                        {
                                                                            var commit = URUNLER.AddOrUpdate(new QProductView { Aktif = true, Para_Birimi_Adi = importCurrency, StokKod = importCode, UrunAdi = importName, BirimAdi = importUnit, Satis_KDV = importTax, Alis_KDV = importTax });
                                                                            if (!commit.Successful)
                                                                            {
                                                                                WelroriaMessage.Show(ActiveMainForm, importCode + "Ürün açılamadı." + commit.ErrorMessage);
                                                                            }
                                                                            else
                                                                            {
                                                                                productRead = URUNLER.Read(importCode, null);
                                                                            }
                                                                        }
                                                                    }
                                                                    if (productRead.Product != null)
                                                                    {
                                                                        // For products priced in the main currency, the
                                                                        // price is multiplied by the rate and the rate
                                                                        // becomes 1: price 10 at rate 30 is added as 300.
                                                                        // For other currencies the rate is written into the
                                                                        // Doviz of the top row when that row holds this
                                                                        // code.
                                                                        if (productRead.Product.Para_Birimi.AnaParaBirimi)
                                                                        {
                                                                            importPrice *= importRate;
                                                                            importRate = 1;
                                                                        }
                                                                        Add(importCode, importQuantity, true, importPrice, -1, importTax);
                                                                        if (Urunler.Count > 0 && (Urunler[0].StokKod == importCode || Urunler[0].Barkod == importCode) && Urunler[0].Doviz != null)
                                                                        {
                                                                            Urunler[0].Doviz.Para_Birimi_Kur = importRate;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        failedCodes.Add(importCode);
                                                                    }
                                                                }
                                                            }
                                                            // Codes that could not be imported are offered for
                                                            // export after a confirmation. Whatever the answer,
                                                            // the text counts as handled and the new-product
                                                            // prompt is skipped.
                                                            if (failedCodes.Count > 0 && WelroriaMessage.Show(ActiveMainForm, failedCodes.Count.ToString() + " adet aktarılamayan ürünler var. Dışarıya aktarmak ister misiniz?", "Bilgi") == DialogResult.OK && AddonService.ExportModule != null)
                                                            {
                                                                AddonService.ExportModule.Export<string>(failedCodes, "", null, "");
                                                            }
                                                            notImported = false;
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                                // When the code was not an import, users with
                                                // product add permission hear NoProductMovie and can
                                                // create the product through the product module.
                                                // Creation re-enters Add2 with the same amount.
                                                // Users without that permission only see the code
                                                // with the not-found message.
                                                if (notImported)
                                                {
                                                    if (PermissionService.UrunYonetim.Value.Ekle)
                                                    {
                                                        if (AppServices.ProductModule != null)
                                                        {
                                                            MusicOperation.Play(AppServices.ParametreService.NoProductMovie);
                                                            if (AppServices.ProductModule.NewProduct(productCode))
                                                            {
                                                                Add2(productCode, amount);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        WelroriaMessage.Show(ActiveMainForm, productCode + " | " + Resources.ErrorMessage_UrunYok);
                                                    }
                                                }
                                            }
                                            ProTextFocus();
                                        }
                                    }
                                }
                                break;
                        }
                        // In return mode every completed call resets the last-product label to the
                        // return text and fires ProductChanged, overwriting the product name set
                        // above.
                        if (GetReturnType)
                        {
                            LastProductName = Resources.Iade;
                            if (ProductChanged != null)
                            {
                                ProductChanged(null, null);
                            }
                        }
                        // Every path that ends in break reaches this point. The basket is saved as
                        // a temporary document unless the caller passed false, as bulk loaders do
                        // for each row.
                        if (tempSave)
                        {
                            DocumentTempSaveChanges(TempDocumentStatus.Temp);
                        }
                    }
                }
                else if (CodeRead.Length > 0 && Translate.GetBarcodeLength(CodeRead) == 0)
                {
                    WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_EmptyBarcode);
                }
            }
            catch (Exception ex)
            {
                // Exceptions built with Resources.Info as the inner message, such as the serial
                // checks, and exceptions with no inner exception are shown to the user as a
                // message. Any other exception is logged with the unknown-error text. Both paths
                // reset LoadingDocument and re-enable the customer screen, which a failure
                // part-way through a load could otherwise leave changed.
                if (ex.InnerException != null && ex.InnerException.Message != Resources.Info)
                {
                    Logger.WriteLog(ex, "Add", Resources.ErrorMessage_BilinmeyenHata, true);
                }
                else
                {
                    WelroriaMessage.Show(ActiveMainForm, ex.Message);
                }
                LoadingDocument = false;
                CustomerScreenOn = true;
            }
        }
    }
}
