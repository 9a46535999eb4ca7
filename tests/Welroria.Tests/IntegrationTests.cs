/*
 * Runs end-to-end tests of the web-shop order and stock transfers, the accounting synchronisation,
 * the fuel-file import and the updater, each against a local Python server started for the test.
 * StandIn reserves a free loopback port, writes the given object as a JSON data file, starts the
 * server script with that port and file, and waits until the port answers. Through State, the test
 * reads that file back to see what the program sent. Most tests log in to the test database with
 * LogIn, drive private form handlers by reflection through Call, Click and Type, and then check
 * the rows written through Dao. Each test uses its own order numbers, so its rows can be told
 * apart from those of other tests.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// The web-shop screens (049 Entegra, 059 Ideasoft, 094 T-Soft), the accounting integration
    /// (122), the fuel import (126) and the updater (140), each against its stand-in in stubs/.
    /// </summary>
    public class IntegrationTests
    {
        /// <summary>A stand-in server of stubs/ on a free port of this machine, with its data file.</summary>
        internal sealed class StandIn : IDisposable
        {
            /// <summary>
            /// The server's Python process. Dispose kills it, so a StandIn left undisposed leaves
            /// the process running after the test.
            /// </summary>
            readonly Process process;
            /// <summary>
            /// Url ends with a slash so callers can append paths such as rest1/ or Web.asmx. Data
            /// is the JSON file the server is given, or the served folder when one is passed.
            /// </summary>
            public readonly string Url, Data;

            /// <summary>
            /// The data object is serialised only when folder is null. With a folder, the folder's
            /// path goes to the script in place of a JSON file, and data is ignored.
            /// </summary>
            public StandIn(string name, object data, string folder = null)
            {
                // Binding to port 0 makes the operating system pick a free loopback port. The port
                // is read and the listener stopped at once, so the Python server can bind that
                // port itself.
                var l = new TcpListener(System.Net.IPAddress.Loopback, 0);
                l.Start();
                int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                Url = "http://127.0.0.1:" + port + "/";
                // The file name joins the server name and the port, for example
                // EntegraService-51234.json in the temp folder, so two servers running at once
                // write to different files.
                Data = folder ?? Path.Combine(Path.GetTempPath(), name + "-" + port + ".json");
                if (folder == null) File.WriteAllText(Data, JsonConvert.SerializeObject(data));
                // The script path is resolved three folders above the test binaries, under
                // stubs/<name>/server.py.
                string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs", name, "server.py"));
                // Port and data path are passed as command-line arguments. The path is quoted so
                // that a temp folder containing spaces stays one argument.
                process = Process.Start(new ProcessStartInfo("python3", $"\"{script}\" {port} \"{Data}\"") { UseShellExecute = false });
                // Tries to connect up to 100 times, 100 ms apart, which is about ten seconds. If
                // the server never answers, the constructor still returns, and the test then fails
                // at its first request.
                for (int i = 0; i < 100; i++)
                {
                    // The connection only checks that the server is listening, and the using block
                    // closes it at once.
                    try { using (new TcpClient("127.0.0.1", port)) return; }
                    catch (SocketException) { System.Threading.Thread.Sleep(100); }
                }
            }

            /// <summary>
            /// Parses the file again on every read, so it shows what the server last wrote rather
            /// than a copy taken earlier.
            /// </summary>
            public JObject State => JObject.Parse(File.ReadAllText(Data));

            public void Dispose()
            {
                // WaitForExit after Kill makes sure the process has ended before the test goes on.
                process.Kill();
                process.WaitForExit();
            }
        }

        /// <summary>
        /// Sets the working folder to the test binaries, so relative files such as Ayar.ini and
        /// Surum.txt resolve there. It then points data access at the test database and logs in as
        /// user "1" with "Admin", and the login must succeed.
        /// </summary>
        internal static void LogIn()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
        }

        /// <summary>
        /// Invokes a private parameterless instance method by name and returns its result. If the
        /// name is not found, GetMethod returns null and the call fails with a
        /// NullReferenceException. Exceptions thrown inside the method arrive wrapped in a
        /// TargetInvocationException.
        /// </summary>
        internal static object Call(object target, string method)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, null);
        }

        /// <summary>
        /// Takes pairs of a control field name and its text, for example "metroLimit", "2". An odd
        /// number of arguments makes the last name read past the end of the array and throw.
        /// </summary>
        internal static void Type(Form form, params string[] nameAndText)
        {
            for (int i = 0; i < nameAndText.Length; i += 2)
                ProductTests.Field<Control>(form, nameAndText[i]).Text = nameAndText[i + 1];
        }

        /// <summary>
        /// Builds an order in the JSON shape the order server returns. For example, id 7001 gives
        /// no W7001, cargo code K7001, order number N7001 and customer_id "7001". The order is
        /// dated now.
        /// </summary>
        static object EntegraOrder(int id, string email, params object[] lines)
        {
            return new
            {
                id, no = "W" + id, datetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), customer_code = "C", customer_id = id.ToString(),
                email, firstname = "Ayşe", lastname = "Yılmaz", invoice_fullname = "Ayşe Yılmaz", invoice_address = "Çarşı Sk. 1",
                invoice_city = "İzmir", invoice_district = "Konak", tax_number = "", tc_id = "12345678901", status = "1",
                cargo_company = "Kargo", cargo_code = "K" + id, order_number = "N" + id, supplier = "", order_product = lines
            };
        }

        /// <summary>
        /// Builds one order line whose model, store stock code and barcode all equal code. The
        /// price is net with tax_id 18, and the tests expect the gross price, for example 10 × 1.18
        /// = 11.8.
        /// </summary>
        static object EntegraLine(string code, string name, double quantity, double price)
        {
            return new { model = code, store_stock_code = code, barcode = code, name, store_stock_name = name, quantity, price, tax_id = "18" };
        }

        /// <summary>
        /// Fills the connection fields, with two orders per page starting at page 1, and saves them
        /// through the save button's handler. The caller owns the returned form and disposes it.
        /// </summary>
        static Welroria.Modules.EntegraModule.EntegraAktarimForm EntegraForm(StandIn shop, string password)
        {
            var form = new Welroria.Modules.EntegraModule.EntegraAktarimForm();
            Type(form, "metroKullaniciAdi", "magaza@ornek.com", "metroSifre", password, "metroURL", shop.Url, "metroLimit", "2", "metroSayfa", "1");
            // Saving writes the settings to Ayar.ini, where the first order test looks for the
            // URL.
            Click(form, "metroAyarKaydet_Click");
            return form;
        }

        /// <summary>
        /// Calls an event handler the way a button click would, with a null sender and
        /// EventArgs.Empty.
        /// </summary>
        internal static void Click(object target, string method)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void EntegraOrdersBecomeSalesDocumentsWithTheirCustomerAndProductsOnlyOnce()
        {
            LogIn();
            // Product WEB-7001 is the one the test later expects with a sale price of 50 × 1.18 =
            // 59, taken from its line.
            var order = EntegraOrder(7001, "ayse@ornek.com", EntegraLine("150", "Ürün - 5", 2, 10), EntegraLine("WEB-7001", "Web ürünü", 1, 50));
            // The user block holds the credentials this data file carries. The wrong-password test
            // changes only what the form types.
            using (var shop = new StandIn("EntegraService", new { user = new { email = "magaza@ornek.com", password = "gizli" }, orders = new[] { order } }))
            using (var form = EntegraForm(shop, "gizli"))
            {
                Assert.Contains("Entegra-URL=" + shop.Url, File.ReadAllText("Ayar.ini"));
                // The import runs twice. A second document for order 7001 would make the Single()
                // call below throw.
                Call(form, "Basla");
                Call(form, "Basla");
            }
            // Aciklama10 holds the shop's order id, 7001, not the order number W7001.
            var document = Dao.Query<TBL_EVRAK>(x => x.Aciklama10 == "7001").Single();
            var customer = Dao.Single<TBL_CARI>(x => x.Id == document.Cari_Id);
            Assert.Equal(("Ayşe Yılmaz", "ayse@ornek.com"), (customer.Unvan, customer.Email));
            var lines = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == document.Id);
            Assert.Equal(new[] { "150", "WEB-7001" }, lines.Select(x => x.StokKodu).OrderBy(x => x));
            // The line for product 150 keeps the ordered quantity of 2.
            Assert.Equal(2, lines.Single(x => x.StokKodu == "150").Evrak_Miktar);
            // Net order prices with 18 % tax: 2 × 11.8 + 59.
            Assert.Equal(82.6, document.Toplam_Tutar, 2);
            // The product created from the order line takes the gross line price as its sale
            // price: 50 × 1.18 = 59.
            Assert.Equal(59, Dao.Single<TBL_URUN>(x => x.StokKod == "WEB-7001").Satis_Fiyat, 2);
        }

        [Fact]
        public void EntegraEndsARunRefusedForAWrongPasswordWithNothingImported()
        {
            LogIn();
            var order = EntegraOrder(7002, "ali@ornek.com", EntegraLine("150", "Ürün - 5", 1, 10));
            using (var shop = new StandIn("EntegraService", new { user = new { email = "magaza@ornek.com", password = "gizli" }, orders = new[] { order } }))
            using (var form = EntegraForm(shop, "yanlis"))
            {
                Call(form, "Basla");
            }
            // No document for 7002 means the refused login ended the run before any order reached
            // the database.
            Assert.Equal(0, Dao.Count<TBL_EVRAK>(x => x.Aciklama10 == "7002"));
        }

        [Fact]
        public void AnEntegraOrderThatThrowsIsListedAmongTheFailedOrders()
        {
            LogIn();
            // Converting to a JObject lets a single field be set to null, which an anonymous
            // object does not allow.
            var order = JObject.FromObject(EntegraOrder(7003, "veli@ornek.com", EntegraLine("150", "Ürün - 5", 1, 10)));
            // A null invoice address is the failing case that must be caught for this one order,
            // not end the whole run.
            order["invoice_address"] = null;
            using (var shop = new StandIn("EntegraService", new { user = new { email = "magaza@ornek.com", password = "gizli" }, orders = new[] { order } }))
            using (var form = EntegraForm(shop, "gizli"))
            {
                Call(form, "Basla");
                // hataliSiparisler is a private list of the form, read by reflection. It must hold
                // exactly this order, identified by its order number W7003 rather than its id.
                var failed = ProductTests.Field<List<Welroria.Modules.TSoftModule.Model.QSiparisHataBilgi>>(form, "hataliSiparisler");
                Assert.Equal("W7003", failed.Single().SiparisNo);
            }
        }

        [Fact]
        public void AnEntegraOrderLineWithNoModelOrNameTakesItsStoreStockCodeAndName()
        {
            LogIn();
            var order = JObject.FromObject(EntegraOrder(7005, "ayse@ornek.com", EntegraLine("150", "Ürün - 5", 1, 10), EntegraLine("WEB-7005", "Web ürünü", 1, 50)));
            // The first line loses its model and the second its name, so the stock code and the
            // product name must come from store_stock_code and store_stock_name.
            order["order_product"][0]["model"] = null;
            order["order_product"][1]["name"] = null;
            using (var shop = new StandIn("EntegraService", new { user = new { email = "magaza@ornek.com", password = "gizli" }, orders = new[] { order } }))
            using (var form = EntegraForm(shop, "gizli"))
            {
                Call(form, "Basla");
            }
            var document = Dao.Query<TBL_EVRAK>(x => x.Aciklama10 == "7005").Single();
            Assert.Equal(new[] { "150", "WEB-7005" }, Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == document.Id).Select(x => x.StokKodu).OrderBy(x => x));
            // The name taken from store_stock_name, "Web ürünü", must be saved as "Web Ürünü".
            Assert.Equal("Web Ürünü", Dao.Single<TBL_URUN>(x => x.StokKod == "WEB-7005").UrunAdi);
        }

        [Fact]
        public void EntegraImportsWhileADocumentOfTheBranchHasAShortReferenceStartingWithALetter()
        {
            LogIn();
            var order = EntegraOrder(7004, "ayse@ornek.com", EntegraLine("150", "Ürün - 5", 1, 10));
            using (var shop = new StandIn("EntegraService", new { user = new { email = "magaza@ornek.com", password = "gizli" }, orders = new[] { order } }))
            using (var form = EntegraForm(shop, "gizli"))
            {
                Call(form, "Basla");
                // Opens a direct MySQL connection to the test database to change the row behind
                // the data-access layer.
                using (var c = new MySql.Data.MySqlClient.MySqlConnection(TestDatabase.Server + ";database=" + TestDatabase.Name))
                {
                    c.Open();
                    // Rewrites the first import's reference from 7004 to T1, a short reference
                    // starting with a letter. The count of 7004 drops to 0, and the second run
                    // must import the order again, leaving exactly 1.
                    new MySql.Data.MySqlClient.MySqlCommand("UPDATE EVRAKLAR SET Aciklama10 = 'T1' WHERE Aciklama10 = '7004'", c).ExecuteNonQuery();
                }
                ProductListTests.Choose(() => Call(form, "Basla"), null, null);
            }
            Assert.Equal(1, Dao.Count<TBL_EVRAK>(x => x.Aciklama10 == "7004"));
        }

        [Fact]
        public void EntegraSendsTheStockOfEveryProductInBatchesOf200()
        {
            LogIn();
            // Adds products until the table holds more than 200 rows, so at least two batches of
            // 200 go out. The loop starts at the current count, for example 150 existing rows
            // gives i = 150…200, which adds 51 rows for 201 in total.
            for (int i = Dao.Count<TBL_URUN>(x => x.Id > 0); i <= 200; i++)
                Assert.True(URUNLER.AddOrUpdate(new Welroria.Domain.Model.QProductView { Aktif = true, StokKod = "PARTI-" + i, Barkod = "PARTI-" + i, UrunAdi = "Parti " + i, Satis_Fiyat = 1, Satis_KDV = 18, Alis_KDV = 18, Para_Birimi_Adi = PARA_BIRIMI.GetMainCurrency.Para_Birimi_Ad }).Successful);
            // Codes are read after the top-up, so the expected set includes the products just
            // added.
            var codes = Dao.Select<TBL_URUN, string>(x => x.StokKod, x => x.Id > 0).ToList();
            using (var shop = new StandIn("EntegraService", new { user = new { email = "magaza@ornek.com", password = "gizli" } }))
            using (var form = EntegraForm(shop, "gizli"))
            {
                Call(form, "StokMiktariGuncelleBasla");
                // The server's file holds a stock object keyed by stock code. Comparing the sorted
                // key lists checks that every product code arrived, across all batches, and no
                // other code did.
                var sent = (JObject)shop.State["stock"];
                Assert.Equal(codes.OrderBy(x => x), sent.Properties().Select(x => x.Name).OrderBy(x => x));
                int id = Dao.Single<TBL_URUN>(x => x.StokKod == "150").Id;
                // Stock on hand is the sum of main-unit input minus output over the product's
                // summary rows. Both sides are cast to int, so a fractional stock is compared
                // after truncation.
                double stock = Dao.Query<TBL_URUN_HAREKET_OZET>(x => x.Urun_Id == id).Sum(x => x.Ana_Giris - x.Ana_Cikis);
                Assert.Equal((int)stock, (int)sent["150"]);
            }
        }
                /// <summary>
                /// The data file holds the client id, secret and first refresh token, plus one shop
                /// product, sku 170, that starts at stock 99.
                /// </summary>
                static StandIn IdeasoftShop(params object[] orders)
        {
            var shop = new StandIn("IdeasoftService", new
            {
                client = new { id = "istemci", secret = "sir" }, refresh_token = "ilk", orders,
                products = new[] { new { id = 1, sku = "170", stockAmount = 99.0 } }
            });
            // What the settings form (Ayar) saves.
            foreach (var pair in new[] { ("URL", shop.Url), ("KullaniciAdi", "istemci"), ("Sifre", "sir"), ("RefreshToken", "ilk") })
                Welroria.Services.IniService.Ini.Yaz("IDEASOFT-" + pair.Item1, pair.Item2);
            // The caller disposes the returned server; the ini settings written above stay in
            // place.
            return shop;
        }

        [Fact]
        public void IdeasoftOrdersBecomeInvoicesOnceWithGrossPricesAndTheRefreshTokenIsKept()
        {
            LogIn();
            // One address object serves as both the billing and the shipping address.
            var address = new { id = 5, firstname = "Can", surname = "Demir", address = "Kordon 3", location = "İzmir", subLocation = "Konak", taxNo = "" };
            // generalAmount is 35.4, which equals the single line's gross of 3 × 10 × 1.18 and is
            // the total asserted below.
            var order = new
            {
                id = 8001, transactionId = "IS8001", createdAt = DateTime.Now, generalAmount = 35.4, finalAmount = 35.4, customerEmail = "can@ornek.com",
                customerFirstname = "Can", customerSurname = "Demir", paymentTypeName = "Kredi", paymentProviderName = "Banka", billingAddress = address,
                shippingAddress = address, shippingCompanyName = "Yurtiçi Kargo", shippingProviderName = "yurtici", shippingTrackingCode = "T1",
                orderItems = new[] { new { productSku = "160", productBarcode = "", productName = "Ürün - 6", productQuantity = 3.0, productPrice = 10.0, productTax = 18 } }
            };
            using (var shop = IdeasoftShop(order))
            {
                using (var form = new Welroria.Modules.IdeasoftModule.Model.IdeaAktarimForm())
                {
                    // Two runs over the same order; the Single() below fails if the order was
                    // imported twice.
                    Call(form, "Basla");
                    Call(form, "Basla");
                }
                // The refresh token saved in the ini must equal the one now in the server's file,
                // so a token the server replaced is kept for the next run.
                Assert.Equal((string)shop.State["refresh_token"], Welroria.Services.IniService.Ini.Oku("IDEASOFT-RefreshToken"));
            }
            var document = Dao.Query<TBL_EVRAK>(x => x.Aciklama10 == "IS8001").Single();
            // This import must make a sales invoice, checked by the document type code.
            Assert.Equal((int)Welroria.Business.Types.EVRAK_TURLERI.SATIS_FATURASI, document.Evrak_Tipi);
            Assert.Equal(35.4, document.Toplam_Tutar, 2);
            Assert.Equal("can@ornek.com", Dao.Single<TBL_CARI>(x => x.Id == document.Cari_Id).Email);
        }

        [Fact]
        public void IdeasoftRefusesAWrongClientSecretWithAMessage()
        {
            LogIn();
            using (IdeasoftShop())
            {
                // Only the saved secret is overwritten after IdeasoftShop wrote the correct one,
                // so the client id and the token stay as the server expects.
                Welroria.Services.IniService.Ini.Yaz("IDEASOFT-Sifre", "yanlis");
                using (var form = new Welroria.Modules.IdeasoftModule.Model.IdeaAktarimForm())
                    Assert.Equal(new[] { "Bir hata oluştu" }, Dialogs.Answer(() => Call(form, "Basla")));
            }
        }

        [Fact]
        public void IdeasoftSendsTheStockOfTheShopsProducts()
        {
            LogIn();
            using (var shop = IdeasoftShop())
            {
                using (var form = new Welroria.Modules.IdeasoftModule.Model.IdeaAktarimForm())
                    Call(form, "StokMiktariGuncelleBasla");
                int id = Dao.Single<TBL_URUN>(x => x.StokKod == "170").Id;
                double stock = Dao.Query<TBL_URUN_HAREKET_OZET>(x => x.Urun_Id == id).Sum(x => x.Ana_Giris - x.Ana_Cikis);
                // This shop's stockAmount is compared as a double, without the int truncation used
                // for the other shops.
                Assert.Equal(stock, (double)shop.State["products"][0]["stockAmount"]);
            }
        }

        static StandIn TSoftShop(params object[] orders)
        {
            // One shop product, 180, with an empty supplier code and a starting stock of 99.
            var products = new[] { new { ProductCode = "180", SupplierProductCode = "", Stock = 99 } };
            return new StandIn("TSoftService", new { user = new { name = "magaza", pass = "gizli" }, products, orders });
        }

        [Fact]
        public void TSoftOrdersBecomeDocumentsOnceAndNewProductsGetTheirGrossPrice()
        {
            LogIn();
            string currency = PARA_BIRIMI.GetMainCurrency.Para_Birimi_Ad;
            // Each line gets a gross SellingPrice and a net price obtained by dividing by 1.18,
            // for example 23.6 → 20.
            Func<string, double, double, object> line = (code, quantity, gross) => new
            {
                ProductCode = code, SupplierProductCode = "", Barcode = code, ProductName = "T-Soft " + code, Quantity = quantity,
                SellingPrice = gross, SellingPriceWithoutDiscount = gross / 1.18, Vat = 18, SellingCurrency = currency, SellingCurrencyExchangeRate = 1
            };
            // OrderTotalPrice is 2 × 23.6 + 59 = 106.2, which must become the document total.
            var order = new
            {
                OrderId = 9001, OrderCode = "TS9001", OrderDate = DateTime.Now, OrderTotalPrice = 2 * 23.6 + 59, CustomerId = 4, CustomerCode = "TSM",
                CustomerName = "Ece Kaya", CustomerUserName = "ece@ornek.com", InvoiceName = "Ece Kaya", InvoiceTaxno = "", InvoiceAddress = "Liman 2",
                DeliveryAddress = "Liman 2", PaymentInfo = "Kredi Kartı", Cargo = "Aras Kargo", CargoTrackingCode = "A1",
                OrderDetails = new[] { line("190", 2, 23.6), line("TS-YENI", 1, 59) }
            };
            // The API module is called directly, without a form, and the same instance serves both
            // runs.
            var api = new Welroria.Modules.TSoftModule.TSoftAPIModule();
            using (var shop = TSoftShop(order))
                for (int run = 0; run < 2; run++)
                    Assert.Empty(api.SiparisleriOku(shop.Url + "rest1/", false, false, "magaza", "gizli", 0, "", "", 0, null, "", null));
            var document = Dao.Query<TBL_EVRAK>(x => x.Aciklama10 == "9001").Single();
            Assert.Equal(106.2, document.Toplam_Tutar, 2);
            Assert.Equal(new[] { "190", "TS-YENI" }, Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == document.Id).Select(x => x.StokKodu).OrderBy(x => x));
            // TS-YENI takes its gross line price, 59, as its sale price.
            Assert.Equal(59, Dao.Single<TBL_URUN>(x => x.StokKod == "TS-YENI").Satis_Fiyat, 2);
        }

        [Fact]
        public void TSoftSendsTheStockOfTheShopsProducts()
        {
            LogIn();
            using (var shop = TSoftShop())
            {
                // The progress callback ignores its three arguments. The returned collection must
                // be empty.
                var failed = new Welroria.Modules.TSoftModule.TSoftAPIModule().StokMiktariGuncelleBasla(shop.Url + "rest1/", false, false, "magaza", "gizli", (v, m, t) => { });
                Assert.Empty(failed);
                int id = Dao.Single<TBL_URUN>(x => x.StokKod == "180").Id;
                double stock = Dao.Query<TBL_URUN_HAREKET_OZET>(x => x.Urun_Id == id).Sum(x => x.Ana_Giris - x.Ana_Cikis);
                // The stock value sent to the shop is compared after both sides are truncated to
                // int.
                Assert.Equal((int)stock, (int)shop.State["products"][0]["Stock"]);

                // The buying prices go without a progress callback too.
                Assert.Empty(new Welroria.Modules.TSoftModule.TSoftAPIModule().AlisFiyatlariGuncelleBasla(shop.Url + "rest1/", false, "magaza", "gizli", null, false));
                // BuyingPrice is present in the server's file only once the module has sent it.
                Assert.NotNull(shop.State["products"][0]["BuyingPrice"]);
            }
        }

        [Fact]
        public void SYNCSendsTheDocumentsOnceAndTakesTheAccountingStock()
        {
            LogIn();
            var user = AppServices.CurrentLoggedInUser;
            // A cash sale of product 140 creates the document that the synchronisation must send.
            var sold = DocumentTests.SellForCash("140");
            Assert.True(sold.Basarili);
            // The branch's document series of the accounting software (branch settings).
            var branch = Dao.Single<Welroria.Infrastructure.Data.Model.TBL_SUBE>(x => x.Id == user.Sube_Id);
            // The series is saved through a workspace so that the integration finds it when it
            // logs in.
            branch.EntegrasyonEvrakSeri = "WEL";
            var workspace = WorkspaceFactory.Create();
            workspace.Refresh(branch);
            Assert.True(workspace.CommitChanges());
            // One stock row in the nested shape this server uses, where each pair is [field,
            // value]. It describes product 140 with colour and size "0", unit ADET, and a quantity
            // of 12 in the user's warehouse, referred to by its integration code.
            var row = new object[][]
            {
                new object[] { "StoreCode", user.Depo.EntegrasyonKodu.ToString() }, new object[] { "StokKodu", "140" }, new object[] { "RengiAdi", "0" },
                new object[] { "BedenAdi", "0" }, new object[] { "VaryantTip", 1 }, new object[] { "BirimAdi", "ADET" },
                new object[] { "DepoStoklari", new object[] { new object[] { "QDepoStok", new object[][] { new object[] { "DepoKodu", user.Depo.EntegrasyonKodu }, new object[] { "Miktar", 12 } } } } }
            };
            using (var service = new StandIn("SYNCService", new { stock = new[] { row } }))
            {
                // Points the integration at the server's Web.asmx path and sets the retail
                // customer code.
                Welroria.Infrastructure.LocalSettings.SoftwareIntegrationSettings = new Welroria.Infrastructure.SoftwareIntegrationSetting { ServiceURL = service.Url + "Web.asmx", PerakendeCariKod = "PERAKENDE" };
                // As SYNCForm does: the integration plug-in of the program folder, its login, then
                // the stock step, which sends the documents first; run twice.
                Welroria.SYNC.Domain.ExtensionService.Start();
                var sync = Welroria.SYNC.Domain.ExtensionService.SoftwareIntegrationService;
                var log = new List<string>();
                // Log lines collected here are joined into the assertion messages, so a failing
                // step shows what the integration reported.
                sync.SetLog += log.Add;
                // Logging out before logging in means the test starts without a session.
                sync.Logout();
                Assert.True(sync.Login(user.KullaniciAdi, user.Sifre, user.Depo.EntegrasyonKodu, user.SorumlulukKodu).Successful, string.Join("\n", log));
                Assert.True(sync.ProductStockSYNC().Successful, string.Join("\n", log));
                // The second run's result is ignored; only the number of times the document was
                // sent matters.
                sync.ProductStockSYNC();
                // Reads each sent document's header, a list of [name, value] pairs, and takes the
                // EvrakId value. Assert.Single then requires the sale's id to appear exactly once
                // across both runs.
                var sent = service.State["documents"].Select(d => d["header"].Single(f => (string)f[0] == "EvrakId")[1].ToString());
                Assert.Single(sent, x => x == sold.Evrak_Id.ToString());
            }
            int id = Dao.Single<TBL_URUN>(x => x.StokKod == "140").Id;
            // The stock of product 140 in the user's warehouse must equal the 12 the accounting
            // side reported, to three decimals, whatever the sale moved out.
            Assert.Equal(12, Dao.Query<TBL_URUN_HAREKET_OZET>(x => x.Urun_Id == id && x.Depo_Id == user.Depo_Id).Sum(x => x.Ana_Giris - x.Ana_Cikis), 3);
        }

        /// <summary>As SYNCForm does: the integration plug-in of the program folder, logged in to the stand-in.</summary>
        static Welroria.SYNC.Domain.Model.ISoftwareIntegrationService SYNCLogIn(StandIn service, List<string> log)
        {
            LogIn();
            var user = AppServices.CurrentLoggedInUser;
            var branch = Dao.Single<Welroria.Infrastructure.Data.Model.TBL_SUBE>(x => x.Id == user.Sube_Id);
            branch.EntegrasyonEvrakSeri = "WEL";
            var workspace = WorkspaceFactory.Create();
            workspace.Refresh(branch);
            Assert.True(workspace.CommitChanges());
            // Sets the same integration settings as the stock test, after the branch's series has
            // been committed.
            Welroria.Infrastructure.LocalSettings.SoftwareIntegrationSettings = new Welroria.Infrastructure.SoftwareIntegrationSetting { ServiceURL = service.Url + "Web.asmx", PerakendeCariKod = "PERAKENDE" };
            Welroria.SYNC.Domain.ExtensionService.Start();
            var sync = Welroria.SYNC.Domain.ExtensionService.SoftwareIntegrationService;
            sync.SetLog += log.Add;
            sync.Logout();
            Assert.True(sync.Login(user.KullaniciAdi, user.Sifre, user.Depo.EntegrasyonKodu, user.SorumlulukKodu).Successful, string.Join("\n", log));
            return sync;
        }

        [Fact]
        public void SYNCTellsWhetherTheCustomerBalancesWereTaken()
        {
            // Declared outside the using block, so it can still be called after the server has
            // stopped.
            Welroria.SYNC.Domain.Model.ISoftwareIntegrationService sync;
            var log = new List<string>();
            using (var service = new StandIn("SYNCService", new { }))
            {
                sync = SYNCLogIn(service, log);
                // With an empty data file there are no customers to take, and the run must report
                // success.
                Assert.True(sync.CustomerBalanceSYNC().Successful, string.Join("\n", log));
                // The accounting system holds a balance of a customer this program does not know.
                File.WriteAllText(service.Data, JsonConvert.SerializeObject(new { customers = new[] { new[] { new object[] { "CustomerCode", "YOK1" }, new object[] { "Balance", 5 } } } }));
                var missed = sync.CustomerBalanceSYNC();
                Assert.False(missed.Successful);
                Assert.Equal("1 cari bakiyesi eşitlenemedi.", missed.ErrorMessage);
            }
            // The service is gone: the run throws and says why.
            Assert.NotNull(sync.CustomerBalanceSYNC().ErrorMessage);
        }

        [Fact]
        public void SYNCSaysTheDocumentsWereSent()
        {
            var log = new List<string>();
            using (var service = new StandIn("SYNCService", new { }))
            {
                var sync = SYNCLogIn(service, log);
                Assert.True(DocumentTests.SellForCash("140").Basarili);
                Assert.True(sync.DocumentSYNC(new Welroria.SYNC.Domain.Model.QDocumentSYNC()).Successful, string.Join("\n", log));
                // The documents list in the server's file must now hold at least one entry.
                Assert.NotEmpty(service.State["documents"]);
            }
        }

        [Fact]
        public void SYNCSendsNoDocumentWhileTheTypesToSendCannotBeRead()
        {
            using (var service = new StandIn("SYNCService", new { }))
            {
                var sync = SYNCLogIn(service, new List<string>());
                Assert.True(DocumentTests.SellForCash("140").Basarili);
                // "1,x" contains a token that is not a number. The finally block restores the
                // parameter even when the assertion fails.
                AppServices.ParametreService.SyncGonderilecekEvrakTurleri = "1,x";
                try { Assert.False(sync.DocumentSYNC(new Welroria.SYNC.Domain.Model.QDocumentSYNC()).Successful); }
                finally { AppServices.ParametreService.SyncGonderilecekEvrakTurleri = ""; }
                // Nothing may have reached the server while the types could not be read.
                Assert.Empty(service.State["documents"]);
            }
        }

        [Fact]
        public void AFuelStationFileIsImportedAsADocumentOnlyOnce()
        {
            LogIn();
            var user = AppServices.CurrentLoggedInUser;
            // Adds the branch's fuel settings and sets the fuel product's VAT before any file is
            // read.
            FuelStation();
            // 20 litres of product 150 at 42.50, paid in cash, by attendant tag P7; read twice,
            // then a second file of the same day: 10 litres more by the same attendant.
            foreach (var file in new[] { "5001 20000", "5001 20000", "5002 10000" })
            {
                // The same scale is used for all three files: 4250 is read as 42.50 and 20000 as
                // 20 litres. Each sale is dated now, so all three fall on the same day.
                string xml = "<?xml version=\"1.0\"?><Satislar><SaleDetails><ReceiptNr>" + file.Split(' ')[0] + "</ReceiptNr><DateTime>" + DateTime.Now.ToString("yyyyMMddHHmmss") +
                    "</DateTime><UnitPrice>4250</UnitPrice><FuelType>150</FuelType><PaymentType>1</PaymentType><Amount>" + file.Split(' ')[1] + "</Amount><ECRPlate>35ABC35</ECRPlate></SaleDetails>" +
                    "<TagDetails><TagNr>P7</TagNr><Plate>Pompacı Şükrü</Plate><FleetCode>F1</FleetCode><FleetName>Filo</FleetName></TagDetails></Satislar>";
                // As the fuel program (126) reads the station's file.
                var answer = AKARYAKIT.AkaryakitVeriAl(new QAkaryakitVeriAl { Xml = xml });
                // HataMesaj becomes the failure message if the import is refused.
                Assert.True(answer.Basarili, answer.HataMesaj);
                // The document made by the first file, and after the later ones, carries on its
                // lines and in its total the VAT (a sixth) of the 20 % inclusive price.
                int first = Dao.Query<TBL_YAKIT_HAREKET>(x => x.Islem_Numarasi == "5001").Single().Urun_Hareket_Id;
                int made = Dao.Single<TBL_URUN_HAREKET>(x => x.Id == first).Evrak_Id;
                var total = Dao.Single<TBL_EVRAK>(x => x.Id == made);
                // After all three files the total is 1275, so the lines' VAT must sum to 1275 / 6
                // = 212.5.
                Assert.Equal(total.Toplam_Tutar / 6, Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == made).Sum(x => x.Kdv_Tutar), 2);
                Assert.Equal(total.Toplam_Tutar / 6, total.Toplam_KDV, 2);
            }
            var fuel = Dao.Query<TBL_YAKIT_HAREKET>(x => x.Islem_Numarasi == "5001").Single();
            int line = fuel.Urun_Hareket_Id;
            var sale = Dao.Single<TBL_URUN_HAREKET>(x => x.Id == line);
            // Receipt 5001 stays on its own line with its 20 litres, and the repeated read does
            // not add to it.
            Assert.Equal(20, sale.Evrak_Miktar, 3);
            int documentId = sale.Evrak_Id;
            // The second file, added to the day's document, moves stock out as the first did.
            Assert.Equal(-30, Dao.Query<TBL_URUN_HAREKET_OZET>(x => x.Evrak_Id == documentId).Sum(x => x.Ana_Giris - x.Ana_Cikis), 3);
            var document = Dao.Single<TBL_EVRAK>(x => x.Id == documentId);
            // 1275 = 30 litres × 42.50.
            Assert.Equal(1275, document.Toplam_Tutar, 2);
            // Two lines, one for each distinct receipt.
            Assert.Equal(2, Dao.Count<TBL_URUN_HAREKET>(x => x.Evrak_Id == documentId));
            // The credit on the user's cash box must equal the whole total, 1275, because the
            // sales were paid in cash.
            Assert.Equal(1275, Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == documentId && x.Kasa_Id == user.Kasa_Id).Sum(x => x.Ana_Alacak), 2);
            int customer = document.Cari_Id.Value;
            // The document's customer is named from the tag's Plate field, which holds the
            // attendant's name.
            Assert.Equal("Pompacı Şükrü", Dao.Single<TBL_CARI>(x => x.Id == customer).Unvan);
        }

        [Fact]
        public void AFuelSaleAtMidnightIsImportedOnceAndTheDaysDocumentDatedByItsDayAloneAndTheShiftItOpenedTakeTheNextSale()
        {
            LogIn();
            FuelStation();
            // 5 litres by attendant tag P8 at 00:00:00 on 1 March 2025, read twice, then 5 more at 09:00.
            Func<string, string, string> file = (receipt, time) => "<?xml version=\"1.0\"?><Satislar><SaleDetails><ReceiptNr>" + receipt + "</ReceiptNr><DateTime>20250301" + time +
                "</DateTime><UnitPrice>4250</UnitPrice><FuelType>150</FuelType><PaymentType>1</PaymentType><Amount>5000</Amount><ECRPlate>35ABC35</ECRPlate></SaleDetails>" +
                "<TagDetails><TagNr>P8</TagNr><Plate>Pompacı Ali</Plate><FleetCode>F1</FleetCode><FleetName>Filo</FleetName></TagDetails></Satislar>";
            for (int i = 0; i < 2; i++)
                Assert.True(AKARYAKIT.AkaryakitVeriAl(new QAkaryakitVeriAl { Xml = file("5101", "000000") }).Basarili);
            int line = Dao.Query<TBL_YAKIT_HAREKET>(x => x.Islem_Numarasi == "5101").Single().Urun_Hareket_Id;
            int made = Dao.Single<TBL_URUN_HAREKET>(x => x.Id == line).Evrak_Id;
            // The day's document dated by its day alone, as an e-invoice's issue date leaves it.
            var document = Dao.Single<TBL_EVRAK>(x => x.Id == made);
            // Removes the time of day from the document date and commits it. The 09:00 sale must
            // still find this document, giving two lines.
            document.Evrak_Tarih = new DateTime(2025, 3, 1);
            var workspace = WorkspaceFactory.Create();
            workspace.Refresh(document);
            Assert.True(workspace.CommitChanges());
            Assert.True(AKARYAKIT.AkaryakitVeriAl(new QAkaryakitVeriAl { Xml = file("5102", "090000") }).Basarili);
            // The second sale joins the same document instead of opening a new one.
            Assert.Equal(2, Dao.Count<TBL_URUN_HAREKET>(x => x.Evrak_Id == made));
            // The attendant's one shift of the day, opened at midnight.
            int seller = Dao.Single<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(x => x.Cari_Id == document.Cari_Id).Id;
            // Both sales must fall into a single shift row for that user.
            Assert.Equal(1, Dao.Count<Welroria.Infrastructure.Data.Model.TBL_VARDIYA_HAREKET>(x => x.Kullanici_Id == seller));
        }

        [Fact]
        public void AFuelSaleWhoseSettingsNameACentreThatNoRowHasIsSavedWithoutIt()
        {
            LogIn();
            FuelStation();
            // A centre typed on the fuel settings screen that no centre card has.
            var settings = WorkspaceFactory.Create();
            // Every fuel settings row of the active branch gets a centre name that matches no
            // centre card.
            foreach (var row in Dao.Query<Welroria.Infrastructure.Data.Model.TBL_YAKIT_AKTARIM_AYAR>(x => x.Sube_Id == AppServices.AktifSube.Id).ToList())
            {
                row.SorumlulukMerkezi = "Olmayan Merkez";
                settings.Refresh(row);
            }
            Assert.True(settings.CommitChanges());
            Assert.True(AKARYAKIT.AkaryakitVeriAl(new QAkaryakitVeriAl { Xml = "<?xml version=\"1.0\"?><Satislar><SaleDetails><ReceiptNr>5201</ReceiptNr><DateTime>20250302100000" +
                "</DateTime><UnitPrice>4250</UnitPrice><FuelType>150</FuelType><PaymentType>1</PaymentType><Amount>5000</Amount><ECRPlate>35ABC35</ECRPlate></SaleDetails>" +
                "<TagDetails><TagNr>P9</TagNr><Plate>Pompacı Veli</Plate><FleetCode>F1</FleetCode><FleetName>Filo</FleetName></TagDetails></Satislar>" }).Basarili);
            int line = Dao.Query<TBL_YAKIT_HAREKET>(x => x.Islem_Numarasi == "5201").Single().Urun_Hareket_Id;
            int made = Dao.Single<TBL_URUN_HAREKET>(x => x.Id == line).Evrak_Id;
            // The document must still be saved, with no centre id.
            Assert.Null(Dao.Single<TBL_EVRAK>(x => x.Id == made).SorumlulukMerkezi_Id);
        }

        /// <summary>What the fuel settings screen (085, Turpak) saves for the branch, and the fuel product's VAT.</summary>
        static void FuelStation()
        {
            var user = AppServices.CurrentLoggedInUser;
            var settings = WorkspaceFactory.Create();
            // Adds a settings row for the active branch. Cash and fleet sales both make receipt
            // (FIS) documents, the fleet customer code and group name are empty, and cash goes to
            // the user's cash box.
            settings.Add(new Welroria.Infrastructure.Data.Model.TBL_YAKIT_AKTARIM_AYAR
            {
                Aktarim_Format = "TURPAKXML", Sube_Id = AppServices.AktifSube.Id, Evrak_Tipi = (int)Welroria.Business.Types.EVRAK_TURLERI.FIS,
                Filo_Evrak_Tipi = (int)Welroria.Business.Types.EVRAK_TURLERI.FIS, Filo_CariKodu = "", Nakit_Kasa_Id = user.Kasa_Id, GruplandirilacakFiloAdi = ""
            });
            // The fuel sold (product 150) at 20 % VAT on its card.
            var product = Dao.Single<TBL_URUN>(x => x.StokKod == "150");
            // This 20 % VAT is why the fuel tests expect the document's VAT to be a sixth of its
            // total.
            product.Satis_KDV = 20;
            settings.Refresh(product);
            Assert.True(settings.CommitChanges());
            // The fuel lines carry tax rate -1 (the product's own), which the company's allowed
            // rates (sale parameters) must list for a document to be saved.
            AppServices.ParametreService.SirketKDVIzinliOran += ",-1";
        }

        [Fact]
        public void TheUpdaterWritesTheFilesOfTheUpdateServiceIntoTheProgramFolder()
        {
            // What the update service hands over: its updater plug-in first, then the new files.
            string served = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "update-" + Guid.NewGuid())).FullName;
            // The updater plug-in is copied from bin/update, three folders above the test
            // binaries.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../bin/update/Welroria.Services.UpdateService.dll"), Path.Combine(served, "Welroria.Services.UpdateService.dll"));
            // Surum.txt with "2" is the new file served, and the program folder's copy must read
            // "2" after the update.
            File.WriteAllText(Path.Combine(served, "Surum.txt"), "2");
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // With a folder given, StandIn passes that folder to the server and writes no JSON
            // file.
            using (var service = new StandIn("UpdateService", null, served))
            {
                // The updater's config in the program folder, as an installation has it.
                File.WriteAllText("ZalnoVio.Presentation.exe.config", "<configuration><appSettings><add key=\"UpdateServiceURL\" value=\"" + service.Url + "Service1.asmx\" /></appSettings></configuration>");
                // As the update form's button does.
                Welroria.Domain.Update.ExtensionService.Start("Welroria.Business.Update.dll");
                var result = Welroria.Domain.Update.ExtensionService.UpdateBusiness.UpdateApplication();
                // ErrorMessage becomes the failure message if the update reports no success.
                Assert.True(result.Successful, result.ErrorMessage);
            }
            Assert.Equal("2", File.ReadAllText("Surum.txt"));
            // Deleting Surum.txt removes the written version file from the program folder once the
            // check is done.
            File.Delete("Surum.txt");
        }
    }
}
