using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Modules.QuickSaleModule;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// A cash sale on the quick-sale screen (077) as the program opens it after a login: the entry
    /// box and the screen's keys drive it, and the basket saves and prints it.
    /// </summary>
    public class QuickSaleTests
    {
        const string Barcode = "8690000001009";

        [Fact]
        public void TwoProductsByBarcodeAndByCodeWithQuantityArePaidInCashSavedAndPrinted()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();

            // The start data has no barcodes: product 100 gets one; the sales printer is named so
            // a reprint needs no printer choice.
            var first = Dao.Single<TBL_URUN>(x => x.StokKod == "100");
            var second = Dao.Single<TBL_URUN>(x => x.StokKod == "110");
            if (Dao.Count<TBL_URUN_BARKOD>(x => x.Barkod == Barcode) == 0)
            {
                AppServices.Workspace.Add(new TBL_URUN_BARKOD { Urun_Id = first.Id, Birim_Id = first.Birim_Id, Barkod = Barcode });
                AppServices.Workspace.CommitChanges();
            }
            AppServices.ParametreService.SalesPrinterName = "FIS";
            // A fiscal-register plug-in in the run folder takes the sale too; it needs the
            // register department of the VAT rate, set for this terminal and read at login.
            if (Dao.Count<TBL_KDV_DEPARTMAN_AYAR>(x => x.KDV == 18) == 0)
            {
                AppServices.Workspace.Add(new TBL_KDV_DEPARTMAN_AYAR { KDV = 18, DepartmanId = 1, Terminal_Id = LocalSettings.Terminal.TerminalId });
                AppServices.Workspace.CommitChanges();
            }
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            int documentsBefore = Dao.Count<TBL_EVRAK>(x => x.Id > 0);
            string printed = Path.Combine(LocalSettings.DocumentPath, "Printer");
            var started = DateTime.Now.AddSeconds(-1);

            using (var form = new SaleViewForm())
            {
                form.Show();
                Application.DoEvents();

                Type("", form, Barcode, Keys.Enter);
                Type("", form, "3*110", Keys.Enter);
                var basket = Screen<Welroria.Business.Basket.Basket>(form, "SelectedBasket");
                Assert.Equal(2, basket.Urunler.Count);
                Assert.Equal(2, Screen<DataGridView>(form, "GridView").Rows.Count);
                Assert.Equal(PaymentType.Cash, basket.GetPaymentType);
                Assert.Equal(EVRAK_TURLERI.SATIS_FISI, basket.GetDocumentType);

                Type("F1 saves the sale, paid as the basket shows it (cash)", form, null, Keys.F1);
                Assert.Empty(basket.Urunler);
                Assert.True(form.RecentDocumentId > 0);

                Type("F12 with no sale reprints the last receipt", form, null, Keys.F12);
                // Closed as after a confirmed exit (Escape asks first, in a dialog).
                typeof(SaleViewForm).GetField("Closing", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, true);
                form.Close();

                var document = Dao.Single<TBL_EVRAK>(x => x.Id == form.RecentDocumentId);
                Assert.Equal(documentsBefore + 1, Dao.Count<TBL_EVRAK>(x => x.Id > 0));
                Assert.Equal((int)EVRAK_TURLERI.SATIS_FISI, document.Evrak_Tipi);
                double total = first.Satis_Fiyat + 3 * second.Satis_Fiyat;
                Assert.Equal(total, document.Toplam_Tutar, 1);

                var moves = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == document.Id);
                Assert.Equal(2, moves.Count);
                Assert.Equal(1, moves.Single(x => x.Urun_Id == first.Id).Ana_Miktar);
                Assert.Equal(Barcode, moves.Single(x => x.Urun_Id == first.Id).Barkod);
                Assert.Equal(3, moves.Single(x => x.Urun_Id == second.Id).Ana_Miktar);

                var cash = Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == document.Id).Single();
                Assert.Equal(total, cash.Ana_Alacak, 1);
                Assert.Equal((int)PaymentType.Cash, Dao.Single<TBL_KASA>(x => x.Id == cash.Kasa_Id).Kasa_Cinsi);

                // What the printer stand-in wrote since the sale began holds this receipt.
                var receipts = Directory.GetFiles(printed).Where(f => File.GetLastWriteTime(f) >= started).Select(File.ReadAllText).ToList();
                Assert.Contains(receipts, r => r.Contains("Urun - 0") && r.Contains("Urun - 1") && r.Contains("Nakit") && r.Contains("TOPLAM : "));
            }
        }

        [Fact]
        public void ASaleOfAProductMarkedForTheOrderServiceKeepsTheServicesConfirmationOnItsLine()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            AppServices.ParametreService.SalesPrinterName = "FIS";
            if (Dao.Count<TBL_KDV_DEPARTMAN_AYAR>(x => x.KDV == 18) == 0)
            {
                AppServices.Workspace.Add(new TBL_KDV_DEPARTMAN_AYAR { KDV = 18, DepartmanId = 1, Terminal_Id = LocalSettings.Terminal.TerminalId });
                AppServices.Workspace.CommitChanges();
            }
            // Product 130 is confirmed by the general order service (054, module 1) under its code there.
            var product = Dao.Single<TBL_URUN>(x => x.StokKod == "130");
            product.Alan3 = "SIP-130";
            product.Alan4 = "1";
            var workspace = WorkspaceFactory.Create();
            workspace.Refresh(product);
            Assert.True(workspace.CommitChanges());

            using (var service = new IntegrationTests.StandIn("ProductOrderService", new { }))
            {
                AppServices.ParametreService.UrunSiparisAPIGenelParametre = service.Url + "onay?firma=1";
                Assert.True(LoginOperation.TryLogin("1", "Admin"));
                using (var form = new SaleViewForm())
                {
                    form.Show();
                    Application.DoEvents();
                    Type("", form, "130", Keys.Enter);
                    Type("F1 saves the sale and asks the service for the confirmation", form, null, Keys.F1);
                    int id = form.RecentDocumentId;
                    typeof(SaleViewForm).GetField("Closing", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, true);
                    form.Close();
                    Assert.Equal("ONAY-SIP-130-1", Dao.Single<TBL_URUN_HAREKET>(x => x.Evrak_Id == id).Satir_Aciklama);
                }
                Assert.Equal("SIP-130", (string)service.State["calls"].Single()["urunkodu"]);
            }
        }

        /// <summary>The screen's own (private) member of that name.</summary>
        static T Screen<T>(SaleViewForm form, string name)
        {
            return (T)typeof(SaleViewForm).GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Puts text in the screen's entry box and presses a key there, as the user does: every
        /// KeyDown handler of the box (the basket's and the screen's) sees it.
        /// </summary>
        static void Type(string why, SaleViewForm form, string text, Keys key)
        {
            if (text != null)
                form.TextBox.Text = text;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form.TextBox, new object[] { new KeyEventArgs(key) });
            Application.DoEvents();
        }
    }
}
