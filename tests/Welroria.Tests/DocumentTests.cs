/*
 * Exercises document saving end to end against the test database. SellForCash builds a cash
 * receipt the way the basket does and saves it through EVRAK.Save. The tests then read back the
 * stored document, its product lines, its stock summary rows and its cash-box movement. Each test
 * first enables the test database and logs in, because SellForCash reads the logged-in user's
 * store and cash box. The licence test also changes the static document count and licence state,
 * and resets both afterwards so later tests start unrestricted.
 */
using System.Collections.Generic;
using System.Linq;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services;
using Xunit;

namespace Welroria.Tests
{
    public class DocumentTests
    {
        /// <summary>
        /// A receipt paid in cash, with its arguments built as the basket builds them when it
        /// saves (Basket.SaveChanges): two of each sample product, the user's store and cash box.
        /// </summary>
        internal static QDocumentEditResponse SellForCash(params string[] stockCodes)
        {
            var user = AppServices.CurrentLoggedInUser;
            var products = new List<QProduct>();
            foreach (string code in stockCodes)
            {
                // Card prices include 18 % VAT, so the net price is the card price divided by
                // 1.18. For example, a card price of 118 gives a net of 100 and, for the two units
                // sold, a TaxTotal of (118 − 100) × 2 = 36.
                double price = Dao.Single<TBL_URUN>(x => x.StokKod == code).Satis_Fiyat;
                double net = price / 1.18;
                products.Add(new QProduct
                {
                    Barkod = code, StokKod = code, Amount = 2, DocumentAmount = 2, Unit = "ADET", DocumentUnit = "ADET",
                    CurrencyRate = 1, Fiyat = net, FiyatVergili = price, NetFiyat = net, TaxRate = 18, TaxTotal = (price - net) * 2,
                    StoreName = user.Depo.DepoAd
                });
            }
            // The receipt total is gross price times amount, summed over the lines. With two
            // products at 118 and 59 it is 236 + 118 = 354, and the single cash payment below
            // covers exactly that amount.
            double total = products.Sum(x => x.FiyatVergili * x.Amount);
            var document = new QDocument
            {
                MainTotal = total, Currency = PARA_BIRIMI.GetMainCurrency, Document_Type = (int)EVRAK_TURLERI.FIS,
                Return = false, SourceStore = user.Depo.DepoAd
            };
            var kasa = new List<QSafeRegister>
            {
                new QSafeRegister { Name = user.Kasa.KasaAdi, Kasa_Id = user.Kasa.Id, Payment_Type = (int)PaymentType.CASH, SafeCurrency = PARA_BIRIMI.GetMainCurrency, Tutar = total }
            };
            // The response carries Basarili, Mesaj and the new Evrak_Id, which the tests use to
            // query the stored rows.
            return EVRAK.Save(products, document, kasa, false, null);
        }

        [Fact]
        public void CashSaleStoresTheDocumentItsLinesTheStockOutflowAndTheCashEntry()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));

            var response = SellForCash("100", "110");

            Assert.True(response.Basarili, response.Mesaj);
            int id = response.Evrak_Id;
            var document = Dao.Single<TBL_EVRAK>(x => x.Id == id);
            Assert.Equal((int)EVRAK_TURLERI.FIS, document.Evrak_Tipi);
            double total = document.Toplam_Tutar;

            var lines = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == id);
            // Stock codes are sorted before comparing, so the check does not depend on the order
            // in which the lines come back.
            Assert.Equal(new[] { "100", "110" }, lines.Select(x => x.StokKodu).OrderBy(x => x));
            var stock = Dao.Query<TBL_URUN_HAREKET_OZET>(x => x.Evrak_Id == id);
            Assert.Equal(2, stock.Count);
            // Each summary row records the sale as an outflow of 2 in main units (Ana_Cikis) with
            // no inflow.
            Assert.All(stock, x => { Assert.Equal(2, x.Ana_Cikis); Assert.Equal(0, x.Ana_Giris); });
            Assert.Equal(lines.Select(x => x.Urun_Id).OrderBy(x => x), stock.Select(x => x.Urun_Id).OrderBy(x => x));

            // Single() also asserts that exactly one movement of this document has a cash box;
            // movements without a Kasa_Id are left out by the condition.
            var cash = Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == id && x.Kasa_Id != null).Single();
            Assert.Equal(AppServices.CurrentLoggedInUser.Kasa.Id, cash.Kasa_Id);
            // The amount may sit on either the debit or the credit side, so their sum is compared
            // with the document total to two decimal places.
            Assert.Equal(total, cash.Ana_Borc + cash.Ana_Alacak, 2);

            // A line added with the old payment only: refused, and the document keeps its lines.
            var added = EVRAK.AddProductDocument(new QAddProductDocument
            {
                Evrak_Id = id,
                Urunler = new List<QProduct> { new QProduct { StokKod = "120", Amount = 1, DocumentAmount = 1, Unit = "ADET", DocumentUnit = "ADET", CurrencyRate = 1, Fiyat = 10, TaxRate = 18 } },
                Payments = new List<QSafeRegister> { new QSafeRegister { Name = cash.Kasa_Id.ToString(), Kasa_Id = cash.Kasa_Id.Value, Payment_Type = (int)PaymentType.CASH, SafeCurrency = PARA_BIRIMI.GetMainCurrency, Tutar = total, Date = document.Evrak_Tarih } }
            });
            // The refusal shows in Basarili and in the unchanged counts: the document still has
            // two lines and two summary rows.
            Assert.False(added.Basarili);
            Assert.Equal(2, Dao.Count<TBL_URUN_HAREKET>(x => x.Evrak_Id == id));
            Assert.Equal(2, Dao.Count<TBL_URUN_HAREKET_OZET>(x => x.Evrak_Id == id));
        }

        [Fact]
        public void WithoutLicenceTheSixtiethDocumentIsRefusedAndALicenceLiftsTheLimit()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // TotalDocumentCount is shared static state; setting it to 60 puts the count at the
            // limit named in the test before the gate is closed.
            AppServices.TotalDocumentCount = 60;
            try
            {
                LicenseGate.Close();
                int before = Dao.Count<TBL_EVRAK>(x => x.Id > 0);
                var refused = SellForCash("120");
                Assert.False(refused.Basarili);
                // A refused save returns Evrak_Id -1 and writes no document row, so the TBL_EVRAK
                // count stays as it was.
                Assert.Equal(-1, refused.Evrak_Id);
                Assert.Equal(before, Dao.Count<TBL_EVRAK>(x => x.Id > 0));

                LicenseGate.Full();
                var licensed = SellForCash("120");
                Assert.True(licensed.Basarili, licensed.Mesaj);
            }
            finally
            {
                // Runs even when an assertion fails, because the count and the licence are static
                // and would otherwise refuse documents in later tests.
                AppServices.TotalDocumentCount = 0;
                LicenseGate.Full();
            }
        }
    }
}
