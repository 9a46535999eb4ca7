/*
 * Handles every shortcut key of the sale form in one KeyDown handler that compares the key against
 * a series of independent if blocks. What most keys do depends on the MenuOpen and AlışverişAktif
 * flags, so one key can do different jobs. Several branches call the handler again with a made-up
 * key to reuse another branch: Enter with "_K" goes to F19, F5 to F3, F6 and F18 to Escape, F10 to
 * F9, and Insert to F10. Saves and clears report an InvoiceNo, which is split on '-' to fill the
 * document series and sequence labels. Slow work is wrapped in Wait.Show/Wait.Close, and the last
 * step puts focus back on the main input box.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Basket;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.ScaleModule;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Business.Workflows;
using Welroria.Controls.DateControl;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Notice;
using Welroria.Domain.Model.Model.ProductList;
using Welroria.Domain.Model.Model.SafeModule;
using Welroria.Domain.Model.Model.StoreModule;
using Welroria.Domain.Model.Model.TaxRegister;
using Welroria.Domain.Model.Model.TaxRegister.TaxRegisterMember;
using Welroria.Domain.Model.Model.TaxRegister.TaxRegisterProductForTax;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Localization.Properties;
using Welroria.Modules.ScaleModule;
using Welroria.Modules.ScaleModule.yenlik;
using Welroria.Presentation.TotalScreen;
using Welroria.Presentation.TotalScreenModel;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.EkranService;
using Welroria.Services.Message;
using Welroria.Services.PermissionService;
using System;
using System.Threading.Tasks;
using Welroria.Business.Convert;
using Welroria.Business.BarcodeModule;
using Welroria.Business.Broadcast;
using Welroria.Business.Print;
using Welroria.Controls.ShortcutsControl;
using Welroria.Infrastructure.Data.Model.Saatlik_İşlemler;
using Welroria.Modules.QuickSaleModule.SheduleSaleWarning;
using Welroria.Modules.QuickSaleModule.SpecialPOSICC;
using Welroria.Controls.NumbericKeysUI;
using Welroria.Infrastructure.Data.Model.Evrak;
using Welroria.Services.LoggingService;
using Welroria.Infrastructure.Data.Model.Ürünler;
using MetroFramework;
using MetroFramework.Forms;
using Welroria.Infrastructure.Data.Model.Ürün;
using Welroria.Utilities.Data;

namespace Welroria.Modules.QuickSaleModule
{
    public partial class SaleViewForm : MetroForm
    {
        private void SaleViewForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter always returns from this branch, so the focus step at the end of the handler
            // is skipped for it.
            if (e.KeyData == Keys.Enter)
            {
                // The text "_K" in the input box is handled as a command rather than a code. It
                // replays the key as F19, which opens the users list when a user module is
                // present.
                if (proTextBox1.ProText.Text == "_K" )
                {
                    SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F19));
                    return;
                }
                // Otherwise the current product code is checked against function-key bindings. On
                // success FClick gets a throwaway Control whose Tag is "F" plus the returned
                // number; for example, F = 3 gives Tag "F3".
                QFBarcode fbc = URUNLER.FBarcodeControl(SelectedBasket.ProductCode);
                if (fbc.Successful)
                {
                    FClick(new Control { Tag = $"F{fbc.F}" }, null);
                }
                return;
            }
            // F1 adds "_B" to the basket when the menu is open and shopping is active. With the
            // menu open and no active shopping it opens the barcode view. With the menu closed it
            // saves the basket.
            if (e.KeyData == Keys.F1)
            {
                if (MenuOpen)
                {
                    if (AlışverişAktif)
                    {
                        SelectedBasket.Add("_B");
                    }
                    else
                    {
                        if (AddonService.BarcodeOperationView != null)
                            AddonService.BarcodeOperationView.OpenBarcodeView();
                    }
                }
                else
                {
                    // The saved document id is kept in RecentDocumentId, which F12 later uses to
                    // reprint the last ticket.
                    var res = SelectedBasket.SaveChanges(false, false);
                    RecentDocumentId = res.DocumentId;
                    // An InvoiceNo such as "A-15" puts "A" in the series label and "15" in the
                    // sequence label. A null or empty InvoiceNo blanks both labels, which the F8
                    // save does not do.
                    if (Translate.NullToString(res.InvoiceNo).Length > 0)
                    {
                        var sira = res.InvoiceNo.Split('-');

                        metroEvrakSeri.Text = sira[0];
                        metroEvrakSira.Text = sira[1];
                    }
                    else
                    {
                        metroEvrakSeri.Text = "";
                        metroEvrakSira.Text = "";
                    }
                }

            }
            // F2 exports to the scale when the menu is open, cycles the payment type during
            // shopping, and otherwise opens price-change documents.
            if (e.KeyData == Keys.F2)
            {
                if (MenuOpen)
                {
                    Wait.Show();
                    int export = ScaleBusiness.Export();
                    Wait.Close();
                    // Export code 3 shows the license-error message and 0 shows success. Any other
                    // code shows the failure text with the code appended, e.g. "…:2".
                    WelroriaMessage.PopUpMessage(export == 3 ? Resources.ErrorMessage_LicenseError : export == 0 ? Resources.Message_IslemBasarili : Resources.Message_IslemBasarisiz + ":" + export);
                }
                else if (AlışverişAktif)
                {
                    // Any payment type other than NAKİT is reset to NAKİT first. From NAKİT, a
                    // basket with no customer (id -1) moves to BANKA, and a basket with a customer
                    // moves to ÇEK. Pressing repeatedly gives NAKİT→BANKA→NAKİT with no customer,
                    // and NAKİT→ÇEK→NAKİT with one.
                    if (SelectedBasket.GetPaymentType != PaymentType.NAKİT)
                    {
                        SelectedBasket.ChangePaymentMethods(PaymentType.NAKİT);
                    }
                    else if (SelectedBasket.GetCustomerId == -1 && SelectedBasket.GetPaymentType == PaymentType.NAKİT)
                    {
                        SelectedBasket.ChangePaymentMethods(PaymentType.BANKA);
                    }
                    else if (SelectedBasket.GetCustomerId == -1 && SelectedBasket.GetPaymentType == PaymentType.BANKA)
                    {
                        SelectedBasket.ChangePaymentMethods(PaymentType.NAKİT);
                    }
                    else
                    {
                        SelectedBasket.ChangePaymentMethods(PaymentType.ÇEK);
                    }
                }
                else
                {
                    QDocumentDetailProperty q = new QDocumentDetailProperty
                    {
                        DocumentType = (int)DocumentTypes.SATIS_FIYATI_DEGISIKLIGI
                    };
                    // A chosen document is loaded into the basket as the configured document
                    // prefix followed by its id. For id 42 that is the prefix plus "42". F4, F11
                    // and F20 use the same pattern.
                    var doc = AppServices.DocumentDetailModule.OpenModule(q);
                    if (doc != null)
                        SelectedBasket.Add(AppServices.ParametreService.DocumentStartingCharacter + doc.DocumentId.ToString());
                }
            }
            // F3 opens product search. A null result adds nothing.
            if (e.KeyData == Keys.F3 && AppServices.ProductModule != null)
            {
                RProductSearch ps = AppServices.ProductModule.ProductList();
                if (ps != null)
                {
                    // When ProductCodes is null or has exactly one entry, the single ProductCode
                    // property is added and the handler returns. An empty list falls to the loop
                    // and adds nothing.
                    if (ps.ProductCodes == null || ps.ProductCodes.Count == 1)
                    {
                        SelectedBasket.Add(ps.ProductCode);
                        return;
                    }
                    else
                    {
                        // Several selected codes are added one at a time, in list order.
                        foreach (string code in ps.ProductCodes)
                        {
                            SelectedBasket.Add(code);
                        }
                    }

                }
            }
            // When the grid has lines, F4 starts editing the price cell of the first row and
            // returns.
            if (e.KeyData == Keys.F4)
            {
                if (GridView.Rows.Count > 0)
                {
                    // The taxed-price column VergiliFiyat is used only when prices include tax and
                    // the document type is a buy type. Every other case edits BirimFiyat.
                    if (AppServices.ParametreService.FiyatlarKdvDahil)
                    {
                        if (!EVRAK.DocumentTypeBuy(SelectedBasket.GetDocumentType))
                        {
                            GridView.CurrentCell = GridView.Rows[0].Cells["BirimFiyat"];
                        }
                        else
                        {
                            GridView.CurrentCell = GridView.Rows[0].Cells["VergiliFiyat"];
                        }
                    }
                    else
                    {
                        GridView.CurrentCell = GridView.Rows[0].Cells["BirimFiyat"];
                    }
                    // BeginEdit(true) selects the existing cell text, so typing replaces the price
                    // instead of appending to it.
                    GridView.BeginEdit(true);
                    return;
                }
                else if (PermissionService.IslemSatırYonetim.Value.Incele || AppServices.ParametreService.KullaniciKendiIslemlerRaporunuGorsun)
                {
                    if (AppServices.DocumentDetailModule != null)
                    {
                        var selected = AppServices.DocumentDetailModule.OpenModule(new QDocumentDetailProperty
                        {
                            DocumentType = 5,
                        });
                        if (selected != null)
                            SelectedBasket.Add(AppServices.ParametreService.DocumentStartingCharacter + selected.DocumentId.ToString());
                    }
                }

            }
            // F5 replays the F3 product search.
            if (e.KeyData == Keys.F5)
            {
                SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F3));
            }
            // F6 lists sales documents when no shopping is active. During shopping it behaves
            // exactly like Escape.
            if (e.KeyData == Keys.F6)
            {
                if (AlışverişAktif == false)
                {
                    if (AddonService.DocumentDetailModule != null)
                        AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty { DocumentType = (int)DocumentTypes.SATIS });
                }
                else
                {
                    SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.Escape));
                }
            }
            // With the menu open, F7 opens the tax POS device's other menu and shows its error
            // text, or an empty string when none is given. With the menu closed it opens customer
            // selection.
            if (e.KeyData == Keys.F7)
            {
                if (MenuOpen)
                {
                    if (AppServices.TaxPOSService != null)
                    {
                        ProcessResponse resp = AppServices.TaxPOSService.OpenOtherMenu();
                        if (!resp.Successful)
                            WelroriaMessage.PopUpMessage(resp.ErrorMesssage ?? "");
                    }
                }
                else
                {
                    SelectedBasket.SelectCustomer();
                }

            }
            if (e.KeyData == Keys.F8)
            {
                // During shopping, F8 saves with the first argument true. It updates the labels
                // only when an InvoiceNo comes back and leaves them unchanged otherwise. Without
                // shopping it opens the product report, which needs review permission.
                if (AlışverişAktif)
                {
                    var sonuc = SelectedBasket.SaveChanges(true);
                    RecentDocumentId = sonuc.DocumentId;
                    if (Translate.NullToString(sonuc.InvoiceNo).Length > 0)
                    {
                        var sira = sonuc.InvoiceNo.Split('-');

                        metroEvrakSeri.Text = sira[0];
                        metroEvrakSira.Text = sira[1];
                    }
                }
                else
                {
                    if (AddonService.ProductReportView != null)
                        if (PermissionService.UrunAnalizRaporYonetim.Value.Incele)
                            AddonService.ProductReportView.OpenView();
                }
            }
            if (e.KeyData == Keys.F9)
            {
                // The current user's depot name is captured before the store dialog opens, so the
                // move below can be given both the old and the new store.
                if (AddonService.StoreModule != null)
                {
                    //Eski değer
                    string oldStore = AppServices.CurrentLoggedInUser.Depo.DepoAd;

                    // The selected product code is passed only when the stock column is active and
                    // a product is selected. Otherwise null is passed.
                    StoreResponse sr = AppServices.StoreModule.OpenModule(SelectedBasket.StokKolonAktif == false || SelectedProductCode.Length == 0 ? null : SelectedProductCode);
                    // Nothing changes when the dialog returns no store or the same store as
                    // before.
                    if (sr.SelectStore != null && oldStore != sr.SelectStore)
                    {
                        Wait.Show();
                        SelectedBasket.SelectStore(oldStore, sr.SelectStore);
                        Wait.Close();
                    }
                }
            }
            // With the menu open, F10 opens the Z report view, which needs permission. With the
            // menu closed it replays F9, which Insert also reaches through F10.
            if (e.KeyData == Keys.F10)
            {
                if (MenuOpen)
                {
                    if (AddonService.ProductReportZView != null)
                        if (PermissionService.ZRaporYonetim.Value.Incele)
                            AddonService.ProductReportZView.OpenModule(new QZReportView { Form = ZReportFormType });
                }
                else
                {
                    SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F9));
                }
            }
            if (e.KeyData == Keys.F11)
            {
                // F11 lists purchase documents only when no shopping is active, and loads the
                // chosen one with the document prefix.
                if (AlışverişAktif == false && AddonService.DocumentDetailModule != null)
                {
                    var selected = AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty { DocumentType = (int)DocumentTypes.ALIS });
                    if (selected != null)
                        SelectedBasket.Add(AppServices.ParametreService.DocumentStartingCharacter + selected.DocumentId.ToString());
                }
            }
            // With the menu open, F12 opens the minimum stock report. With the menu closed it
            // saves during shopping, or reprints the last saved document otherwise.
            if (e.KeyData == Keys.F12)
            {
                if (MenuOpen)
                {
                    if (AddonService.MinimumStockReportView != null)
                        if (PermissionService.MinimumStokRaporYonetim.Value.Incele)
                            AddonService.MinimumStockReportView.OpenView();
                }
                else
                {
                    if (AlışverişAktif)
                    {
                        // This save passes true as the second argument. Its result is discarded,
                        // so RecentDocumentId and the labels keep their previous values.
                        SelectedBasket.SaveChanges(false, true);
                    }
                    else if (RecentDocumentId > 0)
                    {
                        BPrint.PrintTicket(RecentDocumentId);
                        proTextBox1.ProText.Focus();
                    }
                }
            }
            if (e.KeyData == Keys.F13)
            {
                if (AppServices.SimpleReportModule != null)
                    AppServices.SimpleReportModule.OpenModule();
            }
            // F14 works only with the menu open. An empty product code is passed as null, so the
            // price list opens unfiltered.
            if (e.KeyData == Keys.F14 && MenuOpen)
            {
                if (AddonService.PriceListView != null)
                {
                    QPriceListResponse r = AddonService.PriceListView.OpenView(new QPriceListQuery { ProductCode = SelectedProductCode == "" ? null : SelectedProductCode });
                    // The chosen price type is applied only when the dialog succeeds and a product
                    // line is selected.
                    if (r.Successful && SelectedProductCode != "")
                    {
                        Wait.Show();
                        SelectedBasket.SetPriceTypeName(r.SelectedPrice, SelectedProductCode);
                        Wait.Close();
                    }

                }
                else
                {
                    WelroriaMessage.Show(this, Resources.Message_ModuleWait);
                }
            }
            // F15 assigns a sales representative to the selected product. Ids of zero or below
            // mean nothing was chosen and are ignored.
            if (e.KeyData == Keys.F15)
            {
                if (AddonService.SalesRepresentativeView != null)
                {
                    var r = AddonService.SalesRepresentativeView.Show();
                    if (r.SelectedId > 0)
                    {
                        SelectedBasket.SetProductSalesRepresentative(SelectedProductCode, r.SelectedId);
                    }


                }
            }
            if (e.KeyData == Keys.F16)
            {
                if (AppServices.SafeModule != null)
                {
                    AppServices.SafeModule.OpenModule();
                }
            }
            // F17 opens the store dialog with the same product-code rule as F9. What it does next
            // depends on whether a source store came back.
            if (e.KeyData == Keys.F17 && AppServices.StoreModule != null)
            {
                StoreResponse sr = AppServices.StoreModule.OpenModule(SelectedBasket.StokKolonAktif == false || SelectedProductCode.Length == 0 ? null : SelectedProductCode);
                // With no source store, only the selected product line gets the chosen store, and
                // only while shopping with a product selected. The empty first argument stands
                // where F9 passes the old store.
                if (sr.SourceStore == null)
                {
                    if (AlışverişAktif && SelectedProductCode.Length > 0)
                    {
                        Wait.Show();
                        SelectedBasket.SetProductStore("", sr.SelectStore);
                        Wait.Close();
                    }
                }
                else
                {
                    // With a source store, the whole basket moves from source to target. Unlike
                    // F9, this runs without the wait screen.
                    SelectedBasket.SelectStore(sr.SourceStore, sr.SelectStore);
                }

            }
            // F18 sets Clear so the Escape branch clears even an empty basket. Clear is reset
            // right after the nested call returns.
            if (e.KeyData == Keys.F18)
            {
                Clear = true;
                SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.Escape));
                Clear = false;
            }
            if (e.KeyData == Keys.F19 && AppServices.UserModule != null)
                AppServices.UserModule.OpenUsersList();
            if (e.KeyData == Keys.F20 && AppServices.DocumentDetailModule != null)
            {
                var selected = AppServices.DocumentDetailModule.OpenModule();
                if (selected != null)
                    SelectedBasket.Add(AppServices.ParametreService.DocumentStartingCharacter + selected.DocumentId.ToString());
            }
            // F21 disables the form's controls while connecting to the tax POS device, then logs
            // in with null credentials.
            if (e.KeyData == Keys.F21 && AppServices.TaxPOSService != null)
            {
                ControlChange.ChangeControlEnable(this, false);
                Wait.Show();
                Wait.Message = "Yazarkasa bağlantı sağlanıyor...";
                ProcessResponse pr = AppServices.TaxPOSService.OpenConnection();
                if (pr.Successful)
                {
                    ProcessResponse login = AppServices.TaxPOSService.Login(new LoggedItem
                    {
                        User = null,
                        Pass = null
                    });
                    if (login.Successful)
                        WelroriaMessage.PopUpMessage("Yazarkasa kullanıcı girişi yapıldı");
                    else
                        WelroriaMessage.PopUpMessage("Yazarkasa kullanıcı girişi yapılamadı");

                }
                else if (string.IsNullOrEmpty(pr.ErrorMesssage))
                {
                    WelroriaMessage.PopUpMessage("Yazarkasa ile bağlantı sağlanamadı");
                }
                else
                {
                    WelroriaMessage.Show(this, pr.ErrorMesssage);
                }
                // The wait screen closes and the controls are re-enabled in every outcome of the
                // connection attempt.
                Wait.Close();
                ControlChange.ChangeControlEnable(this, true);
            }
            // F22 takes the Z report and needs the add right of the cash-register permission.
            // Without it, a permission error popup is shown.
            if (e.KeyData == Keys.F22)
            {
                bool zReportPrinted = false;
                if (PermissionService.YazarkasaYonetim.Value.Ekle)
                {
                    // The first warning is always shown, because it is the left operand of the ||.
                    // The ZReportEnabledAllDocumentSYNC parameter only decides whether cancelling
                    // it blocks the report: when the parameter is false, a cancel still counts as
                    // confirmed.
                    bool syncConfirmed = WelroriaMessage.Show(this, "Z raporundan önce tüm evrakların merkeze gönderilmesi gerekmektedir. WelroriaSYNC ile tüm evrakların gönderildiğinden emin olun. Gönderilmediği durumlarda sorumluluk Z raporu alan kullanıcıya aittir.", Resources.PopupBilgi) == DialogResult.OK
                        || !AppServices.ParametreService.ZReportEnabledAllDocumentSYNC;
                    // The second warning is shown only after the first passes. Because of the ||,
                    // cancelling it blocks the report only while ZReportLastDayTransfer is true.
                    bool confirmed = syncConfirmed
                        && (WelroriaMessage.Show(this, "Tüm işlemlerinizi kontrol ediniz.Z raporu alındığından itibaren tüm işlemlerin sorumluluğu Z Raporu alan kullanıcıya aittir.", Resources.PopupBilgi) == DialogResult.OK
                            || !AppServices.ParametreService.ZReportLastDayTransfer);
                    if (confirmed)
                    {
                        if (WelroriaMessage.Show(this, "Z raporu alınmasını kabul ediyormusunuz?", "Bilgi") == DialogResult.OK)
                        {
                            // Three cases follow. With a device service, the report is printed on
                            // it. If none is loaded but cash-register POS is enabled, the report
                            // is refused. If neither applies, the report is treated as printed so
                            // it can still be recorded.
                            if (AppServices.TaxPOSService != null)
                            {
                                Wait.Show();
                                Wait.Message = "Z raporu yazdırılıyor...";
                                ProcessResponse z = AppServices.TaxPOSService.ReportZ();
                                if (z.Successful)
                                {
                                    zReportPrinted = true;
                                }
                                else if (z.ErrorMesssage == null || z.ErrorMesssage.Length == 0)
                                    WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
                                else
                                    WelroriaMessage.Show(this, z.ErrorMesssage);
                                Wait.Close();
                                // A failed or timed-out device call can still be accepted when the
                                // user confirms with OK that the device printed the report.
                                if (!zReportPrinted)
                                {
                                    if (WelroriaMessage.Show(this, "? Yazarkasa z raporu zaman aşımına uğramış olabilir. Z raporunun yazarkasadan basıldığını kontrol edin. Z raporu başarıyla tamamlandıysa OK tuşuna basınız. Not : Z raporunun altında yazarkasa seri numarasının yazıldığına emin olun.", "BİLGİ") == DialogResult.OK)
                                    {
                                        zReportPrinted = true;
                                    }
                                }
                            }
                            else if (AppServices.CashRegisterPOSEnabled)
                            {
                                WelroriaMessage.Show(this, "YAZARKASA MODÜL YÜKLÜ DEĞİL");
                            }
                            else
                            {
                                zReportPrinted = true;
                            }


                            // Recording runs in a background task, so the handler returns while
                            // EVRAK.ReportZ is still running. Controls stay disabled until the
                            // continuation runs.
                            if (zReportPrinted)
                            {
                                ControlChange.ChangeControlEnable(this, false);
                                Wait.Show();
                                Task.Factory.StartNew(() =>
                                {

                                    ProcessResponse r = EVRAK.ReportZ("");

                                    if (r.Successful)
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
            // F23 shows tax details during shopping with the menu closed, and refuses the X report
            // while shopping with the menu open. Outside shopping it prints the X report, which
            // needs the review right of the cash-register permission.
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
                else if (PermissionService.YazarkasaYonetim.Value.Incele)
                {
                    if (AppServices.TaxPOSService != null)
                    {
                        if (WelroriaMessage.Show(this, "X raporu alınmasını kabul ediyormusunuz?", "Bilgi") == DialogResult.OK)
                        {
                            Wait.Show();
                            Wait.Message = "X raporu yazdırılıyor...";
                            ProcessResponse x = AppServices.TaxPOSService.ReportX();
                            if (x.Successful)
                                WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                            else if (x.ErrorMesssage == null || x.ErrorMesssage.Length == 0)
                                WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
                            else
                                WelroriaMessage.Show(this, x.ErrorMesssage);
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
            // F24 mirrors F23. During shopping it shows variety details or a refusal. Otherwise it
            // prints the fiscal memory report, which needs the delete right of the cash-register
            // permission.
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
                else if (PermissionService.YazarkasaYonetim.Value.Sil)
                {
                    if (AppServices.TaxPOSService != null)
                    {
                        if (WelroriaMessage.Show(this, "Mali bellek raporunun alınmasını kabul ediyormusunuz?", "Bilgi") == DialogResult.OK)
                        {
                            // The wait screen opens before the date dialog. Cancelling the dialog
                            // skips the report and only closes the wait screen.
                            Wait.Show();
                            Wait.Message = "Mali bellek raporu yazdırılıyor...";
                            ChooseDate dlg = new ChooseDate();
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                ProcessResponse am = AppServices.TaxPOSService.ReportMali(dlg.StartDate, dlg.EndDate);
                                // A failed fiscal memory report shows a fixed "ERROR" text, not
                                // the device's error message.
                                if (am.Successful)
                                    WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                                else
                                    WelroriaMessage.Show(this, "ERROR");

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
            // End forces a full garbage collection and blocks until pending finalizers have run.
            if (e.KeyData == Keys.End)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            // Insert is ignored while price lookup is disabled. Otherwise it sets FiyatGor and
            // replays F10, which goes on to F9 when the menu is closed. FiyatGor is not reset in
            // this handler.
            if (e.KeyData == Keys.Insert && !AppServices.ParametreService.FiyatGorDevreDisi)
            {
                FiyatGor = true;
                SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
            }
            // Play switches between the online and offline company. The current company names and
            // the user's password are copied into db and tBL_KULLANICI first, so they can be
            // restored if the new login fails.
            if (e.KeyData==Keys.Play)
            {

                DB db = new DB
                {
                    OnlineSirketAdi = LocalSettings.EnabledCompany.OnlineSirketAdi,
                    CompanyName = LocalSettings.EnabledCompany.CompanyName
                };
                TBL_KULLANICI tBL_KULLANICI = new TBL_KULLANICI
                {
                    Sifre = AppServices.CurrentLoggedInUser.Sifre
                };
                string subeAdi = AppServices.AktifSube.Sube_Adi;
                bool online = Online;
                // Going online uses the current company's OnlineSirketAdi. Going back offline
                // looks for the company whose OnlineSirketAdi equals the current CompanyName and
                // takes its CompanyName, or null when there is none.
                var newCompanyName = LocalSettings.EnabledCompany.OnlineSirketAdi;
                if (online)
                {
                    newCompanyName = LocalSettings.CompanyList.Where(a => a.OnlineSirketAdi == LocalSettings.EnabledCompany.CompanyName).Select(a => a.CompanyName).FirstOrDefault();
                }
                // A return of 0 from SetEnabledCompany is taken as success. Any other value shows
                // the failure message, and no login is attempted.
                if (LocalSettings.SetEnabledCompany(newCompanyName) == 0)
                {
                    string error = AppServices.EditCompany(newCompanyName);
                    if (error != null)
                    {
                        WelroriaMessage.Show(this, error);
                    }
                    else if(!EnabledSubeOperation.Edit(AppServices.AktifSube.Sube_Adi))
                    {
                        WelroriaMessage.Show(this, "Şube bulunamadı");
                    }
                    // The login is tried even when EditCompany or the branch lookup reported a
                    // problem above.
                    if (LoginOperation.TryLogin(AppServices.CurrentLoggedInUser.Sifre, ""))
                    {
                        // Only a successful login flips Online, swaps the ONLINE/OFFLINE word in
                        // the menu text, and reapplies permissions.
                        Online = !online;
                        if (!online)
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
                        // A failed login puts back the saved company and logs in again with the
                        // saved password. Online and the menu text stay unchanged.
                        LocalSettings.SetEnabledCompany(db.CompanyName);
                        AppServices.EditCompany(db.CompanyName);
                        LoginOperation.TryLogin(tBL_KULLANICI.Sifre, "");
                    }


                }
                else
                {
                    WelroriaMessage.Show(this, Resources.Message_Basarisiz);
                }


            }
            if (e.KeyData == Keys.Next)
            {
                // Page Down simulates an Enter keystroke and waits until it has been processed.
                SendKeys.SendWait("{ENTER}");
            }
            // Page Up compares KeyCode rather than KeyData, so it also fires with modifier keys
            // held, and it adds "100" to the basket.
            if (e.KeyCode == Keys.Prior)
            {
                SelectedBasket.Add("100");
            }
            if (e.KeyData == Keys.Escape)
            {
                // A tab whose basket has products, or a call from F18 that set Clear, is cleared.
                // An empty basket either closes its tab or, on the first tab, asks to close the
                // program.
                if (basketList[metroAlisverisTab.SelectedIndex].Urunler.Count > 0 || Clear)
                {

                    var automatic = true;
                    // Users without the clear permission must have someone who has it log in,
                    // unless the basket is in price-lookup mode. Price-lookup mode clears without
                    // any check.
                    if (PermissionService.IslemTemizleme == false && SelectedBasket.FiyatGor == false)
                    {
                        automatic = false;
                        WelroriaMessage.Show(this, "İşlem temizleme yetkiniz dahilinde değil. Temizleme yetkisi bulunan yöneticinizden giriş yapmasını talep edin.");
                        var loginBranch = AppServices.AktifSube.Sube_Adi;
                        var loginCompany = LocalSettings.EnabledCompany.CompanyName;
                        TBL_KULLANICI previusLoggedInUser = AppServices.CurrentLoggedInUser;
                        if (AddonService.LoginView != null)
                        {
                            AddonService.LoginView.Login(new QLoginQuery
                            {
                                Company = loginCompany,
                                Branch = loginBranch
                            });
                            // The permission is read after the other login and before the original
                            // user is logged back in, so it reflects the user who just logged in.
                            if (PermissionService.IslemTemizleme)
                            {
                                automatic = true;
                            }
                            // The previous user is logged back in with their stored name and
                            // password. Any status other than Normal locks the screen through
                            // lockImage_Click.
                            var loginResponse = AppServices.LoginUser(previusLoggedInUser.KullaniciAdi, previusLoggedInUser.Sifre);
                            if (loginResponse != LoginStatus.Normal)
                            {
                                lockImage_Click(this, null);
                            }
                        }

                    }

                    if (automatic)
                    {
                        // ClearAll is told whether the basket had products. Its InvoiceNo updates
                        // the labels only when it is non-empty.
                        QSaveResponse sonuc = SelectedBasket.ClearAll(SelectedBasket.Urunler.Count > 0);
                        if (Translate.NullToString(sonuc.InvoiceNo).Length > 0)
                        {
                            var sira = sonuc.InvoiceNo.Split('-');

                            metroEvrakSeri.Text = sira[0];
                            metroEvrakSira.Text = sira[1];
                        }

                        if (SelectedBasket.Urunler.Count == 0)
                        {
                            // Tab pages and basketList share indexes, so each tab is always
                            // removed together with its basket at the same index. For example,
                            // clearing tab 2 of three removes tab 2 and basket 2 and selects tab
                            // 1.
                            if (metroAlisverisTab.SelectedIndex != 0)
                            {
                                int selectedIndex = metroAlisverisTab.SelectedIndex;
                                metroAlisverisTab.TabPages.Remove(metroAlisverisTab.SelectedTab);
                                basketList.RemoveAt(selectedIndex);
                                metroAlisverisTab.SelectedIndex = selectedIndex - 1;
                            }
                            else if (metroAlisverisTab.TabPages.Count > 1)
                            {
                                metroAlisverisTab.SelectedIndex = 1;
                            }
                        }
                    }

                }
                else if (metroAlisverisTab.SelectedIndex == 0)
                {
                    if (WelroriaMessage.Show(this, string.Format(Resources.ErrorMessage_ProgramKapat, ""), Resources.PopupBilgi) == DialogResult.OK)
                    {
                        // Closing is set before Close() so that code later in the close sequence
                        // can tell a confirmed exit from other closes.
                        Closing = true;
                        Close();
                    }
                }
                else
                {
                    int selectedIndex = metroAlisverisTab.SelectedIndex;
                    metroAlisverisTab.TabPages.Remove(metroAlisverisTab.SelectedTab);
                    basketList.RemoveAt(selectedIndex);
                    metroAlisverisTab.SelectedIndex = selectedIndex - 1;
                }
            }
            // After any key that did not return early, focus goes back to the main input box. This
            // is skipped when the price box, the grid or the scale box has focus, or the key is
            // Down, so those controls keep their focus.
            if (metroAlisverisTab.SelectedTab.Controls.Count > 0 && !metroFiyat.Focused && !GridView.Focused && !proScaleBox1.textBox1.Focused && e.KeyData != Keys.Down)
            {
                proTextBox1.ProText.Focus();

            }

        }
    }
}
