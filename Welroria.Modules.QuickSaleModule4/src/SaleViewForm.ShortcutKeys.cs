/*
 * Maps every function key, plus Enter, End, Insert, Play, Page Up, Page Down and Escape, to an
 * action on the sale form's selected basket, an add-on view or the tax POS service. One handler
 * compares the key and runs one branch, and within most branches the MenuOpen and AlışverişAktif
 * flags choose between two meanings of the same key. Several branches reuse others by calling the
 * handler again with a synthetic KeyEventArgs: F2 calls F1, F10 and F18 call Escape, and Insert
 * calls F10. When the user lacks a right, a LoginView lets another user log in, the action is
 * retried, and the earlier user is logged back in, with lockImage_Click as the fallback. Unless a
 * branch returns early, the handler ends by moving focus back to the main text box.
 */
using Welroria.Business.Basket;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.ScaleModule;
using Welroria.Business.Workflows;
using Welroria.Infrastructure;
using Welroria.Localization.Properties;
using Welroria.Business.Types;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.Message;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.Composition;
using System.Windows.Forms;
using MetroFramework.Forms;
using Welroria.Domain.Model;
using MetroFramework.Controls;
using Welroria.Business.Types.Entegra;
using System.Threading.Tasks;
using Welroria.Controls.DateControl;
using Welroria.Presentation.TotalScreen;
using Welroria.Controls.UI;
using Welroria.Controls.UI.Classes;
using Welroria.Controls.ShortcutsControl;
using Welroria.Services.FileService;
using Welroria.Business.Print;
using Welroria.Services.AddonService;

