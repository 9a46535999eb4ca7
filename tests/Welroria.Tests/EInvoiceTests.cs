/*
 * Drives the program's e-invoice features end to end against a local integrator service, the test
 * database and the saved-document code, checking both the replies and the rows they leave behind.
 * Each test first calls Begin, which runs the service's start script, logs in, and fills in the
 * integrator credentials, the invoice number series and the active branch's tax details. Sell
 * saves a sales document the way the basket does, and Send turns a saved document into an
 * e-invoice or only a preview of one. List reads the service's outgoing or incoming invoices for
 * the last day, and Incoming with Place puts a supplier invoice into the service's inbox.
 * OnListScreen, and a similar timer in the last test, drive the list and check screens through
 * their private handlers; parameters, the branch and customer cards are shared state that tests
 * set again or reuse.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Modules.RenraLor.GalrorixService;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// e-Invoices: 047 builds the invoice from a saved document, 061 sends it to the integrator,
    /// here its stand-in (stubs/GalrorixService, started by its own set-up script); 048 lists the
    /// invoices on its screen; 050 checks a saved document's lines by barcode.
    /// </summary>
    public class EInvoiceTests
    {
        /// <summary>
        /// The sender's tax number, given to the active branch; Incoming writes the same number as
        /// the receiving company, so a placed invoice is addressed to this branch.
        /// </summary>
        const string CompanyTaxNumber = "1234567890";
        /// <summary>
        /// Three levels up from the test binary's folder; Begin finds the service's start script
        /// under this root.
        /// </summary>
        static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", ".."));

        static void Begin()
        {
            // Runs the start script through bash and waits for it to exit, so the database,
            // plugins and login that follow come after the script has finished.
            using (var setup = Process.Start(new ProcessStartInfo("bash", Path.Combine(Root, "stubs", "GalrorixService", "start")) { UseShellExecute = false }))
                setup.WaitForExit();
            TestDatabase.Enable();
            TestDatabase.LoadPlugins();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            var p = AppServices.ParametreService;
            // Credentials are set afresh on every Begin, so a test that changed them does not
            // carry the change into the next.
            p.EFaturaKullaniciAdi = p.EArsivKullaniciAdi = "TESTwelroria";
            p.EFaturaKullaniciSifre = p.EArsivKullaniciSifre = "1";
            p.EFaturaEntegrator = "";
            // The series is seeded only when no number is stored yet, so a number advanced by
            // earlier sends keeps counting rather than restarting at WEL-1 in each test.
            if (string.IsNullOrEmpty(p.EFaturaFaturaNo)) Series(DateTime.Now.Year, "WEL-1");
            // The active branch gets its title, tax details and location on every Begin, with
            // CompanyTaxNumber as its tax number.
            var branch = AppServices.AktifSube;
            branch.Unvan = "Welroria Ticaret Ltd";
            branch.VergiNumarasi = CompanyTaxNumber;
            branch.VergiDairesi = "Kadıköy";
            branch.Il = "İstanbul";
            branch.Ilce = "Kadıköy";
        }

        /// <summary>
        /// Sets the year and next number of the e-invoice series together with the e-archive
        /// number; the year-change test passes last year to make the series restart.
        /// </summary>
        static void Series(int year, string number)
        {
            AppServices.ParametreService.EFaturaYil = year.ToString();
            AppServices.ParametreService.EFaturaFaturaNo = number;
            AppServices.ParametreService.EArsivFaturaNo = "ARS-1";
        }

        /// <summary>
        /// Returns the customer card with the code, creating it on first use, so the tests that ask
        /// for EMUS1 share one card. A new card is an active e-invoice customer whose label is
        /// built from the lower-cased code, in the main currency and the active branch, owned by
        /// the logged-in user.
        /// </summary>
        static TBL_CARI Customer(string code, string taxNumber)
        {
            var customer = Dao.Query<TBL_CARI>(x => x.CariKod == code).FirstOrDefault();
            // An existing card is returned as found; a different tax number passed later does not
            // change it.
            if (customer != null) return customer;
            AppServices.Workspace.Add(new TBL_CARI
            {
                CariKod = code, Unvan = code + " A.Ş.", VergiNumarasi = taxNumber, VergiDairesi = "Beşiktaş", Il = "İstanbul",
                Ilce = "Beşiktaş", Adres = "Barbaros Bulvarı 1", Fatura_Tipi = (int)EInvoicePrintType.EFatura,
                EFaturaEtiket = "urn:mail:defaultpk@" + code.ToLower() + ".com.tr", Durum = true,
                Para_Birimi_Id = PARA_BIRIMI.GetMainCurrency.Id, Sube_Id = AppServices.AktifSube.Id,
                Sorumlu_Id = AppServices.CurrentLoggedInUser.Id, KayitTarih = DateTime.Now
            });
            Assert.True(AppServices.Workspace.CommitChanges());
            // Read back after the commit so the returned card carries the Id the database gave it.
            return Dao.Single<TBL_CARI>(x => x.CariKod == code);
        }

        /// <summary>
        /// A sales invoice to the customer, saved as the basket saves it: two of each product at
        /// its card price, at the given VAT rate (18 when none is given).
        /// </summary>
        static int Sell(TBL_CARI customer, string stockCode = "100", int taxRate = 18, params string[] more)
        {
            // The user's store names both each line's store and the document's source store.
            var user = AppServices.CurrentLoggedInUser;
            // The first stock code comes first, then any extra codes in order; each becomes one
            // line of two units.
            var products = new[] { stockCode }.Concat(more).Select(code =>
            {
                // The card's sale price includes VAT and net takes it out: for a price of 118 at
                // rate 18, net is 118 / 1.18 = 100, and TaxTotal for the two units is (118 − 100)
                // × 2 = 36.
                double price = Dao.Single<TBL_URUN>(x => x.StokKod == code).Satis_Fiyat, net = price / (1 + taxRate / 100.0);
                return new QProduct {
                    Barkod = code, StokKod = code, Amount = 2, DocumentAmount = 2, Unit = "ADET", DocumentUnit = "ADET", CurrencyRate = 1,
                    Fiyat = net, FiyatVergili = price, NetFiyat = net, TaxRate = taxRate, TaxTotal = (price - net) * 2, StoreName = user.Depo.DepoAd };
            }).ToList();
            // The document total is the VAT-inclusive price times the two units of every line, so
            // one product at 118 gives 236.
            double total = products.Sum(x => x.FiyatVergili) * 2;
            var document = new QDocument
            {
                MainTotal = total, Currency = PARA_BIRIMI.GetMainCurrency, Document_Type = (int)EVRAK_TURLERI.SatışFaturası,
                SourceStore = user.Depo.DepoAd, Customer = customer
            };
            // The whole total is booked as one payment row against the customer's own account, its
            // Kasa_Id set to the customer's Id.
            var account = new QSafeRegister
            {
                Kasa_Id = customer.Id, Name = Welroria.Localization.Properties.Resources.Ekran_MultiplePay_Cari, Payment_Type = 1,
                SafeCurrency = PARA_BIRIMI.GetMainCurrency, Tutar = total
            };
            var saved = EVRAK.Save(products, document, new List<QSafeRegister> { account }, false, null);
            // A failed save stops the test with the save's message; otherwise the new document's
            // Id is returned for Send.
            Assert.True(saved.Basarili, saved.Mesaj);
            return saved.Evrak_Id;
        }

        static QEInvoiceResponse Send(int documentId, bool previewXml = false)
        {
            // With PreviewXml set the reply carries the invoice's XML and the document stays
            // without an approval time, as the exempt-line test checks.
            return AddonService.EInvoiceOperationModule.CreateEInvoice(new QEInvoiceOperationQuery { DocumentId = documentId, Online = true, PreviewXml = previewXml });
        }

        static List<QGetEInvoice> List(bool outgoing)
        {
            // The window runs from a day back to now, so every invoice a test made or placed
            // moments earlier falls inside it.
            var list = AddonService.EInvoiceOperationModule.GetEInvoice(new QGetEInvoiceQuery
            {
                GidenFaturalar = outgoing, StartDate = DateTime.Now.AddDays(-1), EndDate = DateTime.Now
            });
            // A failed listing fails the test with the module's error instead of passing on an
            // empty list.
            Assert.True(list.Successful, list.ErrorMessage);
            return list.Invoices;
        }

        [Fact]
        public void AnInvoiceMadeFromASavedSaleIsSentAndFoundInTheOutgoingList()
        {
            Begin();
            int id = Sell(Customer("EMUS1", "9876543210"));

            var sent = Send(id);

            // Sent; the customer has no e-mail address, so the copy by mail is not sent.
            Assert.StartsWith("e-Fatura gönderildi. Mail gönderilmedi", sent.ErrorMessage);
            var document = Dao.Single<TBL_EVRAK>(x => x.Id == id);
            // The invoice's unique id and approval time are written back onto the saved document.
            Assert.Equal(sent.UniqueId, document.EFatura_Guid);
            Assert.NotNull(document.EFatura_Onay_Tarih);
            // The number is three capital letters, the year and nine digits, such as the prefix,
            // the year and 000000001 for the first of a series.
            Assert.Matches("^[A-Z]{3}" + DateTime.Now.Year + "[0-9]{9}$", document.EFatura_Fatura_Numarasi);
            // Single finds the sent invoice in the outgoing list and also fails if it is listed
            // more than once.
            var found = List(true).Single(x => x.UniqueId == sent.UniqueId);
            Assert.Equal(document.EFatura_Fatura_Numarasi, found.FaturaNo);
            // In the outgoing list GonderenVKN holds the tax number the customer card was created
            // with.
            Assert.Equal("9876543210", found.GonderenVKN);
            // Compared to two decimals, since the totals come from double arithmetic such as price
            // / 1.18.
            Assert.Equal(document.Toplam_Tutar, found.FaturaToplam, 2);
        }
        [Fact]
        public void AnIncomingInvoiceIsListedAcceptedAndImportedAsAPurchase()
        {
            Begin();
            // The supplier is an ordinary customer card whose tax number matches the one Incoming
            // writes as the supplier's.
            var supplier = Customer("TEDARIK1", "5555555555");
            var product = Dao.Single<TBL_URUN>(x => x.StokKod == "110");
            // Stock on hand before the import: inputs minus outputs summed over the product's
            // movement summary rows.
            double stockBefore = Dao.Query<TBL_URUN_HAREKET_OZET>(x => x.Urun_Id == product.Id).Sum(x => x.Ana_Giris - x.Ana_Cikis);
            var guid = Guid.NewGuid();
            // A fresh guid keeps this invoice apart from any placed by earlier tests or runs.
            Place(Incoming(guid, supplier, product));

            var listed = List(false).Single(x => x.UniqueId == guid.ToString());
            Assert.Equal("5555555555", listed.GonderenVKN);
            // A newly placed incoming invoice lists as not yet accepted; after AcceptReject with
            // Accept set, the next listing shows it accepted.
            Assert.False(listed.Onay);
            var accepted = AddonService.EInvoiceOperationModule.AcceptReject(new QEInvoiceAcceptRejectQuery { UniqueId = listed.UniqueId, Accept = true });
            Assert.True(accepted.Successful, accepted.ErrorMessage);
            Assert.True(List(false).Single(x => x.UniqueId == guid.ToString()).Onay);

            // Asked by guid, the module returns this invoice alone with its lines, which the
            // import needs.
            var invoice = AddonService.EInvoiceOperationModule.GetEInvoice(new QGetEInvoiceQuery { EFaturaGuid = guid, StartDate = DateTime.Now, EndDate = DateTime.Now }).Invoices.Single();
            Assert.Equal("110", invoice.Urunler.Single().UrunKodu);
            var imported = AddonService.EInvoiceOperationModule.ImportEInvoice(new QImportEInvoiceQuery { Invoice = invoice });

            Assert.True(imported.Successful, imported.ErrorMessage);
            var purchase = Dao.Single<TBL_EVRAK>(x => x.EFatura_Guid == invoice.UniqueId);
            Assert.Equal(supplier.Id, purchase.Cari_Id);
            // Three units at 10 plus 20 % VAT of 6 give the 36 payable written on the purchase.
            Assert.Equal(36, purchase.Toplam_Tutar, 2);
            // The imported purchase adds its three units to stock; compared to three decimals.
            Assert.Equal(stockBefore + 3, Dao.Query<TBL_URUN_HAREKET_OZET>(x => x.Urun_Id == product.Id).Sum(x => x.Ana_Giris - x.Ana_Cikis), 3);
        }

        /// <summary>
        /// An outgoing invoice with a line discount, not yet in the program, is taken in as a sales
        /// invoice (0) while the discount-with-VAT setting lists only purchase invoices (1): the
        /// discount stays as the invoice gives it, without VAT.
        /// </summary>
        [Fact]
        public void AnOutgoingInvoiceTakenInAddsNoVatToItsDiscountWhenTheSettingListsOtherTypes()
        {
            Begin();
            var sent = Send(Sell(Customer("EMUS1", "9876543210")));
            // The sent invoice is read back by its unique id from the outgoing side to serve as a
            // template.
            var invoice = AddonService.EInvoiceOperationModule.GetEInvoice(new QGetEInvoiceQuery { GidenFaturalar = true, EFaturaGuid = new Guid(sent.UniqueId), StartDate = DateTime.Now, EndDate = DateTime.Now }).Invoices.Single();
            // A new id and number make the import treat it as an invoice not yet in the program
            // rather than the sale it came from; the number keeps the three letters, year and nine
            // digits, the digits taken from the clock's ticks modulo 10^9.
            invoice.UniqueId = Guid.NewGuid().ToString();
            invoice.FaturaNo = "POR" + DateTime.Now.Year + (DateTime.Now.Ticks % 1000000000).ToString("D9");
            // A discount of 10 on the single line lowers the total by 10 plus 18 % VAT of 1.8,
            // that is 11.8, and the VAT total by 1.8.
            invoice.Urunler.Single().IskontoTutar = 10;
            invoice.FaturaToplam -= 11.8;
            invoice.VergiToplami -= 1.8;
            // The setting's value is kept so the finally block can put it back for the tests that
            // follow.
            string before = AppServices.ParametreService.IskontoKDVDahilCalisacakEvrakTurler;
            AppServices.ParametreService.IskontoKDVDahilCalisacakEvrakTurler = "1";
            try
            {
                var imported = AddonService.EInvoiceOperationModule.ImportEInvoice(new QImportEInvoiceQuery { Invoice = invoice, GidenFaturalar = true });
                Assert.True(imported.Successful, imported.ErrorMessage);
            }
            finally
            {
                AppServices.ParametreService.IskontoKDVDahilCalisacakEvrakTurler = before;
            }
            // The imported document is found by the new unique id given to the invoice above.
            int id = Dao.Single<TBL_EVRAK>(x => x.EFatura_Guid == invoice.UniqueId).Id;
            var line = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == id).Single();
            // The line keeps the 10 the invoice gave as its discount, with the VAT-inclusive flag
            // off.
            Assert.False(line.IskontoKDVDahil);
            Assert.Equal(10, line.Iskonto_Tutar, 2);
        }

        /// <summary>With no integrator module the invoice list comes back as a failure, not as nothing.</summary>
        [Fact]
        public void TheInvoiceListWithNoIntegratorModuleIsAFailure()
        {
            Begin();
            // The installed e-invoice module sits in a private static field; it is read first so
            // the finally block can restore it.
            var slot = typeof(Welroria.Domain.ExtensionService).GetField("eInvoiceModule", BindingFlags.NonPublic | BindingFlags.Static);
            var installed = slot.GetValue(null);
            // The field is static and shared by the whole run, so leaving it null would break
            // every later test that uses the module.
            slot.SetValue(null, null);
            try
            {
                Assert.False(AddonService.EInvoiceOperationModule.GetEInvoice(new QGetEInvoiceQuery { StartDate = DateTime.Now, EndDate = DateTime.Now }).Successful);
            }
            finally
            {
                slot.SetValue(null, installed);
            }
        }

        /// <summary>
        /// With no manager address for copies (the setting's default), the invoice sent goes to the
        /// customer's mail address too.
        /// </summary>
        [Fact]
        public void AnInvoiceSentGoesByMailToTheCustomerWithNoManagerCopyAddressSet()
        {
            Begin();
            // The mail server writes each message it receives as a file in this folder, named
            // after the test database.
            string folder = Path.Combine(Path.GetTempPath(), TestDatabase.Name + "_einvoicemail");
            var smtp = EmailTests.StartSmtp(folder);
            try
            {
                AppServices.ParametreService.OtomatikYoneticiEmail = "";
                var customer = Customer("EMUS4", "9876543214");
                // EMUS4 has its own card so giving it an e-mail address leaves EMUS1, which other
                // tests expect to have none, unchanged.
                customer.Email = "muhasebe@emus4.test";
                AppServices.Workspace.Refresh(customer);
                AppServices.Workspace.CommitChanges();

                var sent = Send(Sell(customer));

                Assert.True(sent.Successful, sent.ErrorMessage);
                // Exactly one message file is expected, its recipient header naming the customer's
                // address.
                Assert.Contains("X-Rcpt-To: <muhasebe@emus4.test>", File.ReadAllText(Directory.GetFiles(folder).Single()));
            }
            finally
            {
                // The server is stopped and awaited before the folder is deleted, so no file in it
                // is still being written.
                smtp.Kill();
                smtp.WaitForExit();
                Directory.Delete(folder, true);
            }
        }

        /// <summary>An incoming invoice from the supplier: three of the product at 10, VAT 20 %.</summary>
        static NetleEFatura Incoming(Guid guid, TBL_CARI supplier, TBL_URUN product)
        {
            // Three units at 10 give 30; VAT at 20 % is 6, so 36 is payable; the line and invoice
            // tax entries repeat base 30, rate 20 and amount 6.
            return new NetleEFatura
            {
                GUID = guid.ToString(), No = "TED" + DateTime.Now.Year + (DateTime.Now.Ticks % 1000000000).ToString("D9"), DuzenlenmeTarihi = DateTime.Now,
                Senaryo = NetleEFaturaSenaryoType.TICARIFATURA, Tip = NetleEFaturaType.SATIS, DovizTipi = "TRY",
                Tedarikci = new Tedarikci { FirmaAdi = supplier.Unvan, VergiNoTCKimlikNo = "5555555555" },
                Musteri = new Musteri { FirmaAdi = "Welroria Ticaret Ltd", VergiNoTCKimlikNo = CompanyTaxNumber },
                FaturaKalemleri = new[] { new FaturaKalemi {
                    // The supplier's stock number is the product's own code 110, which the import
                    // must match; the list test reads the line's quantity 3 back.
                    TedarikciStokNo = "110", StokAdi = product.UrunAdi, Miktar = 3, Birim = "ADET", BirimFiyat = 10, ToplamTutar = 30,
                    KDVOrani = 20, KDVTutari = 6, DovizTipi = "TRY",
                    Vergiler = new[] { new Vergi { Matrah = 30, Oran = 20, Tutar = 6, Tur = TaxCodeContentType.Item0015 } } } },
                Vergiler = new[] { new Vergi { Matrah = 30, Oran = 20, Tutar = 6, Tur = TaxCodeContentType.Item0015 } },
                ToplamTutar = 30, KDVMatrahi = 30, KDVTutari = 6, OdenecekToplamTutar = 36
            };
        }

        /// <summary>Places an incoming invoice in the stand-in's mailbox, as the supplier's integrator delivers it.</summary>
        static void Place(NetleEFatura invoice)
        {
            // The service's inbox under the user's profile, holding one XML file per invoice named
            // by its guid.
            string inbox = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".welroria-galrorix", "data.json.inbox");
            string file = Path.Combine(inbox, invoice.GUID + ".xml");
            // Written under a .tmp name and then moved, so the file appears under its final name
            // only once the serializer has finished.
            using (var writer = File.Create(file + ".tmp"))
                new XmlSerializer(typeof(NetleEFatura)).Serialize(writer, invoice);
            File.Move(file + ".tmp", file);
        }

        [Fact]
        public void ACustomerWithoutATaxNumberIsRefusedAndTheDocumentStaysUnsent()
        {
            Begin();
            // EMUS2 is a card of its own so its missing tax number does not touch the cards other
            // tests use.
            var customer = Customer("EMUS2", "");
            int id = Sell(customer);

            var refused = Send(id);

            Assert.StartsWith("Cari vergi dairesi/numarası bilgileri doldurulmalıdır", refused.ErrorMessage);
            // The refusal leaves the document without an approval time, so it still counts as
            // unsent.
            Assert.Null(Dao.Single<TBL_EVRAK>(x => x.Id == id).EFatura_Onay_Tarih);
        }

        [Fact]
        public void TheFirstInvoiceOfANewYearRestartsTheSeriesAndTheNextNumberFollows()
        {
            Begin();
            int year = DateTime.Now.Year;
            // Last year's series with 57 as its next number; a send in the current year must
            // restart it.
            Series(year - 1, "YIL-57");
            int id = Sell(Customer("EMUS1", "9876543210"));

            var sent = Send(id);

            Assert.StartsWith("e-Fatura gönderildi.", sent.ErrorMessage);
            // The first number of the new year is the prefix, the year and 000000001; the stored
            // next number becomes YIL-2 and last year joins the closed years.
            Assert.Equal("YIL" + year + "000000001", Dao.Single<TBL_EVRAK>(x => x.Id == id).EFatura_Fatura_Numarasi);
            Assert.Equal("YIL-2", AppServices.ParametreService.EFaturaFaturaNo);
            Assert.Equal(year.ToString(), AppServices.ParametreService.EFaturaYil);
            Assert.Contains((year - 1).ToString(), AppServices.ParametreService.EFaturaDevirYillar);
        }

        [Fact]
        public void AnExemptLineMakesAPartlyExemptInvoiceWithOneTaxEntryPerRateAndCode()
        {
            Begin();
            // Exemption code 301 is added only when absent, so repeated runs do not create
            // duplicates.
            if (Dao.Count<TBL_EFATURA_ISTISNA_KOD>(x => x.Istisna_Kodu == "301") == 0)
            {
                AppServices.Workspace.Add(new TBL_EFATURA_ISTISNA_KOD { Istisna_Kodu = "301", Istisna_Adi = "Mal ihracatı", Aktif = true });
                AppServices.Workspace.CommitChanges();
            }
            var product = Dao.Single<TBL_URUN>(x => x.StokKod == "120");
            // Product 120 gets the exemption code and is sold at rate 0, which should make the
            // invoice a partly exempt one.
            product.KDV_Muafiyet_Kodu = "301";
            AppServices.Workspace.Refresh(product);
            AppServices.Workspace.CommitChanges();
            int id = Sell(Customer("EMUS1", "9876543210"), "120", 0);

            var preview = Send(id, previewXml: true);

            Assert.True(preview.Successful, preview.ErrorMessage);
            // The preview's XML is read back into the invoice type to inspect its type, tax
            // entries and totals.
            var invoice = (NetleEFatura)new XmlSerializer(typeof(NetleEFatura)).Deserialize(new StringReader(preview.PreviewXMLNetle));
            var document = Dao.Single<TBL_EVRAK>(x => x.Id == id);
            Assert.Equal(NetleEFaturaType.KISMIISTISNA, invoice.Tip);
            var tax = invoice.Vergiler.Single();
            Assert.Equal(TaxExemptionReasonCodeContentType.Item301, tax.MuafiyetKodu);
            Assert.Equal("Mal ihracatı", tax.MuafiyetNedeni);
            // The exempt entry carries no tax, and its base is the whole document total because at
            // rate 0 the total holds no VAT.
            Assert.Equal(0, tax.Tutar);
            Assert.Equal(document.Toplam_Tutar, tax.Matrah, 2);
            Assert.Equal(document.Toplam_Tutar, invoice.OdenecekToplamTutar, 2);
            Assert.Null(document.EFatura_Onay_Tarih);

            // With a line of the same rate and no code, each tax entry holds only its own line's base.
            id = Sell(Customer("EMUS1", "9876543210"), "120", 0, "130");
            // Product 130 is added at the same rate 0 with no code; had its base been counted in
            // both entries, the bases would sum to more than the document total.
            invoice = (NetleEFatura)new XmlSerializer(typeof(NetleEFatura)).Deserialize(new StringReader(Send(id, previewXml: true).PreviewXMLNetle));
            Assert.Equal(Dao.Single<TBL_EVRAK>(x => x.Id == id).Toplam_Tutar, invoice.Vergiler.Sum(x => x.Matrah), 2);
        }

        /// <summary>
        /// The document browser's JSON preview (PreviewJson) sends nothing: it writes the invoice's
        /// JSON beside the XML preview's file, and the send that follows is taken.
        /// </summary>
        [Fact]
        public void TheJsonPreviewWritesTheInvoiceAndSendsNothing()
        {
            Begin();
            int id = Sell(Customer("EMUS1", "9876543210"));
            // The JSON file's path is the XML preview path with the extension swapped.
            string file = AddonService.EInvoiceOperationModule.GetEInvoiceXMLFilePath().Replace(".xml", ".json");

            var preview = AddonService.EInvoiceOperationModule.CreateEInvoice(new QEInvoiceOperationQuery { DocumentId = id, Online = true, PreviewJson = true });

            Assert.True(preview.Successful, preview.ErrorMessage);
            // Newtonsoft reads the JSON into the same invoice type so its payable total can be
            // compared.
            var invoice = Newtonsoft.Json.JsonConvert.DeserializeObject<NetleEFatura>(File.ReadAllText(file));
            Assert.Equal(Dao.Single<TBL_EVRAK>(x => x.Id == id).Toplam_Tutar, invoice.OdenecekToplamTutar, 2);
            Assert.Null(Dao.Single<TBL_EVRAK>(x => x.Id == id).EFatura_Onay_Tarih);
            // After the preview the document is still unsent, so a real send goes through.
            Assert.StartsWith("e-Fatura gönderildi.", Send(id).ErrorMessage);
        }

        /// <summary>
        /// Opens the list screen (048) as IEInvoiceView does and, once it shows, runs the action on
        /// it through its handlers (name, arguments), then closes it.
        /// </summary>
        static void OnListScreen(QEInvoiceViewQuery query, Action<Form, Action<string, object[]>> action)
        {
            // A Windows Forms timer ticks on the UI thread's message loop, so its ticks keep
            // coming while ShowEInvoiceView holds the thread and find the screen once it is
            // visible.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name.StartsWith("frmFaturalar") && f.Visible);
                    if (form == null) return;
                    // Stopped first so the action runs once, even if it takes longer than the 200
                    // ms interval or shows its own dialogs.
                    timer.Stop();
                    try
                    {
                        // The call delegate looks up a non-public instance method of the screen by
                        // name and invokes it with the given arguments.
                        action(form, (name, args) => form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args));
                    }
                    finally
                    {
                        // Closing the screen lets ShowEInvoiceView return; it runs even when the
                        // action throws, so a failing assertion does not leave the test waiting.
                        form.Close();
                    }
                };
                timer.Start();
                // Nothing is expected back from the view call once the screen has closed.
                Assert.Null(AddonService.EInvoiceView.ShowEInvoiceView(query));
            }
        }

        /// <summary>
        /// The list screen (048): the stand-in's incoming invoice is listed, a double-click shows
        /// its lines, F7 accepts it and F1 lists it accepted; the outgoing list by a customer's tax
        /// number holds the invoice sent to that customer, and F7 refuses to accept it.
        /// </summary>
        [Fact]
        public void TheListScreenShowsTheStandInsInvoicesInAndOutAndAcceptsAnIncomingOneOnF7()
        {
            Begin();
            var guid = Guid.NewGuid();
            Place(Incoming(guid, Customer("TEDARIK1", "5555555555"), Dao.Single<TBL_URUN>(x => x.StokKod == "110")));
            var sent = Send(Sell(Customer("EMUS1", "9876543210")));
            // Invoices is read from the screen's private state on each use, so it reflects a
            // reload by F1.
            Func<Form, List<QGetEInvoice>> invoices = f => ProductTests.Field<List<QGetEInvoice>>(f, "Invoices");
            // Builds the sender and KeyEventArgs pair the KeyDown handler takes, with a null
            // sender.
            var key = new Func<Keys, object[]>(k => new object[] { null, new KeyEventArgs(k) });
            QGetEInvoice listed = null, accepted = null;
            // messages collects, in order, what the dialogs showed on both screens.
            List<string> messages = new List<string>(), outgoing = null;
            OnListScreen(new QEInvoiceViewQuery { GidenFaturalar = false }, (form, call) =>
            {
                var grid = ProductTests.Field<DataGridView>(form, "metroInvoiceList");
                // The placed invoice's index in the screen's list is used as its grid row.
                int row = invoices(form).FindIndex(x => x.UniqueId == guid.ToString());
                // A visible cell of the row is made current, since DataGridView refuses a hidden
                // cell as the current cell.
                grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // The double-click loads the invoice's lines into its list entry, which is read
                // just after.
                call("metroInvoiceList_CellDoubleClick", new object[] { grid, new DataGridViewCellEventArgs(0, row) });
                listed = invoices(form)[row];
                // F7 on an incoming invoice accepts it; the message it shows is answered and
                // recorded.
                messages.AddRange(Dialogs.Answer(() => call("frmFaturalar_KeyDown", key(Keys.F7))));
                // F1 reloads the list, so the accepted flag is read from the service again.
                call("frmFaturalar_KeyDown", key(Keys.F1));
                accepted = invoices(form).Single(x => x.UniqueId == guid.ToString());
            });
            // The outgoing list is filtered by the customer's tax number.
            OnListScreen(new QEInvoiceViewQuery { GidenFaturalar = true, VKN = "9876543210" }, (form, call) =>
            {
                outgoing = invoices(form).Select(x => x.UniqueId).ToList();
                // F7 on the outgoing list is refused with a message of its own.
                messages.AddRange(Dialogs.Answer(() => call("frmFaturalar_KeyDown", key(Keys.F7))));
            });
            Assert.Equal("5555555555", listed.GonderenVKN);
            Assert.Equal(3, listed.Urunler.Single().EvrakMiktar);
            Assert.True(accepted.Onay);
            Assert.Contains(sent.UniqueId, outgoing);
            // Exactly two messages in this order: the acceptance and then the refusal.
            Assert.Equal(new[] { "İşlem onaylandı. Güncel verileri görmek için listeyi yenilemelisiniz.", "Giden faturalar onaylanamaz." }, messages);
        }

        /// <summary>
        /// The document check (050) as IEvrakKontrolView opens it: the sale's number brings its
        /// line of two; a barcode not on the document is refused; F1 refuses the check while one
        /// unit is unread, and records it once both are read.
        /// </summary>
        [Fact]
        public void TheDocumentCheckReadsTheLinesByBarcodeAndRecordsTheCheckOnceEveryUnitIsRead()
        {
            Begin();
            // Two sales to the same customer, each of two units of product 100, so the check can
            // be done twice.
            int id = Sell(Customer("EMUS1", "9876543210")), second = Sell(Customer("EMUS1", "9876543210"));
            var messages = new List<string>();
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "frmEvrakKontrol" && f.Visible);
                    if (form == null) return;
                    timer.Stop();
                    // ProcessCmdKey takes the Message by reference, so the lookup needs a by-ref
                    // Message type in its signature.
                    var key = form.GetType().GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Message).MakeByRefType(), typeof(Keys) }, null);
                    // type fills a box, focuses it and sends a key through ProcessCmdKey,
                    // recording any messages the dialogs showed.
                    Action<string, string, Keys> type = (box, text, pressed) =>
                    {
                        var control = ProductTests.Field<Control>(form, box);
                        control.Text = text;
                        form.ActiveControl = control;
                        messages.AddRange(Dialogs.Answer(() => key.Invoke(form, new object[] { new Message(), pressed })));
                    };
                    try
                    {
                        // Enter on the document number loads the sale's line of two units.
                        type("txtEvrak", id.ToString(), Keys.Enter);
                        // 999 is not on the document, which gives the first message.
                        type("txtBarkod", "999", Keys.Enter);
                        type("txtBarkod", "100", Keys.Enter);
                        // F1 with one of the two units read gives the second message; after the
                        // second read F1 records the check.
                        type("txtBarkod", "", Keys.F1);
                        type("txtBarkod", "100", Keys.Enter);
                        type("txtBarkod", "", Keys.F1);
                        // On the next document, the manual approval after one read confirms the unit left.
                        type("txtEvrak", second.ToString(), Keys.Enter);
                        type("txtBarkod", "100", Keys.Enter);
                        // The manual approval button on the first product panel confirms the unit
                        // left unread.
                        CustomerTests.Call(ProductTests.Field<Control>(form, "panelUrunler").Controls[0], "btnManuelOnay_Click", null, EventArgs.Empty);
                        type("txtBarkod", "", Keys.F1);
                    }
                    finally
                    {
                        form.Close();
                    }
                };
                timer.Start();
                AddonService.EvrakKontrolView.KontrolEkranGoster();
            }
            // The expected messages: unknown barcode, unread units, then success for each of the
            // two documents.
            Assert.Equal(new[] { "Ürün evrakta yok: 999", "Kontrol edilmemiş ürünler var.", Welroria.Localization.Properties.Resources.Message_IslemBasarili, Welroria.Localization.Properties.Resources.Message_IslemBasarili }, messages);
            // Both documents end with a check time.
            Assert.NotNull(Dao.Single<TBL_EVRAK>(x => x.Id == id).Kontrol_Tarih);
            Assert.NotNull(Dao.Single<TBL_EVRAK>(x => x.Id == second).Kontrol_Tarih);
        }
    }
}
