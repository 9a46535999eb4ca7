/*
 * Maps keyboard shortcuts on the sale form to actions in a single KeyDown handler. Each of F1 to
 * F24 and a few other keys (End, Insert, Play, Page Down, Page Up, Escape) has its own independent
 * if block, and most blocks choose their action from MenuOpen and AlışverişAktif. The work itself
 * is passed to SelectedBasket and to modules reached through AppServices and AddonService. Several
 * blocks call this handler again with a built KeyEventArgs (F2 to F1, F10 to Escape, F18 to
 * Escape, Insert to F10), sometimes setting a flag such as Clear or FiyatGor just for that call.
 * Where a right may be missing, the code shows a login view, retries the action, logs the saved
 * user back in and locks the screen if that fails. Any key that does not return early ends with
 * focus moved back to the main text box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MetroFramework.Forms;
using Welroria.Business.Basket;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Print;
using Welroria.Business.ScaleModule;
using Welroria.Business.Types;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.TaxRegister;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Services.Message;

namespace Welroria.Modules.QuickSaleModule
{
    public partial class SaleViewForm : MetroForm
    {
        /// <summary>
        /// Handles one key press, and is also called directly with a synthesized KeyEventArgs. The
        /// blocks are separate ifs rather than else-if, so every later test is still evaluated
        /// after a matching block; only a block that returns skips the rest, including the closing
        /// focus step.
        /// </summary>
        private void SaleViewForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is tested first and always returns, so it never reaches the function-key
            // blocks or the focus step. When FocusWorkflows.KeyEnter accepts the key, the code in
            // SelectedBasket.ProductCode is checked for a function key. On success, a throwaway
            // Control whose Tag is "F" plus that value goes to FClick; a result whose F is 5 gives
            // the Tag "F5".
            if (FocusWorkflows.KeyEnter(e.KeyData))
            {
                var barcodeResult =
                    URUNLER.FBarcodeControl(SelectedBasket.ProductCode);
                if (barcodeResult.Successful)
                {
                    FClick(new Control { Tag = $"F{barcodeResult.F}" }, null);
                }
                return;
            }
            #region Alışveriş Yap
            // F1 has four outcomes. With MenuOpen and AlışverişAktif it adds "_B" to the basket.
            // With MenuOpen alone it opens the barcode view if that addon exists. With
            // AlışverişAktif alone it saves the basket. With neither set it does nothing.
            if (e.KeyData == Keys.F1)
            {
                if (MenuOpen)
                {
                    if (AlışverişAktif)
                    {
                        // The second argument -1 matches the single-product add under F3.
                        SelectedBasket.Add("_B", -1);
                    }
                    else
                    {
                        if (AddonService.BarcodeOperationView != null)
                        {
                            AddonService.BarcodeOperationView.OpenBarcodeView();
                        }
                    }
                }
                else
                {
                    if (AlışverişAktif)
                    {
                        if (!Enabled) { return; }
                        // Both branches call SaveChanges(false, false, AfterSaveChanges). F8
                        // passes true as the first flag and F12 passes true as the second, so the
                        // three keys differ only in those flags. AfterSaveChanges is the callback
                        // in each case.
                        if (SelectedBasket.GetDocumentType == EVRAK_TURLERI.KAYITLI_ALIS_IRSALIYE && AppServices.TaxPOSService != null) /*Fatura yap butonuna basıldıysa ve Tax_POS varsa*/
                        {
                            SelectedBasket.SaveChanges(false, false, AfterSaveChanges);
                        }
                        else /*Fatura toplam basıldı*/
                        {
                            SelectedBasket.SaveChanges(false, false, AfterSaveChanges);
                        }
                    }
                }
            }
            #endregion
            #region Tahsilat Yap - Tartı
            // On the menu page F2 runs the scale export and reports its integer result. Otherwise
            // it cycles the basket's payment type when AlışverişAktif is true, or flips
            // BilgiKlavyeAktif when it is false.
            if (e.KeyData == Keys.F2)
            {
                if (MenuOpen)
                {
                    // Export is called directly in this handler between opening and closing the
                    // wait dialog, so the form does not handle input until it returns.
                    Wait.Show();
                    var r = ScaleBusiness.Export();
                    Wait.Close();
                    // Result 0 reports success and 3 reports a license error. Any other code is
                    // appended to the failure text after a colon, so 5 shows the failure message
                    // followed by ":5".
                    switch (r)
                    {
                        case 0:
                            WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarili);
                            break;
                        case 3:
                            WelroriaMessage.PopUpMessage(Resources.ErrorMessage_LicenseError);
                            break;
                        default:
                            WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarisiz + ":" + r);
                            break;
                    }
                }
                else
                {
                    if (AlışverişAktif)
                    {
                        // The chain tests the payment type as it was before any change. A non-cash
                        // basket becomes Cash. A Cash basket whose GetCustomerId is -1 becomes
                        // Open. A Cash basket with a customer becomes CreditCart.
                        if (SelectedBasket.GetPaymentType != PaymentType.Cash)
                        {
                            SelectedBasket.ChangePaymentMethods(PaymentType.Cash);
                        }
                        else if (SelectedBasket.GetCustomerId == -1 && SelectedBasket.GetPaymentType == PaymentType.Cash)
                        {
                            SelectedBasket.ChangePaymentMethods(PaymentType.Open);
                            // ChangePaymentMethods may leave the type as it was, so it is read
                            // back. Only when Open was accepted is F1 replayed. MenuOpen is false
                            // on this path, so the replay takes F1's save branch, provided the
                            // form is enabled.
                            if (SelectedBasket.GetPaymentType == PaymentType.Open)
                            {
                                SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F1));
                            }
                        }
                        else if (SelectedBasket.GetCustomerId == -1 && SelectedBasket.GetPaymentType == PaymentType.Open)
                        {
                            SelectedBasket.ChangePaymentMethods(PaymentType.Cash);
                        }
                        else
                        {
                            SelectedBasket.ChangePaymentMethods(PaymentType.CreditCart);
                        }
                    }
                    else
                    {
                        BilgiKlavyeAktif = !BilgiKlavyeAktif;
                    }
                }
            }
            #endregion
            #region Ürün Ayarlar - Açık Hesap
            // When AlışverişAktif is true and IskontoYapabilsin is false, F3 toggles the payment
            // type between Open and Cash. In every other case it opens the product module's list
            // and adds the chosen products.
            if (e.KeyData == Keys.F3)
            {
                if (AlışverişAktif && !PermissionService.IskontoYapabilsin)
                {
                    if (SelectedBasket.GetPaymentType != PaymentType.Open)
                    {
                        SelectedBasket.ChangePaymentMethods(PaymentType.Open);
                    }
                    else
                    {
                        SelectedBasket.ChangePaymentMethods(PaymentType.Cash);
                    }
                }
                else
                {
                    if (AppServices.ProductModule != null)
                    {
                        // A null result from ProductList adds nothing.
                        var products = AppServices.ProductModule.ProductList("", QListType.Basic, 1);
                        if (products != null)
                        {
                            // A result with no ProductCodes list, or with exactly one code, adds
                            // only its ProductCode with -1 and returns, skipping the focus step.
                            // Two or more codes are added one by one with the state worked out
                            // below.
                            if (products.ProductCodes == null || products.ProductCodes.Count == 1)
                            {
                                SelectedBasket.Add(products.ProductCode, -1);
                                return;
                            }
                            else
                            {
                                if (products.ProductCodes != null)
                                {
                                    var state = 1;
                                    // The state is 1 unless the basket's document type, as its
                                    // integer code, is one of the comma-separated entries of
                                    // ZeroQuantityNotDeletedRowDocumentTypesCode, which makes it
                                    // 0. With "3,7" and a type code of 7, each product is added
                                    // with 0. Entries are compared as exact strings, so " 7" with
                                    // a leading space would not match.
                                    if (AppServices.ParametreService.ZeroQuantityNotDeletedRowDocumentTypesCode.Split(',').Where(x => x == ((int)SelectedBasket.GetDocumentType).ToString()).Count() > 0)
                                    {
                                        state = 0;
                                    }
                                    foreach (var t in products.ProductCodes)
                                    {
                                        SelectedBasket.Add(t, state);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            #endregion
            #region Menu Settings
            // When the grid has rows, F4 shows a menu of row and document edits. With an empty
            // grid it may open the document detail module for DocumentType 5 and load the chosen
            // document into the basket.
            if (e.KeyData == Keys.F4)
            {
                if (GridView.Rows.Count > 0)
                {
                    // The options view returns the chosen text, and IndexOf turns it back into a
                    // position in this list. The switch cases 0 to 10 follow this order, so
                    // reordering, inserting or renaming an entry changes which action runs.
                    List<string> dynamicMenus = new List<string>()
                    {
                        "Fiyat",
                        "Tutar İskonto",
                        "Oran İskonto",
                        "KDV Oranı",
                        "KDV'li Fiyat",
                        "KDV Sıfırla",
                        "Toplam Tutar Eşitle",
                        "Bedelsiz Satış",
                        "Evrak İskonto %",
                        "Evrak İskonto Tutar",
                        "Satır Sil"
                    };
                    if (AddonService.OptionsView != null)
                    {
                        var selectionKey = AddonService.OptionsView.OpenDynamicOptions(dynamicMenus);
                        if (selectionKey != null)
                        {
                            // A text that is not in the list gives -1, which falls to the default
                            // case and returns.
                            var index = dynamicMenus.IndexOf(selectionKey);
                            var gridKey = "";
                            // Cases 0 to 4 only choose a grid column and break to the editing code
                            // after the switch. Cases 5 to 10 do their work themselves and return.
                            switch (index)
                            {
                                case (0):
                                    // For the price entry, VergiliFiyat is edited only when
                                    // FiyatlarKdvDahil is set and DocumentTypeBuy is true for the
                                    // basket's document type. Every other combination edits
                                    // BirimFiyat.
                                    if (AppServices.ParametreService.FiyatlarKdvDahil)
                                    {
                                        if (EVRAK.DocumentTypeBuy(SelectedBasket.GetDocumentType))
                                        {
                                            gridKey = "VergiliFiyat";
                                        }
                                        else
                                        {
                                            gridKey = "BirimFiyat";
                                        }
                                    }
                                    else
                                    {
                                        gridKey = "BirimFiyat";
                                    }
                                    break;
                                case (1):
                                    gridKey = "Indirim";
                                    break;
                                case (2):
                                    gridKey = "IndirimOranS";
                                    break;
                                case (3):
                                    gridKey = "Vergi";
                                    break;
                                case (4):
                                    gridKey = "VergiliFiyat";
                                    break;
                                case (5):
                                    // Vergi is set to 0 on every basket row, then the basket is
                                    // refreshed once with Update(true, true).
                                    foreach (var row in SelectedBasket.Urunler) { row.Vergi = 0; }
                                    SelectedBasket.Update(true, true);
                                    return;
                                case (6):
                                    double total = 0;
                                    // The amount is read from the main text box. Text that does
                                    // not parse as a double shows an error and stops. A parsed
                                    // value goes to Add as "==" followed by the number, formatted
                                    // with the current culture; 150.5 under a culture with a dot
                                    // separator is sent as "==150.5".
                                    if (!double.TryParse(proTextBox1.ProText.Text, out total))
                                    {
                                        WelroriaMessage.Show(this, Resources.ErrorMessage_DogruTutarYaziniz);
                                        return;
                                    }
                                    SelectedBasket.Add("==" + total);
                                    return;
                                case (7):
                                    // With IskontoYapabilsin, every row's IndirimOranS becomes
                                    // "100". Without it, only the permission error is shown.
                                    if (PermissionService.IskontoYapabilsin)
                                    {
                                        foreach (var row in SelectedBasket.Urunler) { row.IndirimOranS = "100"; }
                                    }
                                    else
                                    {
                                        WelroriaMessage.Show(this,Resources.ErrorMessage_PermissionNotFound);
                                    }
                                    return;
                                case (8):
                                    // The text box value becomes the IndirimOranS of every row,
                                    // after a permission check and a parse. AlisverisUpdate is set
                                    // to false while each rate is written and back to true
                                    // afterwards, then Update(true, true) runs once after the
                                    // loop. The parsed number is written back through ToString, so
                                    // typing "12.50" stores "12.5".
                                    if (PermissionService.IskontoYapabilsin)
                                    {
                                        double discountRatio = 0;
                                        if (!double.TryParse(proTextBox1.ProText.Text, out discountRatio))
                                        {
                                            WelroriaMessage.Show(this, Resources.ErrorMessage_DogruTutarYaziniz);
                                            return;
                                        }
                                        foreach (var item in SelectedBasket.Urunler)
                                        {
                                            item.AlisverisUpdate = false;
                                            item.IndirimOranS = discountRatio.ToString();
                                            item.AlisverisUpdate = true;
                                        }
                                        SelectedBasket.Update(true, true);
                                    }
                                    else
                                    {
                                        WelroriaMessage.Show(this,Resources.ErrorMessage_PermissionNotFound);
                                    }
                                    return;
                                case (9):
                                    // The amount is parsed like the other cases and passed to
                                    // ApplyDiscount with 0 as the second argument. F5 calls
                                    // ApplyDiscount without arguments.
                                    double discountPrice = 0;
                                    if (!double.TryParse(proTextBox1.ProText.Text, out discountPrice))
                                    {
                                        WelroriaMessage.Show(this, Resources.ErrorMessage_DogruTutarYaziniz);
                                        return;
                                    }
                                    SelectedBasket.ApplyDiscount(discountPrice, 0);
                                    return;
                                case (10):
                                    // When SeciliSatirSilAktif returns true, nothing more happens
                                    // here. Otherwise the current user is saved and the login view
                                    // opens for the current company and branch, after which
                                    // SeciliSatirSilAktif is asked again and a false answer shows
                                    // the permission error. The saved user is then logged back in
                                    // with the stored name and password, and lockImage_Click locks
                                    // the screen if that login fails.
                                    if (!SelectedBasket.SeciliSatirSilAktif())
                                    {
                                        var Branch = AppServices.AktifSube.Sube_Adi;
                                        var Company = LocalSettings.EnabledCompany.CompanyName;
                                        var user = AppServices.CurrentLoggedInUser;
                                        if (AddonService.LoginView != null)
                                        {
                                            AddonService.LoginView.Login(new QLoginQuery { Company = Company, Branch = Branch });
                                            if (!SelectedBasket.SeciliSatirSilAktif())
                                            {
                                                WelroriaMessage.Show(this,Resources.ErrorMessage_PermissionNotFound);
                                            }
                                            if (AppServices.LoginUser(user.KullaniciAdi, user.Sifre) != LoginStatus.Successeed)
                                            {
                                                lockImage_Click(this, null);
                                            }
                                        }
                                    }
                                    return;
                                default:
                                    return;
                            }
                            // Reached only from cases 0 to 4. A hidden column is made visible
                            // first, because a DataGridView refuses an invisible cell as
                            // CurrentCell. Editing then starts on that column in row 0, not in the
                            // selected row.
                            if (!GridView.Columns[gridKey].Visible)
                            {
                                GridView.Columns[gridKey].Visible = true;
                            }
                            GridView.CurrentCell = GridView.Rows[0].Cells[gridKey];
                            GridView.BeginEdit(true);

                        }
                    }
                    // Returning here skips every later block and the focus step, so the cell edit
                    // just started is not pulled away to the text box.
                    return;
                }
                else
                {
                    // With an empty grid, the document list opens only if IslemSatırYonetim grants
                    // Incele or KullaniciKendiIslemlerRaporunuGorsun is set. A chosen document is
                    // loaded by adding DocumentStartingCharacter followed by its id; a prefix of
                    // "E" and an id of 42 give "E42".
                    if (PermissionService.IslemSatırYonetim.Value.Incele || AppServices.ParametreService.KullaniciKendiIslemlerRaporunuGorsun)
                    {
                        if (AppServices.DocumentDetailModule != null)
                        {
                            var result = AppServices.DocumentDetailModule.OpenModule(new QDocumentDetailProperty { KilitliEvraklar = false, DocumentType = 5 });
                            if (result != null)
                            {
                                SelectedBasket.Add(AppServices.ParametreService.DocumentStartingCharacter + result.DocumentId);
                            }
                        }
                    }
                }
            }
            #endregion
            #region İskonto
            // When AlışverişAktif is true, F5 depends on F5_ISKONTO's caption. Any other caption
            // opens the product list. With the caption from Ekran_AnaEkran_Iskonto, the discount
            // is applied and the discount menu appears if ApplyDiscount returns false. When
            // AlışverişAktif is false, F5 calls lockImage_Click.
            if (e.KeyData == Keys.F5)
            {
                if (AlışverişAktif)
                {
                    if (F5_ISKONTO.Text != Resources.Ekran_AnaEkran_Iskonto)
                    {
                        // A missing product module gives null and nothing is added. Unlike F3, Add
                        // receives only the code here, and an empty code list adds nothing.
                        var products = AppServices.ProductModule != null ? AppServices.ProductModule.ProductList(null) : null;
                        if (products != null)
                        {
                            if (products.ProductCodes == null || products.ProductCodes.Count == 1)
                            {
                                SelectedBasket.Add(products.ProductCode);
                                return;
                            }
                            else
                            {
                                if (products.ProductCodes != null)
                                {
                                    if (products.ProductCodes.Count > 0)
                                    {
                                        foreach (var t in products.ProductCodes)
                                        {
                                            SelectedBasket.Add(t);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        var isApply = SelectedBasket.ApplyDiscount();
                        if (!isApply)
                        {
                            // The menu opens at the button's left edge, just below it. A button at
                            // (10, 40) with a height of 30 gives (10, 70), used as a position
                            // within metroPanel3.
                            Point menuStripLocation = new Point(F5_ISKONTO.Location.X, F5_ISKONTO.Location.Y + F5_ISKONTO.Height);
                            contextDiscountMenu.Show(metroPanel3, menuStripLocation);
                        }
                    }
                }
                else
                {
                    lockImage_Click(this, null);
                }
            }
            #endregion
            #region Hızlı Satış - Evrak
            // On the menu page, F6 opens the product report view only when UrunAnalizRaporYonetim
            // grants Incele. Otherwise it shows contextOtherMenu.
            if (e.KeyData == Keys.F6)
            {
                if (MenuOpen)
                {
                    if (AddonService.ProductReportView != null)
                    {
                        if (PermissionService.UrunAnalizRaporYonetim.Value.Incele)
                        {
                            AddonService.ProductReportView.OpenView();
                        }
                    }
                }
                else
                {
                    Form f = this;
                    // The Y value is the form's top plus half the difference between the form's
                    // height and the sender's height, using integer division. A form at Y 100 that
                    // is 600 high, with a 40-high sender, gives 100 + 280 = 380. The sender is
                    // cast to Control, so this path needs a Control sender; the calls in this
                    // handler pass the form itself.
                    Point menuStripLocation = new Point(f.Location.X, f.Location.Y + ((f.Height - ((Control)sender).Height) / 2));

                    contextOtherMenu.Show(splitMenu, new Point(menuStripLocation.X, menuStripLocation.Y));
                }
            }
            #endregion
            #region Z Raporu - Fiş Raporu
            // On the menu page, F7 opens the TaxPOS service's other menu. Otherwise it starts
            // customer selection on the basket.
            if (e.KeyData == Keys.F7)
            {
                if (MenuOpen)
                {
                    // TaxPOSServiceDisable is set to false only while TaxPOSService is read, then
                    // given back its saved value. The getter therefore sees the flag as false, and
                    // the previous state is restored before the service is used.
                    var taxOldState = AddonService.TaxPOSServiceDisable;
                    AddonService.TaxPOSServiceDisable = false;
                    var taxPOSService = AddonService.TaxPOSService;
                    AddonService.TaxPOSServiceDisable = taxOldState;
                    if (taxPOSService != null)
                    {
                        var zReport = taxPOSService.OpenOtherMenu();
                        // A failed result shows its ErrorMesssage, or an empty text when that is
                        // null.
                        if (!zReport.Successful) { WelroriaMessage.PopUpMessage(zReport.ErrorMesssage ?? ""); }
                    }
                }
                else
                {
                    SelectedBasket.SelectCustomer();
                }
            }
            #endregion
            #region Fatura Yap
            // F8 acts only when AlışverişAktif is true and the form is enabled. It saves with true
            // as SaveChanges' first flag, where F1 passes false.
            if (e.KeyData == Keys.F8 && AlışverişAktif)
            {
                if (!Enabled) { return; }
                if (SelectedBasket.GetDocumentType == EVRAK_TURLERI.KAYITLI_ALIS_IRSALIYE && AppServices.TaxPOSService != null) /*Fatura yap butonuna basıldıysa ve Tax_POS varsa*/
                {
                    SelectedBasket.SaveChanges(true, false, AfterSaveChanges);
                }
                else /*Fatura toplam basıldı*/
                {
                    SelectedBasket.SaveChanges(true, false, AfterSaveChanges);
                }
            }
            #endregion
            #region İşlem Tipi - Tahsilat Ödeme
            // When AlışverişAktif is true, F9 calls ApplyDocumentType with 1 for a return basket
            // and 0 otherwise. If that returns false, the same login, retry and restore steps as
            // the row-delete case run, with ApplyDocumentType called once more. When
            // AlışverişAktif is false, metroButton4's caption chooses between a payment receipt
            // for TextBox's text and the document detail module for a selected document type.
            if (e.KeyData == Keys.F9)
            {
                if (AlışverişAktif)
                {
                    {
                        if (!SelectedBasket.ApplyDocumentType(null, SelectedBasket.GetReturnType ? 1 : 0))
                        {
                            var Branch = AppServices.AktifSube.Sube_Adi;
                            var Company = LocalSettings.EnabledCompany.CompanyName;
                            var user = AppServices.CurrentLoggedInUser;
                            if (AddonService.LoginView != null)
                            {
                                AddonService.LoginView.Login(new QLoginQuery { Company = Company, Branch = Branch });
                                SelectedBasket.ApplyDocumentType(null, SelectedBasket.GetReturnType ? 1 : 0);
                                if (AppServices.LoginUser(user.KullaniciAdi, user.Sifre) != LoginStatus.Successeed)
                                {
                                    lockImage_Click(this, null);
                                }
                            }
                        }
                    }
                    // This return skips the focus step whether or not ApplyDocumentType succeeded.
                    return;
                }
                else
                {
                    if (metroButton4.Text == Resources.Ekran_AnaEkran_TahsilatOdeme)
                    {
                        SelectedBasket.PaymentReceipt(TextBox.Text);
                    }
                    else
                    {
                        if (AddonService.DocumentDetailModule != null)
                        {
                            // A null selection opens nothing. Otherwise Document.GetDocument maps
                            // the selection to a type, and its integer value is passed as
                            // DocumentType.
                            var selectedItem = SelectedBasket.DocumentTypeSelected();
                            if (selectedItem != null)
                            {
                                var type = Document.GetDocument(selectedItem);
                                AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty { DocumentType = (int)type });
                            }
                        }
                    }
                }
            }
            #endregion
            #region Z Raporu Satış Analiz Rapor
            // On the menu page, F10 opens the Z report view with ZReportFormType when
            // ZRaporYonetim grants Incele. Otherwise it either opens a new basket tab or lets the
            // user pick a stored document to load.
            if (e.KeyData == Keys.F10)
            {
                if (MenuOpen)
                {
                    if (AddonService.ProductReportZView != null)
                    {
                        if (PermissionService.ZRaporYonetim.Value.Incele)
                        {
                            AddonService.ProductReportZView.OpenModule(new QZReportView { Form = ZReportFormType });
                        }
                    }
                }
                else
                {
                    // forSale is true only when AlışverişAktif is false and EVRAK.EvrakVar finds
                    // type 23 or, failing that, type 22. A new tab is opened when FiyatGor is set,
                    // AlışverişAktif is true, or neither type is found. The document picker is
                    // used only when FiyatGor is off, AlışverişAktif is false and one of those
                    // types exists.
                    var forSale = !AlışverişAktif && EVRAK.EvrakVar(23);
                    if (!forSale)
                        forSale = !AlışverişAktif && EVRAK.EvrakVar(22);
                    if (FiyatGor || AlışverişAktif || !forSale)
                    {
                        // A tab opens only if the SaleTabModule license is active or the SQLCE
                        // check reports SQLCE_Full, and only while CashRegisterPOS.Online is
                        // false. Each failed condition shows its own message.
                        var license = License.CheckLicense("SaleTabModule");
                        var licenseStatus = License.CheckLicense("SQLCE");
                        if (!license.ActiveLicense && licenseStatus.LicenseStatus != LicenseStatus.SQLCE_Full)
                        {
                            WelroriaMessage.Show(this, Resources.ErrorMessage_LicenseError);
                        }
                        else if (LocalSettings.CashRegisterPOS.Online)
                        {
                            WelroriaMessage.Show(this, Resources.ErrorMessage_TaxOnlineCallBasketAdd);
                        }
                        else
                        {
                            // With FiyatGor set, if any basket in basketList already has FiyatGor,
                            // no tab is made. FiyatGor is cleared, Escape is replayed on the
                            // current tab and the method returns. A repeated Insert therefore ends
                            // in Escape rather than another new tab.
                            if (FiyatGor)
                            {
                                var prizebasket = basketList.Where(r => r.FiyatGor).FirstOrDefault();
                                if (prizebasket != null)
                                {
                                    FiyatGor = false;
                                    SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.Escape));
                                    return;
                                }
                            }

                            var newPage = new System.Windows.Forms.TabPage();
                            // The new page gets a copy of metroGrid1 made by ControlClone, and the
                            // grid key and click handlers are attached to that copy here.
                            var basketGrid = ControlClone.CopyMetroGrid(metroGrid1);
                            basketGrid.KeyDown += Grid_KeyDown;
                            basketGrid.Click += GridClick;
                            newPage.Controls.Add(basketGrid);
                            // The tab number is one more than the highest Index in basketList, or
                            // 1 when the list is empty and FirstOrDefault gives 0. Indexes 0, 1
                            // and 3 give tab 4, so gaps below the highest index are not filled.
                            var tabno = basketList.OrderByDescending(x => x.Index).Select(x => x.Index).FirstOrDefault() + 1;
                            newPage.Text = string.Format(Resources.Ekran_AnaEkran_TabAlisveris, tabno.ToString());
                            // The page is added and selected through the ControlChange helpers,
                            // then Permission() runs for the new tab.
                            ControlChange.ChangeTabControlPageAdd(metroAlisverisTab, newPage);
                            ControlChange.ChangeTabControl(metroAlisverisTab, metroAlisverisTab.TabPages.IndexOf(newPage));
                            Permission();
                        }
                    }
                    else
                    {
                        if (AppServices.DocumentDetailModule != null)
                        {
                            // The picker is limited to document types 23 and 22. The chosen
                            // document is loaded with the same prefix-plus-id string used by F4
                            // and F20.
                            var result = AppServices.DocumentDetailModule.OpenModule(new QDocumentDetailProperty { DocumentTypes = new List<int> { 23, 22 } });
                            if (result != null)
                            {
                                SelectedBasket.Add(AppServices.ParametreService.DocumentStartingCharacter + result.DocumentId);
                            }
                        }
                    }

                }
            }
            #endregion
            #region Yeni Fatura - Tahsilat Yap
            // If IslemSatırYonetim grants Ekle, F11 calls TransactionTypeSelected. Otherwise it
            // calls ApplyDocumentType with the same login, retry and restore sequence as F9, then
            // returns. Neither MenuOpen nor AlışverişAktif is checked.
            if (e.KeyData == Keys.F11)
            {
                if (PermissionService.IslemSatırYonetim.Value.Ekle)
                {
                    SelectedBasket.TransactionTypeSelected();
                }
                else
                {
                    if (!SelectedBasket.ApplyDocumentType(null, SelectedBasket.GetReturnType ? 1 : 0))
                    {
                        var Branch = AppServices.AktifSube.Sube_Adi;
                        var Company = LocalSettings.EnabledCompany.CompanyName;
                        var user = AppServices.CurrentLoggedInUser;
                        if (AddonService.LoginView != null)
                        {
                            AddonService.LoginView.Login(new QLoginQuery { Company = Company, Branch = Branch });
                            SelectedBasket.ApplyDocumentType(null, SelectedBasket.GetReturnType ? 1 : 0);
                            if (AppServices.LoginUser(user.KullaniciAdi, user.Sifre) != LoginStatus.Successeed)
                            {
                                lockImage_Click(this, null);
                            }
                        }
                    }
                    return;
                }
            }
            #endregion
            #region Fiş Raporu - Minimum Stok Rapor
            // On the menu page, F12 opens the minimum stock report when MinimumStokRaporYonetim
            // grants Incele. Otherwise it saves with true as SaveChanges' second flag when
            // AlışverişAktif is true. When AlışverişAktif is false, it prints the ticket for
            // RecentDocumentId if that id is above 0 and focuses the main text box.
            if (e.KeyData == Keys.F12)
            {
                if (MenuOpen)
                {
                    if (AddonService.MinimumStockReportView != null)
                    {
                        if (PermissionService.MinimumStokRaporYonetim.Value.Incele)
                        {
                            AddonService.MinimumStockReportView.OpenView();
                        }
                    }
                }
                else
                {
                    if (AlışverişAktif)
                    {
                        SelectedBasket.SaveChanges(false, true, AfterSaveChanges);
                    }
                    else
                    {
                        if (RecentDocumentId > 0)
                        {
                            BPrint.PrintTicket(RecentDocumentId);
                            proTextBox1.ProText.Focus();
                        }
                    }
                }
            }
            #endregion
            #region Sade Rapor
            // F13, F16, F19 and F20 only open their module when it is loaded, and none of them
            // checks MenuOpen or AlışverişAktif.
            if (e.KeyData == Keys.F13)
            {
                if (AppServices.SimpleReportModule != null)
                {
                    AppServices.SimpleReportModule.OpenModule();
                }
            }
            #endregion
            #region Fiyat Listesi
            // F14 acts only on the menu page. An empty SelectedProductCode is passed to the price
            // list view as null. The chosen price type is applied to the selected product only
            // when the view reports success and a product code is set.
            if (e.KeyData == Keys.F14)
            {
                if (MenuOpen)
                {
                    if (AddonService.PriceListView != null)
                    {
                        var priceList = AddonService.PriceListView.OpenView(new QPriceListQuery { ProductCode = SelectedProductCode == "" ? null : SelectedProductCode });
                        if (priceList.Successful && SelectedProductCode != "")
                        {
                            Wait.Show();
                            SelectedBasket.SetPriceTypeName(priceList.SelectedPrice, SelectedProductCode);
                            Wait.Close();
                        }
                    }
                    else
                        WelroriaMessage.Show(this, Resources.Message_ModuleWait);
                }
            }
            #endregion
            #region Plasiyer
            // A SelectedId above 0 assigns that sales representative to the selected product. 0 or
            // below changes nothing.
            if (e.KeyData == Keys.F15)
            {
                if (AddonService.SalesRepresentativeView != null)
                {
                    var sales = AddonService.SalesRepresentativeView.Show();
                    if (sales.SelectedId > 0)
                    {
                        SelectedBasket.SetProductSalesRepresentative(SelectedProductCode, sales.SelectedId);
                    }
                }
            }
            #endregion
            #region Kasa - Vergi
            if (e.KeyData == Keys.F16)
            {
                if (AppServices.SafeModule != null)
                {
                    AppServices.SafeModule.OpenModule();
                }
            }
            #endregion
            #region Depo
            if (e.KeyData == Keys.F17)
            {
                if (AppServices.StoreModule != null)
                {
                    // The store module receives the selected product code only when the basket's
                    // StokKolonAktif is set and a code is selected, otherwise null. A result
                    // without SourceStore calls SetProductStore with an empty code and the chosen
                    // store, but only when AlışverişAktif is true and a product is selected. A
                    // result with SourceStore passes both stores to SelectStore.
                    var store = AppServices.StoreModule.OpenModule(SelectedBasket.StokKolonAktif && SelectedProductCode.Length > 0 ? SelectedProductCode : null);
                    if (store.SourceStore == null)
                    {
                        if (AlışverişAktif && SelectedProductCode.Length > 0)
                        {
                            Wait.Show();
                            SelectedBasket.SetProductStore("", store.SelectStore);
                            Wait.Close();
                        }
                    }
                    else
                    {
                        SelectedBasket.SelectStore(store.SourceStore, store.SelectStore);
                    }
                }
            }
            #endregion
            #region Değiştir
            // Clear is true only during the replayed Escape. That makes Escape's clear path run
            // even when the current basket has no products, and Clear is reset afterwards.
            if (e.KeyData == Keys.F18)
            {
                Clear = true;
                SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.Escape));
                Clear = false;
            }
            #endregion
            #region Kullanıcı
            if (e.KeyData == Keys.F19)
            {
                if (AppServices.UserModule != null)
                {
                    AppServices.UserModule.OpenUsersList();
                }
            }
            #endregion
            #region Evrak Listesi
            if (e.KeyData == Keys.F20)
            {
                if (AppServices.DocumentDetailModule != null)
                {
                    var result = AppServices.DocumentDetailModule.OpenModule(null);
                    if (result != null)
                    {
                        SelectedBasket.Add(AppServices.ParametreService.DocumentStartingCharacter + result.DocumentId);
                    }
                }
            }
            #endregion
            #region Yazarkasa onayla
            // The form is disabled and the wait dialog shown while the TaxPOS service is prepared.
            // Suspended documents are deleted first; a failure is reported but the connection is
            // still attempted. If OpenConnection succeeds, Login is called with a null user and
            // password. Both outcomes reach the lines that close the wait dialog and re-enable the
            // form.
            if (e.KeyData == Keys.F21)
            {
                if (AppServices.TaxPOSService != null)
                {
                    ControlChange.ChangeControlEnable(this, false);
                    Wait.Show();
                    Wait.Message = "Yazarkasa askıda kalan evraklar sorgulanıyor...";
                    if (!EVRAK.YazarkasaAskidaKalanEvrakSil())
                    {
                        WelroriaMessage.Show(this, "Yazarkasa ASKIDA EVRAKLAR SİLİNEMEDİ.");
                    }
                    Wait.Message = "Yazarkasa bağlantı sağlanıyor...";
                    var response = AppServices.TaxPOSService.OpenConnection();
                    if (response.Successful)
                    {
                        var logon = AppServices.TaxPOSService.Login(new LoggedItem { User = null, Pass = null });
                        if (logon.Successful)
                        {
                            WelroriaMessage.PopUpMessage("Yazarkasa kullanıcı girişi yapıldı");
                        }
                        else
                        {
                            WelroriaMessage.PopUpMessage("Yazarkasa kullanıcı girişi yapılamadı");
                        }
                    }
                    else
                    {
                        // A failed connection without an error text shows a generic popup. One
                        // with an error text shows that text in a dialog.
                        if (string.IsNullOrEmpty(response.ErrorMesssage))
                        {
                            WelroriaMessage.PopUpMessage("Yazarkasa ile bağlantı sağlanamadı");
                        }
                        else
                        {
                            WelroriaMessage.Show(this, response.ErrorMesssage);
                        }
                    }
                    Wait.Close();
                    ControlChange.ChangeControlEnable(this, true);
                }
            }
            #endregion
            #region Yazarkasa Z Raporu
            if (e.KeyData == Keys.F22)
            {
                var isReport = false;
                string ZNo = "";
                // F22 requires IslemSatırYonetim-style Ekle on YazarkasaYonetim; without it only
                // the permission popup appears.
                if (PermissionService.YazarkasaYonetim.Value.Ekle)
                {
                    // Each notice is shown before its parameter is tested, so both parameters only
                    // decide whether a non-OK answer still passes. The first notice passes on OK
                    // or when ZReportEnabledAllDocumentSYNC is off; only if it passes does && show
                    // the second, which passes on OK or when ZReportLastDayTransfer is off. A
                    // final prompt must then return OK.
                    if ((WelroriaMessage.Show(this, "Z raporundan önce tüm evrakların merkeze gönderilmesi gerekmektedir. WelroriaSYNC ile tüm evrakların gönderildiğinden emin olun. Gönderilmediği durumlarda sorumluluk Z raporu alan kullanıcıya aittir.", Resources.PopupBilgi) == DialogResult.OK || !AppServices.ParametreService.ZReportEnabledAllDocumentSYNC)
                        && (WelroriaMessage.Show(this, "Tüm işlemlerinizi kontrol ediniz.Z raporu alındığından itibaren tüm işlemlerin sorumluluğu Z Raporu alan kullanıcıya aittir.", Resources.PopupBilgi) == DialogResult.OK || !AppServices.ParametreService.ZReportLastDayTransfer))
                    {
                        if (WelroriaMessage.Show(this, "Z raporu alınmasını kabul ediyormusunuz?", "Bilgi") == DialogResult.OK)
                        {
                            if (AppServices.TaxPOSService != null)
                            {
                                Wait.Show();
                                Wait.Message = "Z raporu yazdırılıyor...";
                                var result = AppServices.TaxPOSService.ReportZ();
                                // A successful ReportZ marks the report done and builds ZNo from
                                // "Z", EntegrasyonSubeKodu unless it is 0, the terminal id, a dash
                                // and the returned Z number. Branch 12, terminal 3 and Z number 45
                                // give "Z123-45"; branch 0 gives "Z3-45".
                                if (result.Successful)
                                {
                                    isReport = true;
                                    int SubeID = AppServices.AktifSube.EntegrasyonSubeKodu;

                                    ZNo = "Z" + (SubeID == 0 ? "" : SubeID.ToString()) + LocalSettings.Terminal.TerminalId.ToString() + "-" + result.ZNo;
                                }
                                else
                                {
                                    if (result.ErrorMesssage == null || result.ErrorMesssage.Length == 0)
                                    {
                                        WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
                                    }
                                    else
                                    {
                                        WelroriaMessage.Show(this, result.ErrorMesssage);
                                    }
                                }
                                Wait.Close();
                                // After a failed ReportZ, the user can still confirm that the
                                // report printed. OK then counts as done, so the record below is
                                // written with ZNo left empty.
                                if (!isReport)
                                {
                                    if (WelroriaMessage.Show(this, "? Yazarkasa z raporu zaman aşımına uğramış olabilir. Z raporunun yazarkasadan basıldığını kontrol edin. Z raporu başarıyla tamamlandıysa OK tuşuna basınız. Not : Z raporunun altında yazarkasa seri numarasının yazıldığına emin olun.", "BİLGİ") == DialogResult.OK)
                                    {
                                        isReport = true;
                                    }
                                }
                            }
                            else
                            {
                                // Without a TaxPOS service, the report is refused when
                                // CashRegisterPOSEnabled is set. Otherwise it counts as done with
                                // an empty ZNo.
                                if (AppServices.CashRegisterPOSEnabled)
                                {
                                    WelroriaMessage.Show(this, "YAZARKASA MODÜL YÜKLÜ DEĞİL");
                                }
                                else
                                {
                                    isReport = true;                                        
                                }
                            }
                            if (isReport)
                            {
                                // EVRAK.ReportZ runs on a task started with Task.Factory.StartNew,
                                // and the form stays disabled until then. ContinueWith runs after
                                // the task ends, whether it succeeded, failed or threw, so the
                                // wait dialog is closed and the form re-enabled in every case.
                                ControlChange.ChangeControlEnable(this, false);
                                Wait.Show();
                                Task.Factory.StartNew(() =>
                                {
                                    var res = EVRAK.ReportZ(ZNo);
                                    if (res.Successful)
                                    {
                                        WelroriaMessage.Show(this, "Z raporu başarıyla kaydedildi.");
                                    }
                                    else
                                    {
                                        WelroriaMessage.Show(this, "Z raporu kaydedilemedi.");
                                    }
                                }).ContinueWith(x =>
                                {
                                    Wait.Close();
                                    ControlChange.ChangeControlEnable(this, true);
                                });
                            }
                        }
                    }
                }
                else
                {
                    WelroriaMessage.PopUpMessage(Resources.ErrorMessage_PermissionNotFound);
                }
            }
            #endregion
            #region Yazarkasa X Raporu
            // When AlışverişAktif is true, F23 refuses the X report on the menu page and otherwise
            // calls VergiDetayGoster. When it is false, F23 needs Incele on YazarkasaYonetim, a
            // loaded TaxPOS service and a confirmed prompt. It then reports the ReportX result,
            // using the generic failure text when no error text comes back.
            if (e.KeyData == Keys.F23)
            {
                if (AlışverişAktif)
                {
                    if (MenuOpen)
                    {
                        WelroriaMessage.Show(this, "İşlem aktif olduğu sürece yazarkasa X raporu alınamaz.");
                    }
                    else
                    {
                        VergiDetayGoster();
                    }
                }
                else
                {
                    if (PermissionService.YazarkasaYonetim.Value.Incele)
                    {
                        if (AppServices.TaxPOSService != null)
                        {
                            if (WelroriaMessage.Show(this, "X raporu alınmasını kabul ediyormusunuz?", "Bilgi") == DialogResult.OK)
                            {
                                Wait.Show();
                                Wait.Message = "X raporu yazdırılıyor...";
                                var result = AppServices.TaxPOSService.ReportX();
                                if (result.Successful)
                                {
                                    WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                                }
                                else
                                {
                                    if (result.ErrorMesssage == null || result.ErrorMesssage.Length == 0)
                                    {
                                        WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
                                    }
                                    else
                                    {
                                        WelroriaMessage.Show(this, result.ErrorMesssage);
                                    }
                                }
                                Wait.Close();
                            }
                        }
                        else
                        {
                            WelroriaMessage.Show(this, "YAZARKASA MODÜL YÜKLÜ DEĞİL");
                        }
                    }
                    else
                    {
                        WelroriaMessage.PopUpMessage(Resources.ErrorMessage_PermissionNotFound);
                    }
                }
            }
            #endregion
            #region Yazarkasa Cesit Raporu
            // F24 follows F23's layout, with CesitDetayGoster, the Sil right on YazarkasaYonetim
            // and a date range.
            if (e.KeyData == Keys.F24)
            {
                if (AlışverişAktif)
                {
                    if (MenuOpen)
                    {
                        WelroriaMessage.Show(this, "İşlem aktif olduğu sürece yazarkasa mali bellek raporu alınamaz.");
                    }
                    else
                    {
                        CesitDetayGoster();
                    }
                }
                else
                {
                    if (PermissionService.YazarkasaYonetim.Value.Sil)
                    {
                        if (AppServices.TaxPOSService != null)
                        {
                            if (WelroriaMessage.Show(this, "Mali bellek raporunun alınmasını kabul ediyormusunuz?", "Bilgi") == DialogResult.OK)
                            {
                                // The wait dialog opens before the date dialog. ReportMali runs
                                // with the chosen start and end dates only when the date dialog
                                // returns OK, and the wait dialog is closed either way.
                                Wait.Show();
                                Wait.Message = "Mali bellek raporu yazdırılıyor...";
                                Controls.DateControl.ChooseDate dateDialog = new Controls.DateControl.ChooseDate();
                                if (dateDialog.ShowDialog() == DialogResult.OK)
                                {
                                    var result = AppServices.TaxPOSService.ReportMali(dateDialog.StartDate, dateDialog.EndDate);
                                    if (result.Successful)
                                    {
                                        WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                                    }
                                    else
                                    {
                                        WelroriaMessage.Show(this, "ERROR");
                                    }
                                }
                                Wait.Close();
                            }
                        }
                        else
                        {
                            WelroriaMessage.Show(this, "YAZARKASA MODÜL YÜKLÜ DEĞİL");
                        }
                    }
                    else
                    {
                        WelroriaMessage.PopUpMessage(Resources.ErrorMessage_PermissionNotFound);
                    }
                }
            }
            #endregion
            #region GC
            // End forces a full garbage collection and blocks until pending finalizers have run.
            if (e.KeyData == Keys.End)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            #endregion
            #region Fiyatı Gör
            // Unless FiyatGorDevreDisi is set, Insert sets FiyatGor only for the replayed F10 and
            // clears it afterwards. That F10 call opens a FiyatGor tab or, as traced under F10,
            // replays Escape instead.
            if (e.KeyData == System.Windows.Forms.Keys.Insert)
            {
                if (!AppServices.ParametreService.FiyatGorDevreDisi)
                {
                    FiyatGor = true;
                    SaleViewForm_KeyDown(this, new KeyEventArgs(System.Windows.Forms.Keys.F10));
                    FiyatGor = false;
                }
            }
            #endregion
            #region ONLİNE
            if (e.KeyData == Keys.Play)
            {
                // The current company name and password are saved before anything changes, so the
                // failure path can switch back and log in with them.
                var _DB = new DB
                {
                    OnlineSirketAdi = LocalSettings.EnabledCompany.OnlineSirketAdi,
                    CompanyName = LocalSettings.EnabledCompany.CompanyName
                };
                var _currentUser = new TBL_KULLANICI
                {
                    Sifre = AppServices.CurrentLoggedInUser.Sifre
                };
                var branch = AppServices.AktifSube.Sube_Adi;

                // The local Online holds the state before the switch. When it is true, the target
                // is the first company in CompanyList whose OnlineSirketAdi equals the enabled
                // company's CompanyName; when false, the target is the enabled company's
                // OnlineSirketAdi. FirstOrDefault gives null when nothing matches.
                var Online = this.Online;
                var companylocal = LocalSettings.EnabledCompany.OnlineSirketAdi;
                if (Online)
                {
                    companylocal = LocalSettings.CompanyList.Where(a => a.OnlineSirketAdi == LocalSettings.EnabledCompany.CompanyName).Select(a => a.CompanyName).FirstOrDefault();

                }
                // Only a return of 0 from SetEnabledCompany continues; anything else shows the
                // failure message. A non-null message from EditCompany is shown. A null message
                // leads to re-selecting the active branch by name, with an error if that fails.
                if (LocalSettings.SetEnabledCompany(companylocal) == 0)
                {
                    var message = AppServices.EditCompany(companylocal, "", "");
                    if (message != null)
                    {
                        WelroriaMessage.Show(this, message);
                    }
                    else
                    {
                        if (!EnabledSubeOperation.Edit(AppServices.AktifSube.Sube_Adi))
                        {
                            WelroriaMessage.Show(this, "Şube bulunamadı");
                        }
                    }

                    // A login with the current password is tried whatever EditCompany returned.
                    // Success flips Online, and since the local still holds the old state, leaving
                    // offline rewrites "ONLINE" to "OFFLINE" in the menu caption while leaving
                    // online does the reverse; Permission() then runs. Failure switches back to
                    // the saved company and logs in with the saved password, ignoring that result.
                    if (LoginOperation.TryLogin(AppServices.CurrentLoggedInUser.Sifre, "") == true)
                    {
                        this.Online = !Online;
                        if (!Online)
                        {
                            OnlineToolStripMenuItem.Text = OnlineToolStripMenuItem.Text.Replace("ONLINE", "OFFLINE");
                        }
                        else
                        {
                            OnlineToolStripMenuItem.Text = OnlineToolStripMenuItem.Text.Replace("OFFLINE", "ONLINE");
                        }
                        Permission();
                    }
                    else
                    {
                        LocalSettings.SetEnabledCompany(_DB.CompanyName);
                        AppServices.EditCompany(_DB.CompanyName, "", "");
                        LoginOperation.TryLogin(_currentUser.Sifre, "");

                    }
                }
                else
                {
                    WelroriaMessage.Show(this, Resources.Message_Basarisiz);
                }
            }
            #endregion
            #region F21
            // Keys.Next is Page Down. It sends an Enter keystroke with SendKeys.SendWait, which
            // waits until the keystroke is processed.
            if (e.KeyData == Keys.Next)
            {
                SendKeys.SendWait("{ENTER}");
            }
            #endregion
            #region F19                                
            // Keys.Prior is Page Up, and it adds the string "100" to the basket. This test reads
            // KeyCode, so Page Up also matches with Shift, Ctrl or Alt held, unlike the other
            // tests on the full KeyData.
            if (e.KeyCode == Keys.Prior)
            {
                SelectedBasket.Add("100");
            }
            #endregion
            #region ESC -ix
            // Escape either clears the current basket or, when it is empty and Clear is not set,
            // closes the form or the current tab.
            if (e.KeyData == Keys.Escape)
            {
                // basketList is indexed by the tab control's SelectedIndex, so it must hold one
                // basket per tab page in the same order. The tab-close code below removes both at
                // the same index to keep them aligned.
                if (basketList[metroAlisverisTab.SelectedIndex].Urunler.Count > 0 || Clear)
                {
                    var permission = true;
                    // Without IslemTemizleme, and unless the basket's FiyatGor is set, clearing is
                    // refused at first and the login view is offered. permission becomes true only
                    // if IslemTemizleme holds after that login. The saved user is then logged back
                    // in, with a lock if that fails.
                    if (!PermissionService.IslemTemizleme && !SelectedBasket.FiyatGor)
                    {
                        permission = false;
                        WelroriaMessage.Show(this, "İşlem temizleme yetkiniz dahilinde değil. Temizleme yetkisi bulunan yöneticinizden giriş yapmasını talep edin.");
                        var Branch = AppServices.AktifSube.Sube_Adi;
                        var Company = LocalSettings.EnabledCompany.CompanyName;
                        var user = AppServices.CurrentLoggedInUser;
                        if (AddonService.LoginView != null)
                        {
                            AddonService.LoginView.Login(new QLoginQuery { Company = Company, Branch = Branch });
                            if (PermissionService.IslemTemizleme)
                            {
                                permission = true;
                            }
                            if (AppServices.LoginUser(user.KullaniciAdi, user.Sifre) != LoginStatus.Successeed)
                            {
                                lockImage_Click(this, null);
                            }
                        }
                    }
                    if (permission)
                    {
                        // ClearAll's first argument is whether the basket has products, so an
                        // empty basket cleared through F18 passes false.
                        SelectedBasket.ClearAll((SelectedBasket.Urunler.Count > 0), true, true, true, AfterSaveChanges);
                    }
                }
                else
                {
                    // With an empty basket on the first tab, Escape asks before closing and sets
                    // Closing before Close. Other tabs close only when
                    // IkinciAlisverisBitirildigindeKapat is set: the page and its basket are
                    // removed at the same index and the previous tab is selected, so closing tab 2
                    // selects tab 1.
                    if (metroAlisverisTab.SelectedIndex == 0)
                    {
                        if (WelroriaMessage.Show(this, string.Format(Resources.ErrorMessage_ProgramKapat, ""), Resources.PopupBilgi) == DialogResult.OK)
                        {
                            Closing = true;
                            Close();
                        }
                    }
                    else
                    {
                        if (AppServices.ParametreService.IkinciAlisverisBitirildigindeKapat)
                        {
                            var index = metroAlisverisTab.SelectedIndex;
                            metroAlisverisTab.TabPages.Remove(metroAlisverisTab.SelectedTab);
                            basketList.RemoveAt(index);
                            metroAlisverisTab.SelectedIndex = index - 1;
                        }
                    }
                }
            }
            // Runs for every key that did not return earlier, including replayed calls. If the
            // selected tab has controls and neither metroFiyat, the grid nor the scale box text
            // has focus, focus moves to the main text box. Down is excluded from this step.
            if (metroAlisverisTab.SelectedTab.Controls.Count > 0 && !(metroFiyat.Focused || GridView.Focused || proScaleBox1.textBox1.Focused) && e.KeyData != Keys.Down)
            {
                proTextBox1.ProText.Focus();
            }
            #endregion
        }
    }
}