namespace Welroria.Modules.QuickSaleModule4
{
    public partial class SaleViewForm : MetroForm
    {
        /// <summary>
        /// Handles the form's KeyDown and is also called directly with synthetic KeyEventArgs by
        /// its own branches, so a nested call runs the closing focus step as well. Keys are
        /// compared by e.KeyData, so a key held with Shift, Ctrl or Alt matches no branch. Page Up
        /// is the one exception, since it is compared by KeyCode.
        /// </summary>
        private void SaleViewForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter looks up the current basket product code with FBarcodeControl and turns a hit
            // into a function key click.
            if (e.KeyData == Keys.Enter)
            {
                QFBarcode result = URUNLER.FBarcodeControl(SelectedBasket.ProductCode);
                if (result.Successful)
                {
                    // FClick receives a throwaway Control whose Tag carries the key name, so a
                    // result.F of 3 gives Tag "F3". The event args are passed as null.
                    FClick(new Control { Tag = string.Format("F{0}", result.F) }, null);
                }
                // Returning here skips the focus step at the end of the method for every Enter
                // press, whether or not there was a hit.
                return;
            }
            else if (e.KeyData == Keys.F1)
            {
                // With MenuOpen set, F1 adds a barcode entry or opens the barcode view. Otherwise
                // it saves the active basket.
                if (MenuOpen)
                {
                    if (AlışverişAktif)
                    {
                        SelectedBasket.Add("_B");
                    }
                    else
                    {
                        // The barcode view opens only when the add-on provides one. Otherwise the
                        // key does nothing.
                        if (AddonService.BarcodeOperationView != null) AddonService.BarcodeOperationView.OpenBarcodeView();
                    }
                }
                else
                {
                    if (AlışverişAktif)
                    {
                        // The returned DocumentId is kept in RecentDocumentId, which F12 uses to
                        // print the ticket again when no basket is active.
                        QSaveResponse result = SelectedBasket.SaveChanges();
                        RecentDocumentId = result.DocumentId;
                        if (result.InvoiceNo.NullToString().Length > 0)
                        {
                            // The invoice number is split at '-': the first piece goes to the
                            // series box and the second to the sequence box, so "A-15" shows "A"
                            // and "15". When InvoiceNo.NullToString() is empty, both boxes are
                            // blanked.
                            var invoiceNoSplit = result.InvoiceNo.Split('-');
                            metroEvrakSeri.Text = invoiceNoSplit[0];
                            metroEvrakSira.Text = invoiceNoSplit[1];
                        }
                        else
                        {
                            metroEvrakSeri.Text = "";
                            metroEvrakSira.Text = "";
                        }
                    }
                }
            }
            else if (e.KeyData == Keys.F2)
            {
                // With MenuOpen, F2 runs the scale export through ScaleBusiness and reports the
                // integer it returns.
                if (MenuOpen)
                {
                    // Wait stays open only for the export and is closed before any message
                    // appears.
                    Wait.Show();
                    int result = ScaleBusiness.Export();
                    Wait.Close();

                    string message;
                    // A code of 3 gives the license error and 0 gives success. Any other code is
                    // appended to the failure text, so 7 gives the failure message followed by
                    // ":7".
                    if (result == 3) message = Resources.ErrorMessage_LicenseError;
                    else if (result == 0) message = Resources.Message_IslemBasarili;
                    else message = Resources.Message_IslemBasarisiz + ":" + result.ToString();
                    WelroriaMessage.PopUpMessage(message);
                }
                else
                {
                    if (AlışverişAktif)
                    {
                        // Without the menu, F2 steps the payment type. Any type other than NAKIT
                        // becomes NAKIT. NAKIT with no customer (id -1) becomes KK_BANKA and is
                        // saved at once. NAKIT with a customer becomes ACIK_HESAP.
                        if (SelectedBasket.GetPaymentType != PaymentType.NAKIT)
                        {
                            SelectedBasket.ChangePaymentMethods(PaymentType.NAKIT);
                        }
                        else if (SelectedBasket.GetCustomerId == -1 && SelectedBasket.GetPaymentType == PaymentType.NAKIT)
                        {
                            SelectedBasket.ChangePaymentMethods(PaymentType.KK_BANKA);
                            // The nested F1 call runs while MenuOpen is still false, so it takes
                            // F1's save path and saves the basket with the card payment just set.
                            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F1));
                        }
                        else if (SelectedBasket.GetCustomerId == -1 && SelectedBasket.GetPaymentType == PaymentType.KK_BANKA)
                        {
                            SelectedBasket.ChangePaymentMethods(PaymentType.NAKIT);
                        }
                        else
                        {
                            SelectedBasket.ChangePaymentMethods(PaymentType.ACIK_HESAP);
                        }

                    }
                }
            }
            else if (e.KeyData == Keys.F3)
            {
                // F3 toggles between KK_BANKA and NAKIT only for an active basket whose user lacks
                // IskontoYapabilsin. In every other case it opens the product search.
                if (AlışverişAktif && !PermissionService.IskontoYapabilsin)
                {
                    if (SelectedBasket.GetPaymentType != PaymentType.KK_BANKA)
                    {
                        SelectedBasket.ChangePaymentMethods(PaymentType.KK_BANKA);
                    }
                    else
                    {
                        SelectedBasket.ChangePaymentMethods(PaymentType.NAKIT);
                    }
                }
                else
                {
                    if (AppServices.ProductModule != null)
                    {
                        // The search opens with an empty filter, the default QListType and 1. A
                        // null result means nothing was chosen.
                        RProductSearch result = AppServices.ProductModule.ProductList("", default(QListType), 1);
                        if (result != null)
                        {
                            // A null list or a one-item list adds the single ProductCode and
                            // returns without refocusing. A longer list adds each code in order,
                            // and an empty list adds nothing.
                            if (result.ProductCodes == null || result.ProductCodes.Count == 1)
                            {
                                SelectedBasket.Add(result.ProductCode);
                                return;
                            }
                            else
                            {
                                if (result.ProductCodes != null)
                                {
                                    foreach (var productCode in result.ProductCodes)
                                    {
                                        SelectedBasket.Add(productCode);
                                    }
                                }

                            }
                        }
                    }
                }
            }
            else if (e.KeyData == Keys.F4)
            {
                // When the grid has rows, F4 opens an options list whose positions drive the
                // switch below. With no rows it opens a document lookup instead.
                if (GridView.Rows.Count > 0)
                {
                    // Each text is matched back to a case by its index, so reordering or inserting
                    // entries changes which action each case number runs.
                    List<String> list = new List<string> { "Fiyat", "Tutar İskonto", "Oran İskonto", "KDV Oranı", "KDV'li Fiyat", "KDV Sıfırla", "Toplam Tutar Eşitle", "Bedelsiz Satış", "Evrak İskonto %", "Evrak İskonto Tutar", "Satır Sil" };
                    if (AddonService.OptionsView != null)
                    {
                        string selected = AddonService.OptionsView.OpenDynamicOptions(list);
                        if (selected != null)
                        {
                            // IndexOf finds the position of the chosen text. A text not in the
                            // list gives -1, and then nothing happens.
                            int selectedIndex = list.IndexOf(selected);
                            string valueFieldName = "";
                            double value = 0;
                            if (selectedIndex != -1)
                            {
                                // Cases 0 to 4 only pick a grid column and fall through to the
                                // edit code after the switch. Cases 5 to 10 act on the basket
                                // themselves and return.
                                switch (selectedIndex)
                                {
                                    case 0:
                                        // When FiyatlarKdvDahil is set, a document that is not a
                                        // purchase (per DocumentTypeBuy) edits BirimFiyat and a
                                        // purchase edits VergiliFiyat. Without that setting,
                                        // BirimFiyat is edited for both.
                                        if (AppServices.ParametreService.FiyatlarKdvDahil)
                                        {
                                            if (!EVRAK.DocumentTypeBuy(SelectedBasket.GetDocumentType))
                                            {
                                                valueFieldName = "BirimFiyat";
                                            }
                                            else
                                            {
                                                valueFieldName = "VergiliFiyat";
                                            }
                                        }
                                        else
                                        {
                                            valueFieldName = "BirimFiyat";
                                        }
                                        break;
                                    case 1:
                                        valueFieldName = "Indirim";
                                        break;
                                    case 2:
                                        valueFieldName = "IndirimOranS";
                                        break;
                                    case 3:
                                        valueFieldName = "Vergi";
                                        break;
                                    case 4:
                                        valueFieldName = "VergiliFiyat";
                                        break;
                                    case 5:
                                        // Sets Vergi to 0 on every line, then calls Update(true,
                                        // true) once after all lines have changed.
                                        foreach (var item in SelectedBasket.Urunler)
                                        {
                                            item.Vergi = 0;
                                        }
                                        SelectedBasket.Update(true, true);
                                        return;
                                    case 6:
                                        value = 0;
                                        // The amount comes from the main text box. A parsable
                                        // value is sent to Add with a "==" prefix, so 150 becomes
                                        // "==150". Anything else shows the amount error.
                                        if (double.TryParse(proTextBox1.ProText.Text, out value))
                                        {
                                            SelectedBasket.Add("==" + value.ToString());
                                        }
                                        else
                                        {
                                            WelroriaMessage.Show(this, Resources.ErrorMessage_DogruTutarYaziniz);
                                        }
                                        return;
                                    case 7:
                                        // Writes the text "100" into IndirimOranS on each line,
                                        // then returns.
                                        foreach (var item in SelectedBasket.Urunler)
                                        {
                                            item.IndirimOranS = "100";
                                        }
                                        return;
                                    case 8:
                                        // The parsed value is written to every line's IndirimOranS
                                        // as text formatted with the current culture, so 12.5
                                        // becomes "12.5" under an invariant-style culture.
                                        // AlisverisUpdate is cleared for each assignment and set
                                        // back to true, and a single Update(true, true) follows
                                        // the loop.
                                        if (double.TryParse(proTextBox1.ProText.Text, out value))
                                        {
                                            foreach (var item in SelectedBasket.Urunler)
                                            {
                                                item.AlisverisUpdate = false;
                                                item.IndirimOranS = value.ToString();
                                                item.AlisverisUpdate = true;
                                            }
                                            SelectedBasket.Update(true, true);
                                        }
                                        else
                                        {
                                            WelroriaMessage.Show(this, Resources.ErrorMessage_DogruTutarYaziniz);
                                        }
                                        return;
                                    case 9:
                                        if (double.TryParse(proTextBox1.ProText.Text, out value))
                                        {
                                            // The parsed amount goes to ApplyDiscount as the first
                                            // argument, with 0 as the second.
                                            SelectedBasket.ApplyDiscount(value, 0);
                                        }
                                        else
                                        {
                                            WelroriaMessage.Show(this, Resources.ErrorMessage_DogruTutarYaziniz);
                                        }
                                        return;
                                    case 10:
                                        // If SeciliSatirSilAktif is false, another user can log in
                                        // through LoginView. The check is repeated for that user,
                                        // and a permission error is shown if it still fails.
                                        if (!SelectedBasket.SeciliSatirSilAktif())
                                        {
                                            string branch = AppServices.AktifSube.Sube_Adi;
                                            string company = LocalSettings.EnabledCompany.CompanyName;
                                            // The current user is captured before LoginView opens
                                            // so that these stored credentials can log the earlier
                                            // user back in afterwards.
                                            var currentUser = AppServices.CurrentLoggedInUser;

                                            if (AddonService.LoginView != null)
                                            {
                                                AddonService.LoginView.Login(new QLoginQuery
                                                {
                                                    Company = company,
                                                    Branch = branch
                                                });
                                                if (!SelectedBasket.SeciliSatirSilAktif())
                                                {
                                                    WelroriaMessage.Show(this, Resources.ErrorMessage_PermissionNotFound);
                                                }

                                                // Whatever the outcome of the check, the earlier
                                                // user is logged in again. If that login fails,
                                                // lockImage_Click is invoked with a null event.
                                                if (AppServices.LoginUser(currentUser.KullaniciAdi, currentUser.Sifre) != LoginStatus.SUCCESFUL)
                                                {
                                                    lockImage_Click(this, null);
                                                }
                                            }

                                        }
                                        return;
                                    default:
                                        return;

                                }
                                // The chosen column is made visible if hidden. The cell in that
                                // column on the first row, not the selected row, becomes current
                                // and enters edit mode with its text selected.
                                if (!GridView.Columns[valueFieldName].Visible)
                                {
                                    GridView.Columns[valueFieldName].Visible = true;
                                }
                                GridView.CurrentCell = GridView.Rows[0].Cells[valueFieldName];
                                GridView.BeginEdit(true);
                            }
                        }
                    }
                    // Every F4 path taken with rows present returns here, skipping the closing
                    // focus step.
                    return;
                }
                else
                {
                    // With no rows, the lookup needs either the Incele right of IslemSatırYonetim
                    // or the KullaniciKendiIslemlerRaporunuGorsun setting.
                    if (PermissionService.IslemSatırYonetim.Value.Incele || AppServices.ParametreService.KullaniciKendiIslemlerRaporunuGorsun)
                    {
                        if (AppServices.DocumentDetailModule != null)
                        {
                            // The lookup opens for document type 5 with KilitliEvraklar off. The
                            // chosen id is added to the basket after DocumentStartingCharacter, so
                            // a prefix of "D" and an id of 42 add "D42".
                            RDocumentDetail result = AppServices.DocumentDetailModule.OpenModule(new QDocumentDetailProperty
                            {
                                KilitliEvraklar = false,
                                DocumentType = 5
                            });
                            if (result != null)
                            {
                                SelectedBasket.Add(AppServices.ParametreService.DocumentStartingCharacter + result.DocumentId.ToString());
                            }
                        }
                    }


                }
            }
            else if (e.KeyData == Keys.F5)
            {
                // In an active basket, F5 either searches products or applies a discount,
                // depending on the text shown on F5_ISKONTO. Outside a basket it calls
                // lockImage_Click.
                if (AlışverişAktif)
                {
                    if (F5_ISKONTO.Text != Resources.Ekran_AnaEkran_Iskonto)
                    {
                        // Unlike F3, the search opens with no arguments. Its result is handled the
                        // same way.
                        RProductSearch result = AppServices.ProductModule != null ? AppServices.ProductModule.ProductList() : null;
                        if (result != null)
                        {
                            if (result.ProductCodes == null || result.ProductCodes.Count == 1)
                            {
                                SelectedBasket.Add(result.ProductCode);
                                return;
                            }
                            else
                            {
                                if (result.ProductCodes != null)
                                {
                                    foreach (var productCode in result.ProductCodes)
                                    {
                                        SelectedBasket.Add(productCode);
                                    }
                                }

                            }
                        }
                    }
                    else
                    {
                        // When ApplyDiscount returns false, the discount menu opens at
                        // F5_ISKONTO's left edge, one control height below its top, with the point
                        // taken relative to metroPanel3.
                        if (!SelectedBasket.ApplyDiscount())
                        {
                            Point showPosition = new Point(F5_ISKONTO.Location.X, F5_ISKONTO.Location.Y + F5_ISKONTO.Height);
                            contextDiscountMenu.Show(metroPanel3, showPosition);
                        }
                    }
                }
                else
                {
                    lockImage_Click(this, null);
                }
            }
            else if (e.KeyData == Keys.F6)
            {
                // With MenuOpen, F6 opens the product report only if the add-on exists and the
                // user has the Incele right.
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
                    Form parentForm = this;
                    // The menu's y is the form's top plus half the height left after subtracting
                    // the sender's height. For example, form Y 50, form height 600 and sender
                    // height 40 give 50 + 280 = 330. The x comes from the form's left, and the
                    // point is passed relative to splitMenu.
                    Point labelPos = new Point(parentForm.Location.X, parentForm.Location.Y + ((parentForm.Height - (((Control)sender)).Height) / 2));
                    contextOtherMenu.Show(splitMenu, new Point(labelPos.X, labelPos.Y));
                }

            }
            else if (e.KeyData == Keys.F7)
            {
                if (MenuOpen)
                {
                    // TaxPOSServiceDisable is cleared only while TaxPOSService is read, then put
                    // back to its earlier value straight after, so the flag is left as it was
                    // found.
                    bool TaxPOSoperationDisable = AddonService.TaxPOSServiceDisable;
                    AddonService.TaxPOSServiceDisable = false;
                    var taxPOSService = AddonService.TaxPOSService;
                    AddonService.TaxPOSServiceDisable = TaxPOSoperationDisable;

                    if (taxPOSService != null)
                    {
                        var result = taxPOSService.OpenOtherMenu();
                        // A failed call pops up its ErrorMesssage, or an empty string when that is
                        // null.
                        if (!result.Successful)
                        {
                            WelroriaMessage.PopUpMessage(result.ErrorMesssage ?? "");
                        }

                    }
                }
                else
                {
                    // Without the menu, F7 opens customer selection on the basket.
                    SelectedBasket.SelectCustomer();
                }
            }
            else if (e.KeyData == Keys.F8)
            {
                if (AlışverişAktif)
                {
                    // Works like the F1 save but with print: true. Here an empty invoice number
                    // leaves the series and sequence boxes untouched.
                    QSaveResponse result = SelectedBasket.SaveChanges(print: true);
                    RecentDocumentId = result.DocumentId;
                    if (result.InvoiceNo.NullToString().Length > 0)
                    {
                        var invoiceNoSplit = result.InvoiceNo.Split('-');
                        metroEvrakSeri.Text = invoiceNoSplit[0];
                        metroEvrakSira.Text = invoiceNoSplit[1];
                    }
                }
            }
            else if (e.KeyData == Keys.F9)
            {
                if (AlışverişAktif)
                {
                    // The document type is applied with null, plus 1 for a return basket or 0
                    // otherwise. A false result starts a login by another user, one retry, and a
                    // login back as the earlier user, the same pattern as F4's row delete.
                    if (!SelectedBasket.ApplyDocumentType(null, SelectedBasket.GetReturnType ? 1 : 0))
                    {
                        string branch = AppServices.AktifSube.Sube_Adi;
                        string company = LocalSettings.EnabledCompany.CompanyName;
                        var currentUser = AppServices.CurrentLoggedInUser;

                        if (AddonService.LoginView != null)
                        {
                            AddonService.LoginView.Login(new QLoginQuery
                            {
                                Company = company,
                                Branch = branch
                            });
                            // The retry's result is not checked; the earlier user is logged back
                            // in either way.
                            SelectedBasket.ApplyDocumentType(null, SelectedBasket.GetReturnType ? 1 : 0);
                            if (AppServices.LoginUser(currentUser.KullaniciAdi, currentUser.Sifre) != LoginStatus.SUCCESFUL)
                            {
                                lockImage_Click(this, null);
                            }
                        }
                    }
                    return;
                }
                else
                {
                    // Outside a basket, F9 records a payment receipt from TextBox's text when
                    // metroButton4 shows the TahsilatOdeme text. Otherwise it asks for a document
                    // type and opens the document detail module for it.
                    if (metroButton4.Text == Resources.Ekran_AnaEkran_TahsilatOdeme)
                    {
                        SelectedBasket.PaymentReceipt(TextBox.Text);
                    }
                    else
                    {
                        if (AddonService.DocumentDetailModule != null)
                        {
                            string documentTypeSelect = SelectedBasket.DocumentTypeSelected();
                            if (documentTypeSelect != null)
                            {
                                // The chosen text is converted with Document.GetDocument, and its
                                // enum value is passed as the integer DocumentType. A null choice
                                // opens nothing.
                                EVRAK_TURLERI documentType = Document.GetDocument(documentTypeSelect);
                                AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty
                                {
                                    DocumentType = (int)documentType
                                });
                            }
                        }
                    }

                }
            }
            else if (e.KeyData == Keys.F10)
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
                    // Outside the menu, F10 opens a new basket tab. This is allowed when
                    // SaleTabModule is licensed or the SQLCE check returns SQLCE_DORDAREN.
                    var saleTabLicenseResult = License.CheckLicense("SaleTabModule");
                    var SQLCEDordaRenLicenseResult = License.CheckLicense("SQLCE");
                    if (saleTabLicenseResult.ActiveLicense || SQLCEDordaRenLicenseResult.LicenseStatus == LicenseStatus.SQLCE_DORDAREN)
                    {
                        // While LocalSettings.CashRegisterPOS.Online is set, no tab is added and a
                        // message is shown instead.
                        if (LocalSettings.CashRegisterPOS.Online)
                        {
                            WelroriaMessage.Show(this, Resources.ErrorMessage_TaxOnlineCallBasketAdd);
                        }
                        else
                        {
                            // Insert sets FiyatGor before routing here. If some basket already has
                            // FiyatGor, the flag is reset and Escape is simulated on the selected
                            // tab instead of adding another tab.
                            if (FiyatGor)
                            {
                                var basketThatViewPrice = basketList.Where(r => r.FiyatGor).FirstOrDefault();
                                if (basketThatViewPrice != null)
                                {
                                    FiyatGor = false;
                                    SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.Escape));
                                    return;
                                }
                            }

                            TabPage newPage = new TabPage();
                            // The new grid is a copy of metroGrid1 made by
                            // ControlClone.CopyMetroGrid, and the KeyDown and Click handlers are
                            // attached to that copy here.
                            MetroGrid metroGrid = ControlClone.CopyMetroGrid(metroGrid1);
                            metroGrid.KeyDown += new KeyEventHandler(Grid_KeyDown);
                            metroGrid.Click += new EventHandler(GridClick);
                            newPage.Controls.Add(metroGrid);

                            // The tab number is one more than the highest Index in basketList, so
                            // indexes 1, 2 and 4 give 5. With an empty list, FirstOrDefault yields
                            // 0 and the number is 1.
                            int newIndex = basketList.OrderByDescending(x => x.Index).Select(x => x.Index).FirstOrDefault() + 1;
                            newPage.Text = String.Format(Resources.Ekran_AnaEkran_TabAlisveris, newIndex.ToString());
                            // The page is added and then selected by its position, after which
                            // Permission is called.
                            ControlChange.ChangeTabControlPageAdd(metroAlisverisTab, newPage);
                            ControlChange.ChangeTabControl(metroAlisverisTab, metroAlisverisTab.TabPages.IndexOf(newPage));
                            Permission();

                        }
                    }
                    else
                    {
                        WelroriaMessage.Show(this, Resources.ErrorMessage_LicenseError);
                    }

                }

            }
            else if (e.KeyData == Keys.F11)
            {
                // F11 opens transaction type selection when IslemSatırYonetim.Value.Ekle is set.
                // Otherwise it runs the same document type apply and login fallback as F9 in a
                // basket.
                if (PermissionService.IslemSatırYonetim.Value.Ekle)
                {
                    SelectedBasket.TransactionTypeSelected();
                }
                else
                {
                    if (!SelectedBasket.ApplyDocumentType(null, SelectedBasket.GetReturnType ? 1 : 0))
                    {
                        string branch = AppServices.AktifSube.Sube_Adi;
                        string company = LocalSettings.EnabledCompany.CompanyName;
                        var currentUser = AppServices.CurrentLoggedInUser;
                        if (AddonService.LoginView != null)
                        {
                            AddonService.LoginView.Login(new QLoginQuery
                            {
                                Company = company,
                                Branch = branch
                            });
                            SelectedBasket.ApplyDocumentType(null, SelectedBasket.GetReturnType ? 1 : 0);
                            if (AppServices.LoginUser(currentUser.KullaniciAdi, currentUser.Sifre) != LoginStatus.SUCCESFUL)
                            {
                                lockImage_Click(this, null);
                            }
                        }
                    }
                    return;

                }
            }
            else if (e.KeyData == Keys.F12)
            {
                // Under MenuOpen, F12 opens the minimum stock report. Otherwise it holds the
                // active basket, or reprints RecentDocumentId when no basket is active.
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
                        // Calls SaveChanges with hold: true. The response is not read, so the
                        // series and sequence boxes keep their values.
                        SelectedBasket.SaveChanges(hold: true);

                    }
                    else
                    {
                        // RecentDocumentId is set by the F1 and F8 saves, and a value of 0 or less
                        // prints nothing. After printing, focus returns to the main text box.
                        if (RecentDocumentId > 0)
                        {
                            BPrint.PrintTicket(RecentDocumentId);
                            proTextBox1.ProText.Focus();
                        }
                    }

                }

            }
            else if (e.KeyData == Keys.F13)
            {
                if (AppServices.SimpleReportModule != null) AppServices.SimpleReportModule.OpenModule();
            }
            else if (e.KeyData == Keys.F14)
            {
                if (MenuOpen)
                {
                    if (AddonService.PriceListView != null)
                    {
                        // An empty SelectedProductCode opens the price list with a null
                        // ProductCode. The chosen price is applied only when the view succeeds and
                        // a product is selected.
                        QPriceListResponse result = AddonService.PriceListView.OpenView(new QPriceListQuery { ProductCode = SelectedProductCode == "" ? null : SelectedProductCode });
                        if (result.Successful && SelectedProductCode != "")
                        {
                            Wait.Show();
                            SelectedBasket.SetPriceTypeName(result.SelectedPrice, SelectedProductCode);
                            Wait.Close();
                        }
                    }
                    else
                    {
                        // When the add-on is missing, the module-wait message is shown. Without
                        // MenuOpen, F14 does nothing.
                        WelroriaMessage.Show(this, Resources.Message_ModuleWait);
                    }

                }

            }
            else if (e.KeyData == Keys.F15)
            {
                if (AddonService.SalesRepresentativeView != null)
                {
                    var res = AddonService.SalesRepresentativeView.Show();

                    // A SelectedId of 0 or less counts as no choice and leaves the basket
                    // unchanged.
                    if (res.SelectedId > 0)
                    {
                        SelectedBasket.SetProductSalesRepresentative(SelectedProductCode, res.SelectedId);
                    }
                }
            }
            else if (e.KeyData == Keys.F16)
            {
                if (AppServices.SafeModule != null) AppServices.SafeModule.OpenModule();
            }
            else if (e.KeyData == Keys.F17)
            {
                if (AppServices.StoreModule != null)
                {
                    // The store module gets the selected product code only when StokKolonAktif is
                    // set and a code is selected. Otherwise it gets null.
                    var result = AppServices.StoreModule.OpenModule(SelectedBasket.StokKolonAktif && SelectedProductCode.Length > 0 ? SelectedProductCode : null);
                    // With no SourceStore, the chosen store is set on the product through
                    // SetProductStore with an empty first argument, but only in an active basket
                    // with a selected product. With a SourceStore, both stores go to SelectStore.
                    if (result.SourceStore == null)
                    {
                        if (AlışverişAktif && SelectedProductCode.Length > 0)
                        {
                            Wait.Show();
                            SelectedBasket.SetProductStore("", result.SelectStore);
                            Wait.Close();
                        }

                    }
                    else
                    {
                        SelectedBasket.SelectStore(result.SourceStore, result.SelectStore);
                    }
                }
            }
            else if (e.KeyData == Keys.F18)
            {
                // Clear makes the Escape branch clear even a basket with no lines. It is set only
                // for the nested call and reset afterwards.
                Clear = true;
                SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.Escape));
                Clear = false;

            }
            else if (e.KeyData == Keys.F19)
            {
                if (AppServices.UserModule != null) AppServices.UserModule.OpenUsersList();
            }
            else if (e.KeyData == Keys.F20)
            {
                if (AppServices.DocumentDetailModule != null)
                {
                    RDocumentDetail result = AppServices.DocumentDetailModule.OpenModule();
                    if (result != null)
                    {
                        SelectedBasket.Add(AppServices.ParametreService.DocumentStartingCharacter + result.DocumentId.ToString());
                    }
                }


            }
            else if (e.KeyData == Keys.F21)
            {

                if (AppServices.TaxPOSService != null)
                {
                    // The form's controls are disabled and Wait is shown for the whole connection
                    // and login. Both are undone after the messages.
                    ControlChange.ChangeControlEnable(this, false);
                    Wait.Show();
                    Wait.Message = "Yazarkasa bağlantı sağlanıyor...";

                    var result = AppServices.TaxPOSService.OpenConnection();

                    if (result.Successful)
                    {
                        // Once a connection opens, the register login is attempted with a null
                        // user and pass. Its result only decides which message pops up.
                        var resultUser = AppServices.TaxPOSService.Login(new Welroria.Domain.Model.Model.TaxRegister.LoggedItem { User = null, Pass = null });
                        if (resultUser.Successful)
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
                        // A failed connection without an ErrorMesssage gets a fixed pop-up. With
                        // one, the message is shown in a dialog instead.
                        if (string.IsNullOrEmpty(result.ErrorMesssage))
                        {
                            WelroriaMessage.PopUpMessage("Yazarkasa ile bağlantı sağlanamadı");
                        }
                        else
                        {
                            WelroriaMessage.Show(this, result.ErrorMesssage);
                        }
                    }

                    Wait.Close();
                    ControlChange.ChangeControlEnable(this, true);
                }


            }
            else if (e.KeyData == Keys.F22)
            {

                bool result = false;
                // F22 takes a Z report and requires YazarkasaYonetim.Value.Ekle.
                if (PermissionService.YazarkasaYonetim.Value.Ekle)
                {
                    // Each warning dialog is the left operand of its ||, so the first warning is
                    // always shown and the second is shown only if the first condition passes. A
                    // warning not confirmed with OK blocks the report only while its parameter
                    // (ZReportEnabledAllDocumentSYNC, then ZReportLastDayTransfer) is set.
                    if ((WelroriaMessage.Show(this, "Z raporundan önce tüm evrakların merkeze gönderilmesi gerekmektedir. WelroriaSYNC ile tüm evrakların gönderildiğinden emin olun. Gönderilmediği durumlarda sorumluluk Z raporu alan kullanıcıya aittir.", Resources.PopupBilgi) == DialogResult.OK || !AppServices.ParametreService.ZReportEnabledAllDocumentSYNC) &&
                        (WelroriaMessage.Show(this, "Tüm işlemlerinizi kontrol ediniz.Z raporu alındığından itibaren tüm işlemlerin sorumluluğu Z Raporu alan kullanıcıya aittir.", Resources.PopupBilgi) == DialogResult.OK || !AppServices.ParametreService.ZReportLastDayTransfer))
                    {

                        // ZNo stays empty unless the register reports a successful Z. The empty
                        // value is still passed on when success comes from the manual confirmation
                        // or from having no register.
                        string ZNo = "";
                        if (WelroriaMessage.Show(this, "Z raporu alınmasını kabul ediyormusunuz?", "Bilgi") == DialogResult.OK)
                        {
                            if (AppServices.TaxPOSService != null)
                            {
                                Wait.Show();
                                Wait.Message = "Z raporu yazdırılıyor...";

                                var resultZ = AppServices.TaxPOSService.ReportZ();
                                if (resultZ.Successful)
                                {
                                    result = true;
                                    int subeKodu = AppServices.AktifSube.EntegrasyonSubeKodu;
                                    // The number is built from "Z", the branch integration code
                                    // (left out when 0), the terminal id, '-', and the register's
                                    // Z number. Branch 3, terminal 12 and Z number 45 give
                                    // "Z312-45", while branch 0 gives "Z12-45".
                                    ZNo = "Z" + (subeKodu == 0 ? "" : subeKodu.ToString()) + LocalSettings.Terminal.TerminalId.ToString() + "-" + resultZ.ZNo;
                                }
                                else
                                {
                                    if (resultZ.ErrorMesssage == null || resultZ.ErrorMesssage.Length == 0)
                                    {
                                        WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
                                    }
                                    else
                                    {
                                        WelroriaMessage.Show(this, resultZ.ErrorMesssage);
                                    }
                                }
                                Wait.Close();
                                // After a failure, the user may still confirm by hand that the
                                // register printed the report. This sets result without a Z
                                // number.
                                if (!result)
                                {
                                    if (WelroriaMessage.Show(this, "? Yazarkasa z raporu zaman aşımına uğramış olabilir. Z raporunun yazarkasadan basıldığını kontrol edin. Z raporu başarıyla tamamlandıysa OK tuşuna basınız. Not : Z raporunun altında yazarkasa seri numarasının yazıldığına emin olun.", "BİLGİ") == DialogResult.OK)
                                    {
                                        result = true;

                                    }
                                }
                            }
                            else
                            {
                                // With no tax POS service, the report goes ahead only when
                                // CashRegisterPOSEnabled is off. With it on, a message is shown
                                // and nothing is saved.
                                if (AppServices.CashRegisterPOSEnabled)
                                {
                                    WelroriaMessage.Show(this, "YAZARKASA MODÜL YÜKLÜ DEĞİL");
                                }
                                else
                                {
                                    result = true;
                                }
                            }

                            if (result)
                            {
                                ControlChange.ChangeControlEnable(this, false);
                                Wait.Show();

                                // EVRAK.ReportZ runs on a background task while the form stays
                                // disabled under Wait. ContinueWith runs after the task ends in
                                // any state, so Wait is closed and the controls re-enabled even if
                                // ReportZ throws.
                                Task.Factory.StartNew(() =>
                                {
                                    var resultZReport = EVRAK.ReportZ(ZNo);
                                    if (resultZReport.Successful)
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
            else if (e.KeyData == Keys.F23)
            {
                // In an active basket, F23 calls VergiDetayGoster, or shows a message when
                // MenuOpen is set. Outside a basket it takes an X report, which requires
                // YazarkasaYonetim.Value.Incele and a tax POS service.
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

                                // The X report runs while Wait shows. Failure uses ErrorMesssage
                                // when it is not null or empty, and the generic failure text
                                // otherwise.
                                var resultX = AppServices.TaxPOSService.ReportX();
                                if (resultX.Successful)
                                {
                                    WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                                }
                                else
                                {
                                    if (resultX.ErrorMesssage == null || resultX.ErrorMesssage.Length == 0)
                                    {
                                        WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
                                    }
                                    else
                                    {
                                        WelroriaMessage.Show(this, resultX.ErrorMesssage);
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
            else if (e.KeyData == Keys.F24)
            {
                // F24 mirrors F23: it calls CesitDetayGoster in a basket, and otherwise the
                // ReportMali call, which requires YazarkasaYonetim.Value.Sil.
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
                                Wait.Show();
                                Wait.Message = "Mali bellek raporu yazdırılıyor...";

                                // Wait is already showing when the date dialog opens. The chosen
                                // StartDate and EndDate go to ReportMali, and a cancelled dialog
                                // just closes Wait.
                                var dateControl = new ChooseDate();
                                if (dateControl.ShowDialog() == DialogResult.OK)
                                {
                                    var resultMali = AppServices.TaxPOSService.ReportMali(startDate: dateControl.StartDate, endDate: dateControl.EndDate);
                                    if (resultMali.Successful)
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
            else if (e.KeyData == Keys.End)
            {
                // End forces a full garbage collection, then blocks until pending finalizers have
                // run.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            else if (e.KeyData == Keys.Insert)
            {
                // Unless FiyatGorDevreDisi is set, Insert sets FiyatGor and reuses the F10 branch.
                // See F10 for the case where a basket already has FiyatGor.
                if (!AppServices.ParametreService.FiyatGorDevreDisi)
                {
                    FiyatGor = true;
                    SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
                }
            }
            else if (e.KeyData == Keys.Play)
            {
                // Play switches the enabled company between its offline and online entries. The
                // current company names and password are saved first so that a failed login can
                // restore them.
                DB mainDB = new DB() { OnlineSirketAdi = LocalSettings.EnabledCompany.OnlineSirketAdi, CompanyName = LocalSettings.EnabledCompany.CompanyName };
                Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI Kullanıcı = new Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI { Sifre = AppServices.CurrentLoggedInUser.Sifre };
                string SubeName = AppServices.AktifSube.Sube_Adi;
                bool OnlineSatus = Online;
                string CompanyName = LocalSettings.EnabledCompany.OnlineSirketAdi;
                // When online, the target is the CompanyList entry whose OnlineSirketAdi equals
                // the enabled CompanyName. When offline, it is the enabled company's
                // OnlineSirketAdi. FirstOrDefault gives null when no entry matches.
                if (OnlineSatus)
                {
                    CompanyName = LocalSettings.CompanyList.Where(a => a.OnlineSirketAdi == LocalSettings.EnabledCompany.CompanyName).Select(a => a.CompanyName).FirstOrDefault();

                }

                // A return of 0 from SetEnabledCompany is treated as success. Any other value
                // shows Message_Basarisiz and changes nothing else here.
                if (LocalSettings.SetEnabledCompany(CompanyName) == 0)
                {
                    var result = AppServices.EditCompany(CompanyName, "", "");
                    // A non-null string from EditCompany is shown as a message. Only when it
                    // returns null is the branch set again by its current name.
                    if (result != null) { WelroriaMessage.Show(this, result); }
                    else { if (!EnabledSubeOperation.Edit(AppServices.AktifSube.Sube_Adi)) { WelroriaMessage.Show(this, "Şube bulunamadı"); } }
                    // A successful login flips Online, swaps "ONLINE" and "OFFLINE" in the menu
                    // item text, and calls Permission. A failed login re-enables the saved company
                    // and logs in with the saved password.
                    if (LoginOperation.TryLogin(AppServices.CurrentLoggedInUser.Sifre, ""))
                    {
                        Online = !OnlineSatus;
                        if (OnlineSatus == false)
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
                        LocalSettings.SetEnabledCompany(mainDB.CompanyName);
                        AppServices.EditCompany(mainDB.CompanyName, "", "");
                        LoginOperation.TryLogin(Kullanıcı.Sifre, "");
                    }
                }
                else { WelroriaMessage.Show(this, Resources.Message_Basarisiz); }
            }
            else if (e.KeyData == Keys.Next)
            {

                // Page Down sends an Enter keystroke to the active window with SendKeys.SendWait,
                // which waits until the keystroke has been processed.
                SendKeys.SendWait("{ENTER}");
            }
            else if (e.KeyCode == Keys.Prior)
            {
                // This key is matched by KeyCode, so Page Up with any modifier also adds the fixed
                // text "100" to the basket.
                SelectedBasket.Add("100");
            }
            else if (e.KeyData == Keys.Escape)
            {
                // basketList and the tab pages share indexes, so the selected tab's index picks
                // its basket. A basket with lines, or any basket when Clear is set by F18, is
                // cleared. An empty one closes its tab or the form instead.
                if (basketList[metroAlisverisTab.SelectedIndex].Urunler.Count > 0 || Clear)
                {
                    bool result = true;
                    // Without IslemTemizleme, clearing a basket that isn't FiyatGor needs a login
                    // by another user who has that right. The earlier user is logged back in
                    // afterwards, and lockImage_Click runs if that fails.
                    if (!PermissionService.IslemTemizleme && !SelectedBasket.FiyatGor)
                    {
                        result = false;
                        WelroriaMessage.Show(this, "İşlem temizleme yetkiniz dahilinde değil. Temizleme yetkisi bulunan yöneticinizden giriş yapmasını talep edin.");

                        string branch = AppServices.AktifSube.Sube_Adi;
                        string company = LocalSettings.EnabledCompany.CompanyName;
                        var currentUser = AppServices.CurrentLoggedInUser;
                        if (AddonService.LoginView != null)
                        {
                            AddonService.LoginView.Login(new QLoginQuery
                            {
                                Company = company,
                                Branch = branch
                            });
                            if (PermissionService.IslemTemizleme)
                            {
                                result = true;
                            }
                            if (AppServices.LoginUser(currentUser.KullaniciAdi, currentUser.Sifre) != LoginStatus.SUCCESFUL)
                            {
                                lockImage_Click(this, null);
                            }
                        }
                    }

                    if (result)
                    {
                        // ClearAll is told whether lines exist. Its response may carry an invoice
                        // number, which fills the series and sequence boxes the same way as a
                        // save.
                        QSaveResponse saveinvoiceResult = SelectedBasket.ClearAll(SelectedBasket.Urunler.Count > 0);
                        if (saveinvoiceResult.InvoiceNo.NullToString().Length > 0)
                        {
                            var invoiceNoSplit = saveinvoiceResult.InvoiceNo.Split('-');
                            metroEvrakSeri.Text = invoiceNoSplit[0];
                            metroEvrakSira.Text = invoiceNoSplit[1];
                        }
                        // Once the basket is empty, a tab other than the first is removed along
                        // with its basket at the same index, keeping both lists aligned, and the
                        // tab before it is selected. On the first tab, the second tab is selected
                        // instead if there is one.
                        if (SelectedBasket.Urunler.Count == 0)
                        {
                            if (metroAlisverisTab.SelectedIndex != 0)
                            {
                                int tempIndex = metroAlisverisTab.SelectedIndex;
                                metroAlisverisTab.TabPages.Remove(metroAlisverisTab.SelectedTab);
                                basketList.RemoveAt(tempIndex);
                                metroAlisverisTab.SelectedIndex = tempIndex - 1;
                            }
                            else
                            {
                                if (metroAlisverisTab.TabPages.Count > 1)
                                {
                                    metroAlisverisTab.SelectedIndex = 1;
                                }
                            }
                        }
                    }



                }
                else
                {
                    // An empty basket on the first tab asks for confirmation before closing the
                    // program. Closing is set before Close is called.
                    if (metroAlisverisTab.SelectedIndex == 0)
                    {
                        if (WelroriaMessage.Show(this, String.Format(Resources.ErrorMessage_ProgramKapat, ""), Resources.PopupBilgi) == DialogResult.OK)
                        {
                            Closing = true;
                            Close();
                        }
                    }
                    else
                    {
                        // On later tabs, an empty basket closes its tab only when
                        // IkinciAlisverisBitirildigindeKapat is set, using the same removal as
                        // above.
                        if (AppServices.ParametreService.IkinciAlisverisBitirildigindeKapat)
                        {
                            int tempIndex = metroAlisverisTab.SelectedIndex;
                            metroAlisverisTab.TabPages.Remove(metroAlisverisTab.SelectedTab);
                            basketList.RemoveAt(tempIndex);
                            metroAlisverisTab.SelectedIndex = tempIndex - 1;
                        }
                    }

                }

            }


            // Unless a branch returned early, focus goes back to proTextBox1 when the tab has
            // controls, none of metroFiyat, GridView and the scale box has focus, and the key
            // isn't Down.
            if (metroAlisverisTab.SelectedTab.Controls.Count > 0 && !metroFiyat.Focused && !GridView.Focused && !proScaleBox1.textBox1.Focused && e.KeyData != Keys.Down)
            {
                proTextBox1.ProText.Focus();
            }
        }
    }
}
