/*
 * Tests of the customer card CustomerEditMetroUI and of the payment table that its financial tab
 * shows, read through FINANS.CariOdemeTablosu. Forms are shown and the message loop is pumped with
 * Application.DoEvents until the card's own loading is seen or a deadline passes. Private controls
 * are reached through ProductTests.Field, and handlers are run through the statically imported
 * CustomerTests.Call. Account movements are added straight as TBL_CARI_HESAP_HAREKET rows, so
 * their due dates can lie in the past.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Domain.Model.Model.Report.IsletmeDurumu;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Turnike;
using Welroria.Modules.CustomerModule;
using Welroria.Persistance.Data;
using Welroria.Services;
using Xunit;
using static Welroria.Tests.CustomerTests;

namespace Welroria.Tests
{
    /// <summary>
    /// The customer card (CustomerEditMetroUI) of 043: every tab filled, saved on F1, and the card
    /// opened again from its code.
    /// </summary>
    public class CustomerCardTests
    {
        /// <summary>
        /// Each entry is "control=text": the part before '=' names a private control of the card,
        /// and the rest is typed into it and expected back when the card is reopened. No value
        /// contains '=', so Split always gives two parts.
        /// </summary>
        static readonly string[] Fields =
        {
            "metroUnvan=Kart Müşterisi", "metroVDairesi=Kadıköy", "metroVNumarasi=9876543210", "metroAdres=Moda Caddesi 5",
            "metroTelefon=2161234567", "metroTelefon2=2167654321", "metroGSM=5321234567", "metroFax=2160000000",
            "metroEposta=kart@ornek.com", "metroIl=İstanbul", "metroIlce=Kadıköy", "metroYetkili=Ayşe Yılmaz",
            "metroSektor=Gıda", "metroBolge=Anadolu", "metroPostaKodu=34710", "txtUlke=Türkiye", "txtNot=İlk not",
            "metroAlan1=A1", "metroAlan2=A2", "metroEntegrasyonKod=ENT-7", "metroMuhasebeKodu=120.01",
        };

        [Fact]
        public void ACardSavedWithItsIdentityDetailsAndTurnstileGroupOpensAgainWithEveryFieldAndItsPaymentTable()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // A turnstile group for the card's group list to offer.
            AppServices.Workspace.Add(new TBL_TURNIKE_GRUP { Adi = "Sabah", Gecis_Miktar = 1 });
            AppServices.Workspace.CommitChanges();
            int group = Dao.Single<TBL_TURNIKE_GRUP>(x => x.Adi == "Sabah").Id;

            string code, barcode;
            // ShownCard returns once the new card has proposed its code.
            using (var card = ShownCard())
            {
                code = card.CariKod;
                // The barcode the card proposes, later compared with the saved row and the
                // reopened card.
                barcode = ProductTests.Field<Control>(card, "metroBarkod").Text;
                foreach (var f in Fields)
                    ProductTests.Field<Control>(card, f.Split('=')[0]).Text = f.Split('=')[1];
                var tabs = ProductTests.Field<TabControl>(card, "metroTabControl2");
                // The barcodes tab draws the card's barcode and its QR code.
                tabs.SelectedTab = ProductTests.Field<TabPage>(card, "metroBarkodlar");
                // Pumping lets the tab's selection handlers run before the images are checked.
                Application.DoEvents();
                Assert.NotNull(ProductTests.Field<PictureBox>(card, "pictureBox1").Image);
                Assert.NotNull(ProductTests.Field<PictureBox>(card, "pictureBox2").Image);
                // The turnstile tab lists the groups behind its "SEÇİNİZ" entry.
                tabs.SelectedTab = ProductTests.Field<TabPage>(card, "metroTurnikeAyar");
                Application.DoEvents();
                var groups = ProductTests.Field<ComboBox>(card, "metroTurnikeTipi");
                // The list must hold exactly "SEÇİNİZ" and this group, so any other group in the
                // test database would fail it.
                Assert.Equal(new[] { "SEÇİNİZ", "Sabah" }, groups.Items.Cast<string>());
                groups.SelectedItem = "Sabah";
                // F1 saves with no dialog shown, and the card closes with OK.
                Assert.Empty(Dialogs.Answer(() => Call(card, "Screen_KeyDown", card, new KeyEventArgs(Keys.F1))));
                Assert.Equal(DialogResult.OK, card.DialogResult);
            }

            var row = Dao.Single<TBL_CARI>(x => x.CariKod == code);
            // The saved columns are compared as one array, so one failure shows every value.
            Assert.Equal(new object[] { "Kart Müşterisi", "Kadıköy", "9876543210", "kart@ornek.com", "5321234567", barcode, group, "34710", "İlk not" },
                new object[] { row.Unvan, row.VergiDairesi, row.VergiNumarasi, row.Email, row.GSM, row.Barkod, row.Turnike_Grup_Id, row.PostaKodu, row.Not });

            // A sale on account due ten days ago: the payment table shows it as overdue.
            var sale = DocumentTests.SellForCash("100");
            // A debit of 100 on the customer, dated ten days ago and tied to a real sale document,
            // so the payment table has a document to show as overdue.
            AppServices.Workspace.Add(new TBL_CARI_HESAP_HAREKET
            {
                Cari_Id = row.Id, Evrak_Id = sale.Evrak_Id, Evrak_Cinsi = (int)EVRAK_TURLERI.SATIS_FATURASI, Sube_Id = 1, Kur = 1,
                Tarih = DateTime.Today.AddDays(-10), Evrak_Tarih = DateTime.Today.AddDays(-10), Orj_Borc = 100, Ana_Borc = 100,
            });
            AppServices.Workspace.CommitChanges();

            // Opened with an existing code, so the card loads the saved customer.
            using (var card = new CustomerEditMetroUI(code))
            {
                card.Show();
                var until = DateTime.Now.AddSeconds(20);
                // Waits up to 20 s for the card's Update flag, then pumps ten more rounds of 50 ms
                // for work still posted to the window.
                while (!card.Update && DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                foreach (var f in Fields)
                    Assert.Equal(f, f.Split('=')[0] + "=" + ProductTests.Field<Control>(card, f.Split('=')[0]).Text);
                Assert.Equal(barcode, ProductTests.Field<Control>(card, "metroBarkod").Text);
                var tabs = ProductTests.Field<TabControl>(card, "metroTabControl2");
                tabs.SelectedTab = ProductTests.Field<TabPage>(card, "metroTurnikeAyar");
                Application.DoEvents();
                Assert.Equal("Sabah", ProductTests.Field<ComboBox>(card, "metroTurnikeTipi").Text);
                tabs.SelectedTab = ProductTests.Field<TabPage>(card, "metroTabFinansalTablo");
                Application.DoEvents();
                var table = ProductTests.Field<DataGridView>(card, "metroFinansalTablo");
                // Single fails unless the table holds exactly one row, which must carry the 100.
                Assert.Equal(100, ((QIsletmeOdemeTablo)table.Rows.Cast<DataGridViewRow>().Single().DataBoundItem).Tutar, 2);
                // The sale dated ten days back is reported as 10 days overdue.
                Assert.Equal("10", ProductTests.Field<Control>(card, "lblGecenVadeGun").Text);
                // Saved again as it came back: the card keeps its group.
                Assert.Empty(Dialogs.Answer(() => Call(card, "Screen_KeyDown", card, new KeyEventArgs(Keys.F1))));
            }
            // Saving the reloaded card leaves its turnstile group unchanged.
            Assert.Equal(group, Dao.Single<TBL_CARI>(x => x.CariKod == code).Turnike_Grup_Id);
        }

        [Fact]
        public void EveryPaymentLeftOpenIsSetAgainstTheEarliestDueDocumentOfThePaymentTable()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "VADE1", Unvan = "Vade Müşterisi", Barkod = "VADE1" }, null).Successful);
            // The two sales only give the movements real documents to point at.
            int cari = Dao.Single<TBL_CARI>(x => x.CariKod == "VADE1").Id, sale = DocumentTests.SellForCash("100").Evrak_Id, other = DocumentTests.SellForCash("100").Evrak_Id;
            // add books a debit (Orj_Borc and Ana_Borc) of amount on the customer, of the given
            // document kind, dated days from today.
            Action<int, EVRAK_TURLERI, int, double> add = (evrak, kind, days, amount) => AppServices.Workspace.Add(new TBL_CARI_HESAP_HAREKET
            {
                Cari_Id = cari, Evrak_Id = evrak, Evrak_Cinsi = (int)kind, Sube_Id = 1, Kur = 1,
                Tarih = DateTime.Today.AddDays(days), Evrak_Tarih = DateTime.Today.AddDays(days), Orj_Borc = amount, Ana_Borc = amount,
            });
            // table reads the customer's open payment rows.
            Func<QIsletmeOdemeTablo[]> table = () => Business.Data.Dapper.FINANS.CariOdemeTablosu(new QCariOdemeTablosu { Cari_Id = cari }).Tablo.ToArray();
            // A sale of 100 due ten days ago, then payments of 30 and 20 to the customer: both are set against it.
            add(sale, EVRAK_TURLERI.SATIS_FATURASI, -10, 100);
            add(other, EVRAK_TURLERI.ODEME_MAKBUZU, -5, 30);
            add(other, EVRAK_TURLERI.ODEME_MAKBUZU, -3, 20);
            AppServices.Workspace.CommitChanges();
            // 100 - 30 - 20 = 50 is left on the sale, its only row.
            Assert.Equal(50, table().Single().Tutar, 2);
            // A payment of 80, more than the 50 left, closes the sale.
            add(other, EVRAK_TURLERI.ODEME_MAKBUZU, -1, 80);
            // After this 80, the 50 left on the sale minus 80 leaves nothing open.
            AppServices.Workspace.CommitChanges();
            // The surplus of 30 does not appear as a row of its own.
            Assert.Empty(table());
            // Asked with its settled rows too, the closed sale gives no balance maturity.
            Assert.Equal(0, Business.Data.Dapper.FINANS.CariOdemeTablosu(new QCariOdemeTablosu { Cari_Id = cari, SifirOdemelerDahil = true }).OrtalamaBakiyeVade);
        }

        [Fact]
        public void ANewCardIsFilledOnItsWindowThread()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // Ids of the threads on which the code box's text changed.
            var threads = new System.Collections.Generic.List<int>();
            using (var card = new CustomerEditMetroUI(""))
            {
                // Hooked before Show, so the change that fills in the proposed code is recorded.
                ProductTests.Field<Control>(card, "metroCariKod").TextChanged += (s, e) => threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
                card.Show();
                var until = DateTime.Now.AddSeconds(20);
                // Waits up to 20 s for the proposed code.
                while (card.CariKod.Length == 0 && DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            }
            // At least one change is needed, or the check below would pass with nothing recorded.
            Assert.NotEmpty(threads);
            // Each change ran on the test thread, the thread that created the card's window.
            Assert.All(threads, t => Assert.Equal(System.Threading.Thread.CurrentThread.ManagedThreadId, t));
        }
    }
}
