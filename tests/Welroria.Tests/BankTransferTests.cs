/*
 * Tests of money moved with bank and credit-card accounts. Each test creates its own accounts
 * through CARILER.AddOrUpdate, marking banks and cards by CariTuru and giving cards a statement
 * day (HesapKesimGunu). Money moves either through CARILER.VirmanKaydiOlustur directly or through
 * screens whose private handlers are invoked by reflection, with their dialogs answered by helpers
 * of the other test classes. Results are read from CARILER.CustomerBalance and from the TBL_EVRAK
 * and TBL_CARI_HESAP_HAREKET rows written. In these checks a customer who owes shows a negative
 * balance, and the account named first in a plain transfer (KCariKod) is charged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Modules.CustomerModule;
using Welroria.Persistance.Data;
using Welroria.Services;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// Transfers with a bank or credit-card account (CARILER.VirmanKaydiOlustur, kinds 24, 26, 27
    /// and 30): the document browser's take payment and the customer list's transfer screen.
    /// </summary>
    public class BankTransferTests
    {
        [Fact]
        public void TakingPaymentThroughABankClosesTheCustomersDebtAndPutsTheMoneyOnTheBank()
        {
            // Every test starts from the test database, logged in as Admin.
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            // The customer who buys on account.
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "BTA1", Unvan = "Açık Hesap", Barkod = "BTA1" }, null).Successful);
            // CariTuru "Banka" is what lets this account take the payment as a bank.
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "BTB1", Unvan = "Banka", Barkod = "BTB1", CariTuru = "Banka" }, null).Successful);
            var user = AppServices.CurrentLoggedInUser;
            // The net price takes the 18 percent tax out of the tax-inclusive sale price. For
            // example, a price of 118 gives a net of 100 and a tax of 18.
            double price = Dao.Single<TBL_URUN>(x => x.StokKod == "100").Satis_Fiyat, net = price / 1.18;
            // The line carries both prices and the tax, so the invoice total is the full sale
            // price.
            var line = new QProduct { Barkod = "100", StokKod = "100", Amount = 1, DocumentAmount = 1, Unit = "ADET", DocumentUnit = "ADET", CurrencyRate = 1, Fiyat = net, FiyatVergili = price, NetFiyat = net, TaxRate = 18, TaxTotal = price - net, StoreName = user.Depo.DepoAd };
            var customer = Dao.Single<TBL_CARI>(x => x.CariKod == "BTA1");
            // A payment of kind CUSTOMER_BALANCE with Kasa_Id set to the customer puts the whole
            // total on the customer's account, so the sale is made on credit.
            var account = new QSafeRegister { Name = Welroria.Localization.Properties.Resources.Ekran_MultiplePay_Cari, Payment_Type = (int)PaymentType.CUSTOMER_BALANCE, Kasa_Id = customer.Id, Tutar = price, SafeCurrency = PARA_BIRIMI.GetMainCurrency };
            // The returned Evrak_Id is the new invoice's id, used to select it in the browser.
            int id = EVRAK.Save(new List<QProduct> { line }, new QDocument { MainTotal = price, Currency = PARA_BIRIMI.GetMainCurrency, Document_Type = (int)EVRAK_TURLERI.SatışFaturası, Customer = customer, SourceStore = user.Depo.DepoAd }, new List<QSafeRegister> { account }, false, null).Evrak_Id;
            // The customer now owes the price, which shows as a negative balance.
            Assert.Equal(-price, CARILER.CustomerBalance("BTA1"), 2);

            var bank = Dao.Single<TBL_CARI>(x => x.CariKod == "BTB1");
            // The browser is opened filtered to this customer's documents.
            using (var view = DocumentBrowserTests.Shown(new QDocumentDetailProperty { CustomerCode = "BTA1" }))
            {
                DocumentBrowserTests.Select(view, id);
                // The invoice details confirmed, the bank picked from the customer list.
                var messages = DocumentBrowserTests.Pick(() => CustomerTests.Call(view, "öDEMEALToolStripMenuItem_Click", view, EventArgs.Empty), f =>
                {
                    // When the customer list opens, its selection is set to the bank, so the
                    // payment is taken into the bank's account.
                    if (f is CustomerSearch1 list)
                        list._selectedCustomer = new VIEW_CARI { Id = bank.Id, CariKod = bank.CariKod, Unvan = bank.Unvan };
                });
                // Only the last message is checked, and it must be the success message.
                Assert.Equal(Welroria.Localization.Properties.Resources.Message_IslemBasarili, messages.Last());
            }
            // The debt is closed; the bank holds the money, shown as its debt as a customer's is.
            Assert.Equal(0, CARILER.CustomerBalance("BTA1"), 2);
            // The bank's balance is negative by the price, the same sign as the customer's debt
            // had.
            Assert.Equal(-price, CARILER.CustomerBalance("BTB1"), 2);
            // Single fails unless exactly one document of this kind exists.
            var collection = Dao.Single<TBL_EVRAK>(x => x.Evrak_Tipi == (int)EVRAK_TURLERI.BankaGelenTahsilat);
            // The bank's movement on that document is a credit (Ana_Alacak) of the price.
            Assert.Equal(price, Dao.Single<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == collection.Id && x.Cari_Id == bank.Id).Ana_Alacak, 2);
        }

        [Fact]
        public void ATransferFromTheBankToACreditCardPaysTheCardsDebt()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "BTB2", Unvan = "Banka", Barkod = "BTB2", CariTuru = "Banka" }, null).Successful);
            // A credit card with statement day 15, which the transfer needs in order to date the
            // card's line.
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "BTK2", Unvan = "Kart", Barkod = "BTK2", CariTuru = "Kredi Kartı", HesapKesimGunu = 15 }, null).Successful);
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "BTT2", Unvan = "Tedarikçi", Barkod = "BTT2" }, null).Successful);
            // A supplier paid by the card: the card is owed 250.
            Assert.True(CARILER.VirmanKaydiOlustur(new QVirmanBilgi { KCariKod = "BTK2", HCariKod = "BTT2", Tutar = 250 }).Successful);
            // The supplier's charge is owed by the card, which shows as a positive balance.
            Assert.Equal(250, CARILER.CustomerBalance("BTK2"), 2);

            using (var form = new CustomerVirman())
            {
                form.Show();
                // The source is the bank and the target is the card, entered in the screen's
                // private code boxes.
                ProductTests.Field<Control>(form, "metroKaynakCariKod").Text = "BTB2";
                ProductTests.Field<Control>(form, "metroHedefCariKod").Text = "BTK2";
                var amount = ProductTests.Field<Control>(form, "metroTutar");
                amount.Text = "250";
                // Enter on the amount: the invoice details dialog, confirmed.
                Assert.Single(Dialogs.Answer(() => CustomerTests.Call(form, "metroTutar_KeyDown", amount, new KeyEventArgs(Keys.Return))));
                // The amount box is cleared once the transfer is recorded.
                Assert.Equal("", amount.Text);
            }
            // The card's 250 is paid off, and the bank, as the source, is credited 250.
            Assert.Equal(0, CARILER.CustomerBalance("BTK2"), 2);
            Assert.Equal(250, CARILER.CustomerBalance("BTB2"), 2);
            var payment = Dao.Single<TBL_EVRAK>(x => x.Evrak_Tipi == (int)EVRAK_TURLERI.KrediKartinaOdeme);
            // The payment document carries two movement rows.
            Assert.Equal(2, Dao.Count<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == payment.Id));
        }

        [Fact]
        public void ABankOrCardTransferCreditsTheFirstAccountAndChargesTheSecondAndCardInstalmentsFallOnStatementDays()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // Two plain accounts for the transfers that follow.
            foreach (var c in new[] { "BTC3", "BTD3" })
                Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = c, Unvan = "Cari " + c, Barkod = c }, null).Successful);
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "BTB3", Unvan = "Banka", Barkod = "BTB3", CariTuru = "Banka" }, null).Successful);
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "BTK3", Unvan = "Kart", Barkod = "BTK3", CariTuru = "Kredi Kartı", HesapKesimGunu = 10 }, null).Successful);

            // A plain transfer charges the first account; a bank payment out credits it.
            Assert.True(CARILER.VirmanKaydiOlustur(new QVirmanBilgi { KCariKod = "BTC3", HCariKod = "BTD3", Tutar = 40 }).Successful);
            // With the bank as the first account, the transfer is recorded as a BankaGidenOdeme
            // document, the latest document that has a customer.
            Assert.True(CARILER.VirmanKaydiOlustur(new QVirmanBilgi { KCariKod = "BTB3", HCariKod = "BTC3", Tutar = 100 }).Successful);
            Assert.Equal((int)EVRAK_TURLERI.BankaGidenOdeme, Dao.Query<TBL_EVRAK>(x => x.Cari_Id != null).OrderByDescending(x => x.Id).First().Evrak_Tipi);
            Assert.Equal(100, CARILER.CustomerBalance("BTB3"), 2);
            // BTC3 was charged 40 by the plain transfer and 100 as the bank's target: -40 - 100 =
            // -140.
            Assert.Equal(-140, CARILER.CustomerBalance("BTC3"), 2);
            Assert.Equal(40, CARILER.CustomerBalance("BTD3"), 2);

            // A card with no statement day is refused, and nothing is saved (the balances below).
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "BTK4", Unvan = "Kart", Barkod = "BTK4", CariTuru = "Kredi Kartı" }, null).Successful);
            // The refusal comes back as ErrorMessage and not as an exception.
            Assert.Equal("Kredi Kartı Hesap Kesim Tarihi Yazılmalıdır.", CARILER.VirmanKaydiOlustur(new QVirmanBilgi { KCariKod = "BTK4", HCariKod = "BTD3", Tutar = 90 }).ErrorMessage);

            // Paid by card in three instalments: three lines on the card, a month apart from its
            // next statement day, and one line on the other account.
            Assert.True(CARILER.VirmanKaydiOlustur(new QVirmanBilgi { KCariKod = "BTK3", HCariKod = "BTD3", Tutar = 90, Taksit = 3 }).Successful);
            int card = Dao.Single<TBL_CARI>(x => x.CariKod == "BTK3").Id;
            // The card's rows in date order, so that the first and the last instalment can be
            // compared.
            var lines = Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Cari_Id == card).OrderBy(x => x.Tarih).ToList();
            // 90 over 3 instalments gives 30 each, booked as debits on the card.
            Assert.Equal(new[] { 30d, 30d, 30d }, lines.Select(x => x.Ana_Borc));
            // Each instalment is dated on day 10, the card's statement day.
            Assert.All(lines, x => Assert.Equal(10, x.Tarih.Day));
            // The first and third instalments are two months apart, one month between each pair.
            Assert.Equal(lines[0].Tarih.AddMonths(2).Date, lines[2].Tarih.Date);
            Assert.Equal(90, CARILER.CustomerBalance("BTK3"), 2);
            // BTD3 stood at +40 and is charged the whole 90 at once: 40 - 90 = -50.
            Assert.Equal(-50, CARILER.CustomerBalance("BTD3"), 2);

            // A dollar card paid in three instalments owes the dollar amount; the other account, that at the rate.
            if (Dao.Count<TBL_PARA_BIRIMI>(x => x.ParaBirimAdi == "USD") == 0)
                AppServices.Workspace.Add(new TBL_PARA_BIRIMI { ParaBirimAdi = "USD", ParaBirimSembol = "$", Kur = 30, Sube_Id = 1 });
            AppServices.Workspace.CommitChanges();
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "BTK5", Unvan = "Dolar Kart", Barkod = "BTK5", CariTuru = "Kredi Kartı", HesapKesimGunu = 10, ParaBirimi = "USD" }, null).Successful);
            // Tutar 90 at Kur 30: the dollar card owes 90 dollars, and BTC3 is charged 90 × 30 =
            // 2700 lira.
            Assert.True(CARILER.VirmanKaydiOlustur(new QVirmanBilgi { KCariKod = "BTK5", HCariKod = "BTC3", Tutar = 90, Kur = 30, Taksit = 3 }).Successful);
            Assert.Equal(90, CARILER.CustomerBalance("BTK5"), 2);
            // BTC3 goes from -140 to -140 - 2700 = -2840.
            Assert.Equal(-140 - 2700, CARILER.CustomerBalance("BTC3"), 2);
        }

        [Fact]
        public void ACardPaymentAfterAStatementDayTheNextMonthLacksFallsOnThatMonthsLastDay()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // Statement day 30, which February does not have.
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "BTK6", Unvan = "Kart", Barkod = "BTK6", CariTuru = "Kredi Kartı", HesapKesimGunu = 30 }, null).Successful);
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "BTT6", Unvan = "Tedarikçi", Barkod = "BTT6" }, null).Successful);
            // Paid on 31 January, after the card's statement day 30, which February lacks.
            var invoice = new Welroria.Domain.Model.Model.Invoice.QInvoice { InvoiceDate = new DateTime(2025, 1, 31), SorumlulukMerkezleri = new List<string>() };
            // A single instalment, so the card gets exactly one movement, read with Single below.
            Assert.True(CARILER.VirmanKaydiOlustur(new QVirmanBilgi { KCariKod = "BTK6", HCariKod = "BTT6", Tutar = 60, Taksit = 1, FaturaBilgi = invoice }).Successful);
            int card = Dao.Single<TBL_CARI>(x => x.CariKod == "BTK6").Id;
            // February 2025 has 28 days, so the card's line falls on 28 February.
            Assert.Equal(new DateTime(2025, 2, 28), Dao.Single<TBL_CARI_HESAP_HAREKET>(x => x.Cari_Id == card).Tarih.Date);
        }
    }
}
