/*
 * Checks the report engines against documents saved through EVRAK.Save. Each test logs in as
 * Admin, reads a report, saves one or more receipts, purchase invoices or expense documents, then
 * reads the report again and compares the two readings by the quantities and totals just saved.
 * Save builds one cash-paid line priced from the product's stored sales price. Columns builds the
 * header list that a screen's grid would pass as DisplayColumnNames, and EndDays wraps the
 * end-of-day report with a success check. Login must run first in each test, because Save reads
 * the logged-in user's store and cash box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Reports;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// The report engines, called as their screens call them (the visible grid columns as
    /// DisplayColumnNames, today's date as start and end), before and after a document is saved,
    /// so documents of other tests in the same database do not count.
    /// </summary>
    public class ReportTests
    {
        /// <summary>Two of a product sold for cash, or bought, as the basket saves them.</summary>
        static QDocumentEditResponse Save(string code, double amount, EVRAK_TURLERI type, bool iade = false, int? size = null)
        {
            // The logged-in user's store and cash box fill both the line and the payment, so Login
            // has to have run first; the source and target store are the same store.
            var user = AppServices.CurrentLoggedInUser;
            double price = Dao.Single<TBL_URUN>(x => x.StokKod == code).Satis_Fiyat;
            // The stored sales price is taken as VAT-inclusive at 18 %: a price of 118 gives a net
            // of 100, and for amount 2 the tax total below is (118 - 100) x 2 = 36.
            double net = price / 1.18;
            var products = new List<QProduct>
            {
                new QProduct
                {
                    Barkod = code, StokKod = code, Amount = amount, DocumentAmount = amount, Unit = "ADET", DocumentUnit = "ADET",
                    CurrencyRate = 1, Fiyat = net, FiyatVergili = price, NetFiyat = net, TaxRate = 18, TaxTotal = (price - net) * amount,
                    StoreName = user.Depo.DepoAd, Beden_Id = size
                }
            };
            // The document total and its single cash payment are both price x amount, so the
            // document is fully paid; with a negative amount both are negative too.
            double total = price * amount;
            var document = new QDocument
            {
                MainTotal = total, Currency = PARA_BIRIMI.GetMainCurrency, Document_Type = (int)type,
                Return = iade, SourceStore = user.Depo.DepoAd, TargetStore = user.Depo.DepoAd
            };
            var kasa = new List<QSafeRegister>
            {
                new QSafeRegister { Name = user.Kasa.KasaAdi, Kasa_Id = user.Kasa.Id, Payment_Type = (int)PaymentType.CASH, SafeCurrency = PARA_BIRIMI.GetMainCurrency, Tutar = total }
            };
            // Asserting on Basarili here stops a test at the save, with the engine's message,
            // instead of at a later report comparison that would only show a wrong total.
            var response = EVRAK.Save(products, document, kasa, false, null);
            Assert.True(response.Basarili, response.Mesaj);
            return response;
        }

        /// <summary>
        /// Read afresh at each call, so the expected figures follow whatever price the shared
        /// database holds for the code.
        /// </summary>
        static double Price(string code) => Dao.Single<TBL_URUN>(x => x.StokKod == code).Satis_Fiyat;

        /// <summary>The header texts a screen's grid shows for rows of T (GridViewTemplate.ViewColumnNames).</summary>
        static List<string> Columns<T>()
        {
            // The grid is bound to an empty list of T on a throwaway form, and the column names
            // are read from that grid before the form is disposed.
            using (var form = new Form())
            {
                var grid = new DataGridView();
                form.Controls.Add(grid);
                GridViewTemplate.Binding(grid, new List<T>(), form);
                return GridViewTemplate.ViewColumnNames(grid);
            }
        }

        static void Login()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
        }

        static List<ViewEndDays> EndDays(DateTime start, DateTime end)
        {
            // Called the way its screen calls it, with the grid's columns of ViewEndDays; the
            // second argument is passed as null.
            var response = Welroria.Business.Reports.Reports.EndDaysReport(new QEndDaysReportQuery { StartDate = start, EndDate = end, DisplayColumnNames = Columns<ViewEndDays>() }, null);
            Assert.True(response.Successful, response.ErrorMessage);
            return response.Reports;
        }

        [Fact]
        public void EndOfDayReportAddsASaleToTurnoverSaleCountAndQuantityAndTheZReportLeavesItsProfit()
        {
            Login();
            // Today's totals before the save; other tests may already have saved documents today,
            // so only the difference is checked.
            var before = EndDays(DateTime.Now, DateTime.Now);

            Save("100", 2, EVRAK_TURLERI.FIS);

            var after = EndDays(DateTime.Now, DateTime.Now);
            // Turnover grows by the VAT-inclusive total, price x 2, compared to two decimal
            // places.
            Assert.Equal(before.Sum(x => x.Ciro) + Price("100") * 2, after.Sum(x => x.Ciro), 2);
            // One receipt adds one sale, whatever quantity it holds.
            Assert.Equal(before.Sum(x => x.Satis_Sayisi) + 1, after.Sum(x => x.Satis_Sayisi));
            Assert.Equal(before.Sum(x => x.ToplamMiktar) + 2, after.Sum(x => x.ToplamMiktar), 2);
            // The Z report (F6 > YAZARKASA > Z RAPORU) repeats the receipts' lines: their profit
            // counts once.
            Assert.True(EVRAK.ReportZ("").Successful);
            // Profit summed after the receipt and summed again after the Z report must be the
            // same.
            Assert.Equal(after.Sum(x => x.Kar), EndDays(DateTime.Now, DateTime.Now).Sum(x => x.Kar), 2);
        }

        [Fact]
        public void EndOfDayReportOfDaysWithoutSalesListsEachDayEmpty()
        {
            Login();
            // The sale is dated today, outside the range asked for below, so it must not appear in
            // any of that range's rows.
            Save("110", 2, EVRAK_TURLERI.FIS);

            // A five-day range, both ends included.
            var rows = EndDays(new DateTime(2001, 1, 1), new DateTime(2001, 1, 5));

            // One row a day for each user: five days.
            Assert.True(rows.Count > 0 && rows.Count % 5 == 0);
            // Every row of the range is zero in turnover, sale count and quantity.
            Assert.All(rows, x => { Assert.Equal(0, x.Ciro); Assert.Equal(0, x.Satis_Sayisi); Assert.Equal(0, x.ToplamMiktar); });
        }

        [Fact]
        public void EndOfDayReportBooksAPurchaseInvoiceAsPurchaseNotTurnover()
        {
            Login();
            var before = EndDays(DateTime.Now, DateTime.Now);

            // A purchase invoice of 5 goes through the same cash-paid path as a receipt.
            Save("100", 5, EVRAK_TURLERI.Mal_Alim_Fatura);

            var after = EndDays(DateTime.Now, DateTime.Now);
            // The purchase column grows by price x 5, while turnover and sale count stay as they
            // were.
            Assert.Equal(before.Sum(x => x.Alım) + Price("100") * 5, after.Sum(x => x.Alım), 2);
            Assert.Equal(before.Sum(x => x.Ciro), after.Sum(x => x.Ciro), 2);
            Assert.Equal(before.Sum(x => x.Satis_Sayisi), after.Sum(x => x.Satis_Sayisi));
        }

        [Fact]
        public void ProductZReportGivesSoldAndBoughtQuantityAndTurnoverPerProduct()
        {
            Login();
            Func<QProductZ> row = () =>
            {
                // The product-based Z report for today, with a new Control as LoadControl and the
                // grid's columns of QProductZ.
                var response = new Welroria.Reports.ProductZReport.Report().GetReport(new QProductZQuery
                {
                    ReportType = EZReportType.ProductBazli, StartDate = DateTime.Now, EndDate = DateTime.Now,
                    LoadControl = new Control(), DisplayColumnNames = Columns<QProductZ>()
                }, null);
                Assert.True(response.Successful, response.ErrorMessage);
                // A product with no movement today has no row; an empty QProductZ then gives zero
                // in each column, so the difference still works.
                return response.ProductsZ.SingleOrDefault(x => x.StokKodu == "100") ?? new QProductZ();
            };
            var before = row();

            Save("100", 2, EVRAK_TURLERI.FIS);
            Save("100", 5, EVRAK_TURLERI.Mal_Alim_Fatura);

            var after = row();
            // Only the receipt adds to the sold quantity and the turnover; the purchase of 5 adds
            // to Alim alone.
            Assert.Equal(before.Satis + 2, after.Satis, 2);
            Assert.Equal(before.Ciro + Price("100") * 2, after.Ciro, 2);
            Assert.Equal(before.Alim + 5, after.Alim, 2);
        }

        [Fact]
        public void ProductZReportTakesAnExpenseReturnOffTheExpense()
        {
            Login();
            // Sums Gider over every row of product 120, so rows that the report splits by other
            // keys are added together.
            Func<double> expense = () => new Welroria.Reports.ProductZReport.Report().GetReport(new QProductZQuery
            {
                ReportType = EZReportType.ProductBazli, StartDate = DateTime.Now, EndDate = DateTime.Now,
                LoadControl = new Control(), DisplayColumnNames = Columns<QProductZ>()
            }, null).ProductsZ.Where(x => x.StokKodu == "120").Sum(x => x.Gider);
            var before = expense();

            Save("120", 5, EVRAK_TURLERI.Gider);
            // The same expense saved again as a return (iade true).
            Save("120", 2, EVRAK_TURLERI.Gider, true);

            // 5 booked minus 2 returned leaves 3 more than before.
            Assert.Equal(before + 3, expense(), 2);
        }

        [Fact]
        public void ProductZReportCountsASaleWithoutASizeOnlyInTheRowWithoutASize()
        {
            Login();
            // Gives 0 when no product has code RZB yet; the card is then written with that Id, and
            // the Id is read back from the database below.
            int id = Dao.Select<TBL_URUN, int>(x => x.Id, x => x.StokKod == "RZB").FirstOrDefault();
            Assert.True(URUNLER.AddOrUpdate(new QProductView { Id = id, StokKod = "RZB", UrunAdi = "Bedenli", BirimAdi = "ADET", Grup = "RAPOR", Para_Birimi_Adi = "TL", Satis_Fiyat = 118, Satis_KDV = 18, Alis_KDV = 18, Aktif = true }).Successful);
            id = Dao.Single<TBL_URUN>(x => x.StokKod == "RZB").Id;
            // Gives the product size M, so a sale can name it.
            Assert.True(URUN_BEDENLER.Add(new AddBedenQuery { Urun_Id = id, Bedenler = new List<QBeden> { new QBeden { Beden = "M" } } }).Successful);
            Func<double> sold = () => new Welroria.Reports.ProductZReport.Report().GetReport(new QProductZQuery
            {
                ReportType = EZReportType.ProductBazli, StartDate = DateTime.Now, EndDate = DateTime.Now,
                LoadControl = new Control(), DisplayColumnNames = Columns<QProductZ>()
            }, null).ProductsZ.Where(x => x.StokKodu == "RZB").Sum(x => x.Satis);
            var before = sold();

            Save("RZB", 2, EVRAK_TURLERI.FIS);
            // The second sale names size M by the Id that URUN_BEDENLER gives for M on this
            // product.
            Save("RZB", 1, EVRAK_TURLERI.FIS, size: URUN_BEDENLER.GetId("M", id));

            // One row without a size and one for size M: each sale once.
            Assert.Equal(before + 3, sold(), 2);
        }

        [Fact]
        public void MovementTotalsCountANegativeInflowOnceAsAnOutflow()
        {
            Login();
            // Takes the row of product 150 from today's detail report; when there is none, an
            // empty QReportProduct gives zeros.
            Func<QReportProduct> row = () => Welroria.Business.Reports.Reports.ProductDetailReport(DateTime.Now, DateTime.Now).SingleOrDefault(x => x.StokKodu == "150") ?? new QReportProduct();
            var before = row();

            // A purchase invoice with amount -2; its total and payment are negative as well.
            Save("150", -2, EVRAK_TURLERI.Mal_Alim_Fatura);

            var after = row();
            Assert.Equal(before.Giris, after.Giris, 2);
            // The negative inflow must show as 2 more outflow and leave the inflow unchanged.
            Assert.Equal(before.Cikis + 2, after.Cikis, 2);
        }

        [Fact]
        public void DocumentDetailReportAskedForNoReturnsLeavesTheReturnOut()
        {
            Login();
            // A sale and a return of the same product, each on a document of its own.
            int sale = Save("140", 1, EVRAK_TURLERI.FIS).Evrak_Id, refund = Save("140", 1, EVRAK_TURLERI.FIS, true).Evrak_Id;

            // The business engine is given no display columns; the browser's engine below gets its
            // grid's columns.
            var report = Welroria.Business.Reports.Reports.DocumentDetailReport(new QDocumentDetailProperty { StartDate = DateTime.Now, EndDate = DateTime.Now, Iade = false, DisplayColumnNames = new List<string>() });

            Assert.True(report.Successful, report.ErrorMessage);
            Assert.Contains(sale, report.Documents.Select(x => x.DocumentId));
            Assert.DoesNotContain(refund, report.Documents.Select(x => x.DocumentId));
            // The document browser's engine takes the flag the same way.
            var browser = Welroria.Business.Reports.Dapper.Reports.DocumentDetailReport(new QDocumentDetailProperty { StartDate = DateTime.Now, EndDate = DateTime.Now, Iade = false, DisplayColumnNames = Columns<Welroria.Business.Reports.Dapper.DocumentDetail>() });
            Assert.Contains(sale, browser.Documents.Select(x => x.DocumentId));
            Assert.DoesNotContain(refund, browser.Documents.Select(x => x.DocumentId));
        }

        [Fact]
        public void ProductDetailReportListsTheSaleAsAnOutflowOfTheProduct()
        {
            Login();
            int productId = Dao.Single<TBL_URUN>(x => x.StokKod == "110").Id;
            int id = Save("110", 2, EVRAK_TURLERI.FIS).Evrak_Id;

            // The product detail report is asked for from today with no end date.
            var response = new Welroria.Report.ProductDetailReport.Report().GetReport(new QProductDetailQuery
            {
                ProductId = productId, StartDate = DateTime.Now, EndDate = null,
                LoadControl = new Control(), DisplayColumnNames = Columns<QProductDetail>()
            });

            Assert.True(response.Successful, response.ErrorMessage);
            // Single fails if the saved receipt has no line in the report, or more than one.
            var line = response.ProductDetails.Single(x => x.DocumentId == id);
            Assert.Equal("110", line.ProductCode);
            Assert.Equal(2, line.Cikis);
            Assert.Equal(0, line.Giris);
            Assert.Equal(Price("110") * 2, line.Total, 2);
            // Every line belongs to the product asked for.
            Assert.All(response.ProductDetails, x => Assert.Equal("110", x.ProductCode));
        }

        [Fact]
        public void StoreStockReportLowersTheStoreColumnBySoldQuantity()
        {
            Login();
            string store = AppServices.CurrentLoggedInUser.Depo.DepoAd;
            Func<double> stock = () =>
            {
                // Asks for product 100 only; the result is a DataTable with one column per store.
                var response = new Welroria.Reports.StoreProductReport.Report().GetReport(new QStoreProductQuery { ProductsCode = new List<string> { "100" } });
                Assert.True(response.Successful, response.ErrorMessage);
                // The first column holds the product code; the store's own column is read by the
                // store's name.
                DataRow row = response.Report.Rows.Cast<DataRow>().Single(x => (x[0] as string) == "100");
                return Convert.ToDouble(row[store]);
            };
            double before = stock();

            Save("100", 2, EVRAK_TURLERI.FIS);

            // Two sold lower the store's stock by two.
            Assert.Equal(before - 2, stock(), 2);
        }

        /// <summary>Two stores of one name (as two branches may each have): the report lists each under a column of its own.</summary>
        [Fact]
        public void StoreStockReportListsTwoStoresOfOneName()
        {
            Login();
            // Two stores with the same name and arguments, each saved as a separate row.
            for (int i = 0; i < 2; i++)
                Assert.True(DEPOLAR.Add(0, "İkiz Depo", 0, -1, "", "", "", "", "").Successful);

            var response = new Welroria.Reports.StoreProductReport.Report().GetReport(new QStoreProductQuery { ProductsCode = new List<string> { "100" } });

            Assert.True(response.Successful, response.ErrorMessage);
            // The columns after the first eight are taken as store columns, leaving out any whose
            // name ends in "(2)"; their count must equal the number of rows in TBL_DEPO.
            Assert.Equal(Dao.Query<TBL_DEPO>().Count(), response.Report.Columns.Cast<DataColumn>().Skip(8).Count(x => !x.ColumnName.EndsWith("(2)")));
        }

        [Fact]
        public void PriceListReportListsTheProductsWithTheirSalesPrices()
        {
            Login();
            // The price list form belongs to a plugin module, which has to be loaded before the
            // form is created.
            TestDatabase.LoadPlugins();
            // The price list screen (095) as the RAPORLAR entry opens it, over the 114 engine.
            using (var form = new Welroria.Modules.StoreProductModule.UrunFiyatListesiReport())
            {
                // The form's private Table field, read by reflection right after construction,
                // holds the rows the screen shows.
                var table = (DataTable)typeof(Welroria.Modules.StoreProductModule.UrunFiyatListesiReport)
                    .GetField("Table", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                DataRow row = table.Rows.Cast<DataRow>().Single(x => (x[0] as string) == "100");
                // The price column is found by its localized header text and must match the stored
                // sales price.
                Assert.Equal(Price("100"), Convert.ToDouble(row[Welroria.Localization.Properties.Resources.Sepet_Urun_SatisFiyat]), 2);
            }
        }
    }
}
