/*
 * Exercises the browser's menu commands that open further screens, each driven by Run. A test's
 * fill callback either fills a dialog and lets Run confirm it, or returns true and answers the
 * dialog itself. Often it queues work with BeginInvoke so that work runs inside the dialog's own
 * message loop. That work may start a nested Run, and the static depth counter lets only the
 * innermost Run answer forms. Choose presses option buttons in option lists, and results are
 * checked in the database, in written files, or in the message texts Run returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Modules.CustomerModule;
using Welroria.Modules.InvoiceModule;
using Welroria.Modules.SettingsModule.UI;
using Welroria.Persistance.Data;
using Welroria.Services;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// The document browser's (046) own menu: document information through 062's dialog, the
    /// table print, and the screens and files it opens (POS, order picking, shifts, HR and GTF
    /// files, route report).
    /// </summary>
    public class DocumentMenuTests
    {
        /// <summary>
        /// Edits a sale's document information through the dialog. It checks each changed field on
        /// TBL_EVRAK and that the account movements take the new date.
        /// </summary>
        [Fact]
        public void EditingTheDocumentInformationSavesTheChangedFieldsOnTheDocument()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            int id = DocumentTests.SellForCash("130").Evrak_Id;
            // TES1 is the customer picked for delivery later. The two SORUMLULUK_MERKEZI entries
            // give the combo box a second item to pick.
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "TES1", Unvan = "Teslim Alan", Barkod = "TES1" }, null).Successful);
            var receiver = Dao.Single<TBL_CARI>(x => x.CariKod == "TES1");
            foreach (var name in new[] { "Merkez A", "Merkez B" })
                Assert.True(SORUMLULUK_MERKEZI.EkleVeGuncelle(new QSorumlulukMerkeziClass { SorumlulukMerkeziAdi = name }).Basarili);
            // Yesterday is used so the new date differs from the sale's, which lets the movement
            // date check below catch a date that was not carried over.
            var invoiceDate = DateTime.Today.AddDays(-1);

            using (var view = DocumentBrowserTests.Shown())
            {
                DocumentBrowserTests.Select(view, id);
                // The menu's "edit document information" opens 062's dialog; the user types in it,
                // picks the delivery customer with F4 and the second cost centre, and confirms.
                Run(() => CustomerTests.Call(view, "eVRAKBİLGİDEĞİŞTİRToolStripMenuItem_Click", view, EventArgs.Empty), f =>
                {
                    // The dialog's properties are set directly. The fill returns true so Run does
                    // not press OK; the dialog's own metroTamam_Click closes it.
                    if (f is ScreenInvoiceView dialog)
                    {
                        dialog.InvoiceNumber = "ABC-123";
                        dialog.InvoiceDate = invoiceDate;
                        dialog.InvoiceDesc = "Kapıya teslim";
                        dialog.Decs2 = "İkinci açıklama";
                        dialog.Kargo = "Hızlı Kargo";
                        dialog.KargoTakipNumarasi = "TK42";
                        // BeginInvoke queues these steps until the dialog runs its modal loop. The
                        // F4 inside opens CustomerSearch1 as a further modal form, which this same
                        // Run answers through the fill's second branch.
                        dialog.BeginInvoke(new Action(() =>
                        {
                            var box = ProductTests.Field<Control>(dialog, "metroTeslimatCari");
                            CustomerTests.Call(dialog, "Field_KeyDown", box, new KeyEventArgs(Keys.F4));
                            ProductTests.Field<ComboBox>(dialog, "metroSorumlulukMerkezi").SelectedItem = "Merkez B";
                            CustomerTests.Call(dialog, "metroTamam_Click", dialog, EventArgs.Empty);
                        }));
                        return true;
                    }
                    // A customer is picked by setting _selectedCustomer. Returning false lets Run
                    // press OK to confirm it.
                    if (f is CustomerSearch1 list)
                        list._selectedCustomer = new VIEW_CARI { Id = receiver.Id, CariKod = receiver.CariKod, Unvan = receiver.Unvan };
                    return false;
                });
            }

            var document = Dao.Single<TBL_EVRAK>(x => x.Id == id);
            Assert.Equal("ABC-123", document.Fatura_No);
            Assert.Equal(invoiceDate, document.Evrak_Tarih.Date);
            Assert.Equal("Kapıya teslim", document.Aciklama);
            Assert.Equal("İkinci açıklama", document.Aciklama1);
            Assert.Equal("Hızlı Kargo", document.Kargo);
            Assert.Equal("TK42", document.Kargo_Takip_Numarasi);
            Assert.Equal(receiver.Id, document.Teslimat_Cari_Id);
            // The cost centre is compared by id, looked up by its name after the edit.
            Assert.Equal(SORUMLULUK_MERKEZI.Getir().Single(x => x.SorumlulukMerkeziAdi == "Merkez B").Id, document.SorumlulukMerkezi_Id);
            // The document's movements follow its new date.
            Assert.All(Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == id).ToList(), r => Assert.Equal(invoiceDate, r.Evrak_Tarih.Date));
        }

        /// <summary>
        /// Opens the handheld layout's invoice dialog and the delivery details dialog through the
        /// addon service, and checks the objects they return.
        /// </summary>
        [Fact]
        public void TheHandheldInvoiceDialogAndTheDeliveryDetailsHandBackWhatWasTyped()
        {
            TestDatabase.Enable();
            TestDatabase.LoadPlugins();
            var invoices = Welroria.Services.AddonService.AddonService.InvoiceView;
            // SmartDeviceEnabled is a shared setting. It is reset in finally so the tests that
            // follow get the normal layout even if this step throws.
            Welroria.Infrastructure.LocalSettings.SmartDeviceEnabled = true;
            Welroria.Domain.Model.Model.Invoice.QInvoice invoice = null;
            try
            {
                // The handheld layout's dialog: serial, number and description typed, Return on
                // the last field confirms.
                Run(() => invoice = invoices.OpenInvoiceModule(null), f =>
                {
                    // Serial and number typed separately come back joined with a hyphen: "EL" and
                    // "7" give "EL-7".
                    ProductTests.Field<Control>(f, "documentInvoiceNumberSerial").Text = "EL";
                    ProductTests.Field<Control>(f, "documentInvoiceSerialNumber").Text = "7";
                    ProductTests.Field<Control>(f, "metroAciklama").Text = "El terminali";
                    // The form's own handler answers it, hence the fill returns true.
                    CustomerTests.Call(f, "metroTemizle_Click", f, EventArgs.Empty);
                    return true;
                });
            }
            finally
            {
                Welroria.Infrastructure.LocalSettings.SmartDeviceEnabled = false;
            }
            Assert.Equal("EL-7", invoice.InvoiceNumber);
            Assert.Equal("El terminali", invoice.InvoiceDesc);

            // The delivery details (no caller in the tree reaches them but the module itself): what
            // was typed comes back.
            Welroria.Domain.Model.Model.Invoice.QTeslimatDetay detail = null;
            // TeslimatDetay is reached through the IScreenInvoiceView cast. The Adi passed in must
            // come back unchanged beside the typed Plaka.
            Run(() => detail = ((IScreenInvoiceView)invoices).TeslimatDetay(new Welroria.Domain.Model.Model.Invoice.QTeslimatDetay { Adi = "Ali" }), f =>
            {
                // This cast has no check, so any other form opening here makes the test throw.
                var dialog = (TeslimatDetay)f;
                dialog.Plaka = "34 AB 12";
                CustomerTests.Call(f, "metroTemizle_Click", f, EventArgs.Empty);
                return true;
            });
            Assert.Equal(new[] { "Ali", "34 AB 12" }, new[] { detail.Adi, detail.Plaka });
        }

        /// <summary>
        /// Sets up a line template and a serial printer for the document table from the browser. It
        /// then prints the table and looks for the invoice number in the written output.
        /// </summary>
        [Fact]
        public void TheDocumentTableIsPrintedWithTheTemplateAndPrinterSetUpFromTheBrowser()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            int id = DocumentTests.SellForCash("130").Evrak_Id;
            const string number = "PRN-1";
            // The invoice number is set first so the printed table has a known value to search
            // for.
            Assert.True(EVRAK.EvrakBilgiDuzenle(id, new Welroria.Domain.Model.Model.Invoice.QInvoice { InvoiceNumber = number, InvoiceNumberChanged = true }).Basarili);
            string printed = Path.Combine(Welroria.Infrastructure.LocalSettings.DocumentPath, "Printer");
            // Starting one second early lets an output file whose stored time was rounded down
            // still count, while files from earlier runs stay excluded.
            var started = DateTime.Now.AddSeconds(-1);

            using (var view = DocumentBrowserTests.Shown())
            {
                // Ctrl+1 turns print editing on: the print menu opens the printer settings of the
                // document table, where a template and a (serial) printer are saved.
                var grid = ProductTests.Field<DataGridView>(view, "metroDocumentDetail");
                // The template names the column by its caption, as the table shows it.
                string column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "InvoiceNumber").HeaderText;
                // Ctrl+1 toggles print editing, and f => false confirms whatever this opens.
                Run(() => CustomerTests.Call(view, "metroDocumentDetail_KeyUp", grid, new KeyEventArgs(Keys.Control | Keys.D1)), f => false);
                Run(() => CustomerTests.Call(view, "yAZDIRToolStripMenuItem_Click", view, EventArgs.Empty), f =>
                {
                    if (f is PrinterSettingsUI)
                    {
                        ProductTests.Field<Control>(f, "txtSablonAdi").Text = "EVRAK LISTE";
                        // The template wraps the column caption, so with the invoice number column
                        // the line prints as "<PRN-1>", which the last assertion searches for.
                        ProductTests.Field<Control>(f, "txtSatir").Text = "<[" + column + "]>";
                        CustomerTests.Call(f, "btnSablonKaydet_Click", f, EventArgs.Empty);
                        // The new printer goes into the form's bound list and is then saved
                        // through the form's own handler.
                        ProductTests.Field<BindingList<TBL_YAZICI>>(f, "yazicilar").Add(new TBL_YAZICI { Aciklama = "Evrak Yazıcısı", Yazici_Turu = (int)YAZICI_TURU.SERIAL, Yazici_Baglanti_Noktasi = "COM1" });
                        CustomerTests.Call(f, "btnYaziciKaydet_Click", f, EventArgs.Empty);
                        // The fill closes the form itself, so it returns true to tell Run not to
                        // set OK.
                        f.Close();
                        return true;
                    }
                    // Any other form is treated as an option list and its option 1 is pressed. A
                    // form without that button is confirmed with OK.
                    return Choose(f, 1);
                });
                // Print editing off: the print menu prints the document table ("Satır") on the
                // printer picked from the table's printers.
                Run(() => CustomerTests.Call(view, "metroDocumentDetail_KeyUp", grid, new KeyEventArgs(Keys.Control | Keys.D1)), f => false);
                // Option 1 is pressed where it exists, otherwise option 0. Assert.Empty requires
                // that no message box appears during the print.
                Assert.Empty(Run(() => CustomerTests.Call(view, "yAZDIRToolStripMenuItem_Click", view, EventArgs.Empty), f => Choose(f, 1) || Choose(f, 0)));
            }

            // FormAdi records the view and the table the printer was saved for.
            Assert.Equal("DocumentDetailView-DocumentDetail", Dao.Single<TBL_YAZICI>(x => x.Aciklama == "Evrak Yazıcısı").FormAdi);
            // The serial printer is a device: the printer stand-in writes what it would print.
            var outputs = Directory.GetFiles(printed, "TABLO-*.txt").Where(f => File.GetLastWriteTime(f) >= started).Select(File.ReadAllText);
            // Only TABLO-*.txt files written since started are searched.
            Assert.Contains(outputs, text => text.Contains("<" + number + ">"));
        }

        /// <summary>
        /// Books a bank's POS credit from the POS screen. A first confirm is refused; then a safe,
        /// a bank customer and 250 are given. The result must be a TAHSILAT document for the bank,
        /// with the amount on the bank safe.
        /// </summary>
        [Fact]
        public void BankPosReconciliationBooksTheBanksCreditIntoTheBankSafe()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            // A bank safe named as a Turkish user writes it, with an I.
            Assert.True(KASALAR.Refresh(null, "İŞ BANKASI", (int)Welroria.Business.Types.PaymentType.BANKA, 1, true, true, null, null, null).Successful);
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "BNK1", Unvan = "Banka A", Barkod = "BNK1", CariTuru = "Banka" }, null).Successful);
            var bank = Dao.Single<TBL_CARI>(x => x.CariKod == "BNK1");

            List<string> refused = null, confirmed = null;
            using (var view = DocumentBrowserTests.Shown())
                Run(() => CustomerTests.Call(view, "pOSToolStripMenuItem_Click", view, EventArgs.Empty), f =>
                {
                    if (!(f is Welroria.Modules.DocumentDetailModule.POS pos)) return false;
                    // The POS work is queued into the screen's message loop. The nested Runs
                    // inside raise depth, so the outer Run's timer leaves their forms alone.
                    pos.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            // Confirming before a bank is picked is refused; then the bank safe,
                            // the bank and the credit are given and confirmed.
                            refused = Run(() => CustomerTests.Call(pos, "Onayla_Click", pos, EventArgs.Empty), g => false);
                            // Choose(g, 0) presses the first option in the safe list.
                            Run(() => CustomerTests.Call(pos, "metroKasaSec_Click", pos, EventArgs.Empty), g => Choose(g, 0));
                            Run(() => CustomerTests.Call(pos, "metroBankaSec_Click", pos, EventArgs.Empty), g =>
                            {
                                if (g is CustomerSearch1 list) list._selectedCustomer = new VIEW_CARI { Id = bank.Id, CariKod = bank.CariKod, Unvan = bank.Unvan };
                                return false;
                            });
                            ProductTests.Field<Control>(pos, "metroBankaKredi").Text = "250";
                            confirmed = Run(() => CustomerTests.Call(pos, "Onayla_Click", pos, EventArgs.Empty), g => Choose(g, 0));
                        }
                        finally { pos.Close(); }
                    }));
                    // Returns true so Run does not press OK on the POS screen. The screen is
                    // closed in finally even if a step throws, so the outer Run's action can
                    // return.
                    return true;
                });

            Assert.Equal(new[] { "Banka seçiniz" }, refused);
            Assert.Equal(new[] { Welroria.Localization.Properties.Resources.Message_IslemBasarili }, confirmed);
            int safe = KASALAR.GetId("İŞ BANKASI");
            // Single by Kasa_Id means the new safe must have exactly one movement: the booked
            // credit.
            var entry = Dao.Single<TBL_CARI_HESAP_HAREKET>(x => x.Kasa_Id == safe);
            var document = Dao.Single<TBL_EVRAK>(x => x.Id == entry.Evrak_Id);
            Assert.Equal((int)Welroria.Business.Types.EVRAK_TURLERI.TAHSILAT, document.Evrak_Tipi);
            Assert.Equal(bank.Id, document.Cari_Id);
            Assert.Equal(250, document.Toplam_Tutar, 2);
            // The bank customer's balance comes out positive, unlike the negative balance of a
            // customer who owes.
            Assert.Equal(250, CARILER.CustomerBalance("BNK1"), 2);
        }

        /// <summary>
        /// Delivers 2 of an order of 5 through order picking. It checks the delivery document, its
        /// line, and the order line's Karsilanan_Miktar.
        /// </summary>
        [Fact]
        public void OrderPickingDeliversThePickedAmountAndRecordsItOnTheOrder()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "SIP1", Unvan = "Sipariş Veren", Barkod = "SIP1" }, null).Successful);
            var customer = Dao.Single<TBL_CARI>(x => x.CariKod == "SIP1");
            var user = AppServices.CurrentLoggedInUser;
            double price = Dao.Single<Welroria.Infrastructure.Data.Model.Urun.TBL_URUN>(x => x.StokKod == "130").Satis_Fiyat;
            // The order is for 5 of code 130, with an empty payment list.
            var order = EVRAK.Save(new List<QProduct> { new QProduct { StokKod = "130", Barkod = "130", Amount = 5, DocumentAmount = 5, CurrencyRate = 1, Fiyat = price, FiyatVergili = price, TaxRate = 18, StoreName = user.Depo.DepoAd } },
                new QDocument { MainTotal = 5 * price, Currency = PARA_BIRIMI.GetMainCurrency, Document_Type = (int)Welroria.Business.Types.EVRAK_TURLERI.Sipariş, Customer = customer, SourceStore = user.Depo.DepoAd },
                new List<QSafeRegister>(), false, null);
            Assert.True(order.Basarili, order.Mesaj);
            // The order's Evrak_Guid is the key that TBL_URUN_SIPARIS_KARSILIK records it under.
            var orderGuid = Dao.Single<TBL_EVRAK>(x => x.Id == order.Evrak_Id).Evrak_Guid;

            using (var view = DocumentBrowserTests.Shown())
            {
                DocumentBrowserTests.Select(view, order.Evrak_Id);
                Run(() => CustomerTests.Call(view, "sİPARİŞKARŞILAMAToolStripMenuItem_Click", view, EventArgs.Empty), f =>
                {
                    if (!(f is Welroria.Modules.DocumentDetailModule.SiparisToplama picking)) return false;
                    picking.BeginInvoke(new Action(() =>
                    {
                        // Confirming with no customer or store is refused; then 2 of the 5 are
                        // picked for the ordering customer and confirmed.
                        try
                        {
                        // Confirms with nothing chosen. The refusal message is answered but not
                        // checked.
                        Run(() => CustomerTests.Call(picking, "Onayla_Click", picking, EventArgs.Empty), g => false);
                        var amount = ProductTests.Field<Control>(picking, "metroKarsilanacakMiktar");
                        amount.Text = "2";
                        // Return is sent as a key press in the amount box after 2 is typed.
                        CustomerTests.Call(picking, "metroKarsilanacakMiktar_KeyDown", amount, new KeyEventArgs(Keys.Return));
                        Run(() => CustomerTests.Call(picking, "metroCariSec_Click", picking, EventArgs.Empty), g =>
                        {
                            if (g is CustomerSearch1 list) list._selectedCustomer = new VIEW_CARI { Id = customer.Id, CariKod = customer.CariKod, Unvan = customer.Unvan };
                            return false;
                        });
                        Run(() => CustomerTests.Call(picking, "Onayla_Click", picking, EventArgs.Empty), g => false);
                        }
                        finally { if (!picking.IsDisposed) picking.Close(); }
                    }));
                    // Returns true because the picking screen is closed by the queued work, not by
                    // Run's OK.
                    return true;
                });
            }

            // There must be exactly one picking record for the order, and its Evrak_UUID links it
            // to the delivery document.
            var picked = Dao.Single<Welroria.Infrastructure.Data.Model.Urun.TBL_URUN_SIPARIS_KARSILIK>(x => x.Siparis_UUID == orderGuid);
            var delivery = Dao.Single<TBL_EVRAK>(x => x.Evrak_Guid == picked.Evrak_UUID);
            Assert.Equal(customer.Id, delivery.Cari_Id);
            Assert.Equal(2, Dao.Single<TBL_URUN_HAREKET>(x => x.Evrak_Id == delivery.Id).Ana_Miktar, 2);
            // Worked amounts: of 5 ordered, the delivery line holds 2 and the order line records 2
            // as Karsilanan_Miktar.
            Assert.Equal(2, Dao.Single<TBL_URUN_HAREKET>(x => x.Evrak_Id == order.Evrak_Id).Karsilanan_Miktar, 2);
        }

        /// <summary>
        /// Starts a shift, makes a cash sale in it, and then uses the shifts screen to list it,
        /// refuse an approval before the shift ends, end it, refuse an approval without an amount,
        /// approve it, and refuse a second approval.
        /// </summary>
        [Fact]
        public void TheShiftsScreenListsTheShiftWithItsCashAndEndsIt()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            // A null HataMesaj is taken as the shift starting successfully.
            Assert.Null(VARDIYA.VardiyaBaslat().HataMesaj);
            // The only shift without a Bitis_Tarih is the one just started.
            int shift = Dao.Single<Welroria.Infrastructure.Data.Model.TBL_VARDIYA_HAREKET>(x => x.Bitis_Tarih == null).Id;
            // With shifts on, a cash sale belongs to the open shift.
            AppServices.ParametreService.VardiyaAktif = true;
            double total;
            try
            {
                int sale = DocumentTests.SellForCash("130").Evrak_Id;
                // The sale's total is both the cash the screen must compute and the amount typed
                // for approval.
                total = Dao.Single<TBL_EVRAK>(x => x.Id == sale).Toplam_Tutar;
            }
            finally
            {
                AppServices.ParametreService.VardiyaAktif = false;
            }

            Welroria.Modules.DocumentDetailModule.Vardiya.QVardiya listed = null;
            List<string> unfinished = null, ended = null, noAmount = null, approved = null;
            using (var view = DocumentBrowserTests.Shown())
                Run(() => CustomerTests.Call(view, "vARDİYADETAYLARIToolStripMenuItem_Click", view, EventArgs.Empty), f =>
                {
                    if (!(f is Welroria.Modules.DocumentDetailModule.Vardiya screen)) return false;
                    screen.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            // Today's shifts (the date choice confirmed as it opens); a shift is
                            // approved only once ended, and only with an amount.
                            Run(() => CustomerTests.Call(screen, "metroTarih_Click", screen, EventArgs.Empty), g => false);
                            // SeciliVardiya is read right after the list loads. The checks at the
                            // end compare it with the started shift and the sale's total.
                            listed = screen.SeciliVardiya;
                            unfinished = Run(() => CustomerTests.Call(screen, "Onayla_Click", screen, EventArgs.Empty), g => false);
                            ended = Run(() => CustomerTests.Call(screen, "metroVardiyaBitir_Click", screen, EventArgs.Empty), g => false);
                            // This call is not wrapped in Run. Any dialog it opens is answered by
                            // the outer Run, because no nested Run is active and depth equals the
                            // outer Run's level.
                            CustomerTests.Call(screen, "metroTarih_Click", screen, EventArgs.Empty);
                            noAmount = Run(() => CustomerTests.Call(screen, "Onayla_Click", screen, EventArgs.Empty), g => false);
                            // Approved with the shift's cash; approving it again is refused.
                            ProductTests.Field<Control>(screen, "metroOnaylananNakit").Text = total.ToString();
                            approved = Run(() => CustomerTests.Call(screen, "Onayla_Click", screen, EventArgs.Empty), g => false);
                            // The second approval's message is appended, so approved holds both
                            // texts in order.
                            approved.AddRange(Run(() => CustomerTests.Call(screen, "Onayla_Click", screen, EventArgs.Empty), g => false));
                        }
                        finally { screen.Close(); }
                    }));
                    return true;
                });

            Assert.Equal(shift, listed.Vardiya_Id);
            Assert.Equal(total, listed.HesaplananNakit, 2);
            Assert.Equal(new[] { "Vardiya bitirilmeden onaylanamaz." }, unfinished);
            Assert.Equal(new[] { Welroria.Localization.Properties.Resources.Message_IslemBasarili }, ended);
            Assert.NotNull(Dao.Single<Welroria.Infrastructure.Data.Model.TBL_VARDIYA_HAREKET>(x => x.Id == shift).Bitis_Tarih);
            Assert.Equal(new[] { Welroria.Localization.Properties.Resources.ErrorMessage_KasaKayitlari_Tutar }, noAmount);
            Assert.Equal(new[] { Welroria.Localization.Properties.Resources.Message_IslemBasarili, "Vardiya onaylanmış. Tekrar onaylanamaz." }, approved);
        }

        /// <summary>
        /// Reads a GTF file as a quick sale, writes the listed quick sales to an HR file, and shows
        /// that the route report fails without its module.
        /// </summary>
        [Fact]
        public void AGtfFileIsReadAsAQuickSaleWhichTheHrFileWritesBackAndTheRouteReportNeedsItsModule()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            double price = Dao.Single<Welroria.Infrastructure.Data.Model.Urun.TBL_URUN>(x => x.StokKod == "130").Satis_Fiyat;
            // InvariantCulture keeps a dot as the decimal separator in the file whatever the
            // machine's culture.
            string amount = (2 * price).ToString(System.Globalization.CultureInfo.InvariantCulture);
            string gtf = Path.Combine(Path.GetTempPath(), TestDatabase.Name + "_satis.gtf");
            // Three CRLF-joined lines starting with H, U and O. The checks below expect the 77
            // back as "Fiş No : 77" in Aciklama2 and the U line's 2 as Ana_Miktar.
            File.WriteAllText(gtf, string.Join("\r\n", "H;77;" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ";1;" + AppServices.CurrentLoggedInUser.Id + ";" + amount, "U;130;2;" + amount, "O;" + amount + ";1"));
            // The HR file name carries today's date as ddMMyy and is written in the working
            // directory.
            string hr = Path.Combine(Environment.CurrentDirectory, "HR" + DateTime.Now.ToString("ddMMyy") + ".001");

            using (var view = DocumentBrowserTests.Shown())
            {
                // GTF: the file picked in the file dialog is saved as a quick sale.
                Assert.Equal(new[] { Welroria.Localization.Properties.Resources.Message_IslemBasarili }, Run(() => CustomerTests.Call(view, "gTFDOSYASIALToolStripMenuItem_Click", view, EventArgs.Empty), f =>
                {
                    // The file dialog's form is recognised by its non-public owner field holding a
                    // FileDialog; every other form gets OK.
                    var dialog = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as FileDialog;
                    if (dialog == null) return false;
                    // Dialogs.Open is given the dialog and the GTF path, and its result is the
                    // fill's answer.
                    return Dialogs.Open(dialog, gtf);
                }));
                // The quick sale is found by Aciklama2, the one value the file sets that the test
                // can look up.
                var sale = Dao.Single<TBL_EVRAK>(x => x.Aciklama2 == "Fiş No : 77");
                Assert.Equal((int)Welroria.Business.Types.EVRAK_TURLERI.EVRAK_HIZLI_SATIS, sale.Evrak_Tipi);
                Assert.Equal(2, Dao.Single<TBL_URUN_HAREKET>(x => x.Evrak_Id == sale.Id).Ana_Miktar, 2);

                // HR: the listed quick sales are written back in the same layout.
                CustomerTests.Call(view, "Screen_KeyDown", view, new KeyEventArgs(Keys.F5));
                Assert.Equal(new[] { Welroria.Localization.Properties.Resources.Message_IslemBasarili }, Run(() => CustomerTests.Call(view, "hRDOSYASIOLUŞTURToolStripMenuItem_Click", view, EventArgs.Empty), f => false));
                // The written line must match the GTF's U line exactly.
                Assert.Contains("U;130;2;" + amount, File.ReadAllLines(hr));

                // The route report prints through a report module that this tree does not ship.
                Assert.Equal(new[] { Welroria.Localization.Properties.Resources.ErrorMessage_ModuleNotInstalled }, Run(() => CustomerTests.Call(view, "toolRotaSonuRaporu_Click", view, EventArgs.Empty), f => false));
            }
            // These deletes run only when every assertion passed; a failing run leaves both files
            // behind.
            File.Delete(gtf);
            File.Delete(hr);
        }

        /// <summary>Picks the option of the given index in an option list; false for other forms.</summary>
        static bool Choose(Form f, int index)
        {
            // Only DynamicOptionsList forms are searched, through nested controls, for a button
            // named option plus the index. A missing or hidden button returns false, so the caller
            // can try another index or let Run press OK.
            var button = f is Welroria.Controls.OptionControl.DynamicOptionsList ? f.Controls.Find("option" + index, true).FirstOrDefault() as Button : null;
            if (button == null || !button.Visible) return false;
            button.PerformClick();
            return true;
        }

        /// <summary>
        /// Runs the action and answers each modal form it opens: fill first, then OK unless fill
        /// answers it itself (returns true). Returns the texts of the message boxes.
        /// </summary>
        static List<string> Run(Action action, Func<Form, bool> fill)
        {
            // A Run started from within a dialog answers the forms that open meanwhile; the outer
            // one waits.
            int level = ++depth;
            // Forms open before the action starts are never answered.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var texts = new List<string>();
            var handled = new List<Form>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Example: an outer Run at level 1 opens a dialog whose code starts an inner
                    // Run, raising depth to 2. Only the inner timer answers forms until the inner
                    // Run ends and depth falls back to 1.
                    if (level != depth) return;
                    // Unlike Pick, a form must also be Visible. A form still being shown waits for
                    // a later tick.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !seen.Contains(f) && f.Modal && f.Visible).ToList())
                    {
                        seen.Add(f);
                        handled.Add(f);
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        // Only message boxes add text. Other forms answered here leave no entry,
                        // which is why tests can compare the whole list.
                        if (text != null) texts.Add((string)text.GetValue(f));
                        // A fill that returns true has answered or closed the form itself.
                        if (!fill(f)) f.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                // depth is lowered even when the action throws. If it stayed raised, an enclosing
                // Run's level would never match again and that Run's dialogs would stay open.
                try { action(); }
                finally { depth--; }
            }
            // The screens show their dialogs without disposing them; Mono's finalizer thread
            // cannot dispose a form (GDI+ fails and ends the process), so they are disposed here.
            foreach (var f in handled.Where(f => !f.IsDisposed)) f.Dispose();
            return texts;
        }

        /// <summary>
        /// Shared by every Run in this class. xUnit runs the tests of one class one after another,
        /// so separate tests never interleave their counts.
        /// </summary>
        static int depth;
    }
}
