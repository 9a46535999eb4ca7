using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Reports;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// The reports over one set of documents saved by EVRAK.Save on two days of March 2021, a
    /// month no other test writes in: each figure is worked out by hand from what was entered.
    /// </summary>
    public class ReportFigureTests
    {
        internal static readonly DateTime Day1 = new DateTime(2021, 3, 10, 10, 0, 0), Day2 = new DateTime(2021, 3, 11, 10, 0, 0);
        static readonly DateTime From = Day1.Date, To = Day2.Date.AddDays(1).AddSeconds(-1);
        static bool made;

        /// <summary>
        /// Products A (118 with 18 % VAT) and B (54 with 8 %) in their own group, a customer, and:
        /// day 1 a purchase invoice of 10 A at 50 and 10 B at 20 net, a sales invoice of 2 A at
        /// 100 and 3 B at 50 net with 10.80 off B; day 2 a receipt of 1 A and its return; all paid
        /// in cash. Then A's price goes up to 130, with 8 A and 7 B in stock.
        /// </summary>
        internal static void Make()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            if (made) return;
            Product("RPA", 118, 18, 0);
            Product("RPB", 54, 8, 0);
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "RPC", Unvan = "Rapor Carisi", Barkod = "RPC" }, null).Successful);
            Save(Day1, EVRAK_TURLERI.AlışFaturası, false, Line("RPA", 10, 50, 18, 0), Line("RPB", 10, 20, 8, 0));
            Save(Day1, EVRAK_TURLERI.SatışFaturası, false, Line("RPA", 2, 100, 18, 0), Line("RPB", 3, 50, 8, 10.8));
            Save(Day2, EVRAK_TURLERI.SatışFişi, false, Line("RPA", 1, 100, 18, 0));
            Save(Day2, EVRAK_TURLERI.SatışFişi, true, Line("RPA", 1, 100, 18, 0));
            Product("RPA", 130, 18, 20);
            made = true;
        }

        static void Product(string code, double price, int tax, int minimum)
        {
            int id = Dao.Select<TBL_URUN, int>(x => x.Id, x => x.StokKod == code).FirstOrDefault();
            var result = URUNLER.AddOrUpdate(new QProductView
            {
                Id = id, StokKod = code, UrunAdi = "Rapor " + code, BirimAdi = "ADET", Grup = "RAPOR", Para_Birimi_Adi = "TL",
                Satis_Fiyat = price, Satis_KDV = tax, Alis_KDV = tax, Aktif = true, MinimumStok = minimum
            });
            Assert.True(result.Successful, result.ErrorMessage);
        }

        /// <summary>A line as the basket hands it on: net unit price, discount with VAT, VAT of the line after the discount.</summary>
        static QProduct Line(string code, double amount, double net, int tax, double discount)
        {
            double gross = net * (1 + tax / 100.0);
            return new QProduct
            {
                Barkod = code, StokKod = code, Amount = amount, DocumentAmount = amount, Unit = "ADET", DocumentUnit = "ADET",
                CurrencyRate = 1, Fiyat = net, FiyatVergili = gross, NetFiyat = net, TaxRate = tax, DiscountTotal = discount,
                TaxTotal = (gross * amount - discount) * tax / (100.0 + tax), StoreName = AppServices.CurrentLoggedInUser.Depo.DepoAd
            };
        }

        static void Save(DateTime date, EVRAK_TURLERI type, bool isReturn, params QProduct[] lines)
        {
            var user = AppServices.CurrentLoggedInUser;
            double total = lines.Sum(x => x.FiyatVergili * x.Amount - x.DiscountTotal);
            var document = new QDocument
            {
                MainTotal = total, Currency = PARA_BIRIMI.GetMainCurrency, Document_Type = (int)type, Date = date, Return = isReturn,
                Customer = Dao.Single<TBL_CARI>(x => x.CariKod == "RPC"), SourceStore = user.Depo.DepoAd, TargetStore = user.Depo.DepoAd
            };
            var kasa = new List<QSafeRegister>
            {
                new QSafeRegister { Name = user.Kasa.KasaAdi, Kasa_Id = user.Kasa.Id, Payment_Type = (int)PaymentType.CASH, SafeCurrency = PARA_BIRIMI.GetMainCurrency, Tutar = total }
            };
            var response = EVRAK.Save(lines.ToList(), document, kasa, false, null);
            Assert.True(response.Basarili, response.Mesaj);
        }

        internal static List<string> Columns<T>()
        {
            using (var form = new Form())
            {
                var grid = new DataGridView();
                form.Controls.Add(grid);
                GridViewTemplate.Binding(grid, new List<T>(), form);
                return GridViewTemplate.ViewColumnNames(grid);
            }
        }

        /// <summary>The screen's own (private) field of that name.</summary>
        static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        static void SetField(object form, string name, object value) => form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);

        /// <summary>Presses a key on a report screen, as its tiles and keyboard do.</summary>
        static void Press(Form form, Keys key)
        {
            var handler = form.GetType().GetMethod("Form_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            handler.Invoke(form, new object[] { form, new KeyEventArgs(key) });
        }

        static RCustomerZReport CustomerZ(DateTime start, DateTime end, int? customerId = null)
        {
            var response = new Welroria.Reports.CustomerZReport.Report().GetReport(new QCustomerZQuery
            {
                StartDate = start, EndDate = end, CustomerId = customerId, DisplayColumnNames = Columns<QCustomerZ>(), LoadControl = new Control()
            });
            Assert.True(response.Successful, response.ErrorMessage);
            return response;
        }

        [Fact]
        public void CustomerZReportSumsTheCustomersSalesReturnsPurchasesTurnoverProfitAndCash()
        {
            Make();

            var row = CustomerZ(From, To).CustomerZ.Single(x => x.CariKodu == "RPC");

            Assert.Equal(6, row.Satis);
            Assert.Equal(1, row.SatisIade);
            Assert.Equal(118, row.SatisIadeDeger, 2);
            Assert.Equal(20, row.Alim);
            Assert.Equal(806, row.AlimDeger, 2);
            // Turnover: 2 × 118 + 3 × 54 − 10.80 + 118 (the return is its own column).
            Assert.Equal(505.2, row.Ciro, 2);
            // Profit on net prices less cost without VAT: (100 − 50) × 3 + (50 − 20) × 3 − 10.80;
            // the return takes (100 − 50) off the net profit.
            Assert.Equal(229.2, row.Kar, 2);
            Assert.Equal(179.2, row.NetKar, 2);
            Assert.Equal(505.2, row.NakitTahsilat, 2);
            Assert.Equal(2, row.SatisEvrakAdet);

            // A customer filter that matches nothing lists nothing.
            Assert.Empty(CustomerZ(From, To, -1).CustomerZ);
        }

        [Fact]
        public void ReportsTakeADocumentByTheDateTypeSetForReports()
        {
            Make();
            int saved = AppServices.ParametreService.ReportsFilterDateType;
            try
            {
                AppServices.ParametreService.ReportsFilterDateType = (int)QDateType.EvrakTarihi;
                Assert.Equal(5, CustomerZ(From, Day1.Date.AddDays(1).AddSeconds(-1)).CustomerZ.Single(x => x.CariKodu == "RPC").Satis);

                // By save date the same documents are today's.
                AppServices.ParametreService.ReportsFilterDateType = (int)QDateType.KayıtTarihi;
                Assert.DoesNotContain(CustomerZ(From, To).CustomerZ, x => x.CariKodu == "RPC");
                Assert.Equal(6, CustomerZ(DateTime.Today, DateTime.Today.AddDays(1).AddSeconds(-1)).CustomerZ.Single(x => x.CariKodu == "RPC").Satis);
                var productZ = new Welroria.Reports.ProductZReport.Report().GetReport(new QProductZQuery
                {
                    ReportType = EZReportType.Urun, StartDate = DateTime.Today, EndDate = DateTime.Today, LoadControl = new Control(), DisplayColumnNames = Columns<QProductZ>()
                }, null);
                Assert.Equal(3, productZ.ProductsZ.Single(x => x.StokKodu == "RPA").Satis);
            }
            finally
            {
                AppServices.ParametreService.ReportsFilterDateType = saved;
            }
        }

        [Fact]
        public void VatReportSplitsSalesAndPurchasesByRateWithReturnsTakenOff()
        {
            Make();
            using (var form = new Welroria.Modules.KDVModule.frmReport2())
            {
                SetField(form, "StartDate", From);
                SetField(form, "EndDate", To);
                Press(form, Keys.F1);
                var rows = Field<List<Welroria.Modules.KDVModule.frmReport2.QKDVRapor>>(form, "Rows");

                var high = rows.Single(x => x.KdvOran == 18);
                Assert.Equal(200, high.SatisMatrah, 2);
                Assert.Equal(36, high.HesaplananKdv, 2);
                Assert.Equal(500, high.AlisMatrah, 2);
                Assert.Equal(90, high.IndirilecekKdv, 2);
                Assert.Equal(-54, high.OdenecekKdv, 2);
                // The discount comes off the sale before the VAT is split out: 162 − 10.80 = 151.20.
                var low = rows.Single(x => x.KdvOran == 8);
                Assert.Equal(140, low.SatisMatrah, 2);
                Assert.Equal(11.2, low.HesaplananKdv, 2);
                Assert.Equal(16, low.IndirilecekKdv, 2);
            }
        }

        [Fact]
        public void BaBsReportListsTheCustomersInvoicesOfTheMonthFromTheLimitOn()
        {
            Make();
            using (var form = new Welroria.Reports.BaBsRaporu.frmBABSReport())
            {
                SetField(form, "StartDate", From);
                SetField(form, "EndDate", To);
                Field<Control>(form, "metroTextLimit").Text = "300";
                Press(form, Keys.F1);
                var row = Field<List<QBaBs>>(form, "Rows").Single(x => x.CariKodu == "RPC");
                Assert.True(row.Donem.StartsWith("2021") && row.Donem.EndsWith("03"), row.Donem);
                Assert.Equal(700, row.BA, 2);
                Assert.Equal(1, row.BAAdet);
                // Receipts are no invoices: only the sales invoice, without VAT.
                Assert.Equal(340, row.BS, 2);
                Assert.Equal(1, row.BSAdet);

                Field<Control>(form, "metroTextLimit").Text = "1000";
                Press(form, Keys.F1);
                Assert.Empty(Field<List<QBaBs>>(form, "Rows"));
            }
        }

        [Fact]
        public void ProductTotalDetailReportGivesEachDaysAndMonthsNetQuantityAndAmount()
        {
            Make();
            Func<EProductDetailDateType, DataRow[]> report = type =>
            {
                var response = new Welroria.Report.ProductTotalDetailReport.Report().GetReport(new QProductTotalDetailQuery
                {
                    StartDate = Day1, EndDate = Day2, ReportDateType = type, ReportCardType = EProductDetailCardType.StockCart, LoadControl = new Control()
                });
                Assert.True(response.Successful, response.ErrorMessage);
                return response.Table.Rows.Cast<DataRow>().ToArray();
            };

            var daily = report(EProductDetailDateType.Daily);
            DataRow a = daily.Single(x => (string)x["Kod"] == "RPA"), b = daily.Single(x => (string)x["Kod"] == "RPB");
            Assert.Equal(2, (double)a["10 miktar"]);
            Assert.Equal(236, (double)a["10 tutar"], 2);
            // Day 2: a receipt of one and its return.
            Assert.Equal(0, (double)a["11 miktar"]);
            Assert.Equal(0, (double)a["11 tutar"], 2);
            Assert.Equal(151.2, (double)b["10 tutar"], 2);
            Assert.Equal(3, (double)b["Toplam miktar"]);

            var monthly = report(EProductDetailDateType.Monthly).Single(x => (string)x["Kod"] == "RPA");
            Assert.Equal(2, (double)monthly["Mart miktar"]);
            Assert.Equal(236, (double)monthly["Toplam tutar"], 2);
        }

        [Fact]
        public void DayDetailReportShowsEachDayAndTheProductsSoldOnEveryDayOfTheRange()
        {
            Make();
            TestDatabase.LoadPlugins();
            using (var form = new Welroria.Modules.GunsonuRaporDetay.UIEndDaysReport(new QEndDaysReportQuery { StartDate = From, EndDate = To }))
            {
                // Shown as the menu shows it, while its report tasks already run.
                form.Show();
                Func<string, IEnumerable<object>> rows = name => ((Field<DataGridView>(form, name).DataSource as BindingSource)?.DataSource as IEnumerable<object>) ?? new object[0];
                // The screen closes once both tasks are done: the report's (which enables the date
                // tile last) and the registers' (a register listed, the grid enabled again).
                var until = DateTime.Now.AddSeconds(60);
                while (!(Field<Control>(form, "metroButtonTarih").Enabled && Field<Control>(form, "metroKasaRapor").Enabled && !Waiting()
                    && rows("metroKasaRapor").OfType<SafeView>().Any(x => x.KasaAdi != "LÜTFEN BEKLEYİNİZ.")) && DateTime.Now < until)
                    Application.DoEvents();

                // A row a day for each user, and a total.
                var days = rows("metroGunSonu").Cast<ViewEndDays>().ToList();
                Func<DateTime, Func<ViewEndDays, double>, double> day = (date, figure) => days.Where(x => x.BaslangicTarih == date.ToShortDateString()).Sum(figure);
                Assert.Equal(387.2, day(Day1, x => x.Brut_Ciro), 2);
                // Net price less cost without its VAT: (100 − 50) × 2 + (50 − 20) × 3 − 10.80.
                Assert.Equal(179.2, day(Day1, x => x.Kar), 2);
                Assert.Equal(118, day(Day2, x => x.Iade_Ciro), 2);
                Assert.Equal(0, day(Day2, x => x.Kar), 2);
                Assert.Equal(505.2, days.Last().Brut_Ciro, 2);

                var products = rows("metroZRaporuUrun").Cast<QProductZ>().ToList();
                Assert.Equal(3, products.Single(x => x.StokKodu == "RPA").Satis);
                Assert.Equal(3, products.Single(x => x.StokKodu == "RPB").Satis);
            }
        }

        [Fact]
        public void MinimumStockReportListsAProductBelowItsMinimumWithWhatToOrderAndFromWhom()
        {
            Make();
            var response = new Welroria.Reports.MinimumStockReport.ReportModule().GetReport(new QMinimumStockQuery { DisplayColumnNames = Columns<QMinimumStock>(), LoadControl = new Control() });

            Assert.True(response.Successful, response.ErrorMessage);
            var row = response.Reports.Single(x => x.ProductCode == "RPA");
            Assert.Equal(8, row.Stock);
            Assert.Equal(20, row.MinimumStock);
            Assert.Equal(12, row.BuyingAmount);
            Assert.Equal("RPC", row.BuyingCustomerCode);
            // The last purchase price, with VAT as the card keeps it.
            Assert.Equal(59, row.BuyingPrice, 2);
            Assert.DoesNotContain(response.Reports, x => x.ProductCode == "RPB");
        }

        /// <summary>
        /// The minimum stock screen (065) orders (F3) and lists again (F1), and the product analysis
        /// (071) lists the product's movements, each opened as the program opens it: every step
        /// ends with the screen enabled, its rows listed, a control of it holding the focus (so it
        /// takes keys again) and no wait window left on screen.
        /// </summary>
        [Fact]
        public void ReportScreensTakeInputAgainAfterTheirTasksAndLeaveNoWaitWindow()
        {
            Make();
            TestDatabase.LoadPlugins();
            Assert.Equal(new[] { "metroProductList=0", "message Tedarikçi siparişleri oluşturuldu", "metroProductList=0", "metroProductList=1" },
                Steps(() => Welroria.Services.AddonService.AddonService.MinimumStockReportView.OpenView(), Keys.F3, Keys.F1));
            int id = Dao.Single<TBL_URUN>(x => x.StokKod == "RPA").Id;
            Assert.Equal(new[] { "metroProductList=4", "metroProductList=4" },
                Steps(() => Welroria.Services.AddonService.AddonService.ProductDetailReportView.OpenView(new QProductDetailViewQuery { ProductId = id, TotalLineLength = 50 }), Keys.F1));
        }

        /// <summary>The product analysis's document type (F6) left with Esc sets no filter: F1 lists every movement again.</summary>
        [Fact]
        public void ProductAnalysisListsEveryDocumentAfterTheDocumentTypeChoiceIsCancelled()
        {
            Make();
            TestDatabase.LoadPlugins();
            int id = Dao.Single<TBL_URUN>(x => x.StokKod == "RPA").Id;
            using (var esc = new Timer { Interval = 200 })
            {
                esc.Tick += (s, e) =>
                {
                    foreach (var list in Application.OpenForms.OfType<Welroria.Controls.OptionControl.DynamicOptionsList>().Where(f => f.Visible).ToList())
                        list.GetType().GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new Message(), Keys.Escape });
                };
                esc.Start();
                Assert.Equal("metroProductList=4", Steps(() => Welroria.Services.AddonService.AddonService.ProductDetailReportView.OpenView(new QProductDetailViewQuery { ProductId = id, TotalLineLength = 50 }), Keys.F6, Keys.F1).Last());
            }
        }

        /// <summary>The product analysis's average price is that of A's sales rows alone: its purchase row does not lower it.</summary>
        [Fact]
        public void ProductAnalysisAveragesThePriceOfTheSalesRowsAlone()
        {
            Make();
            int id = Dao.Single<TBL_URUN>(x => x.StokKod == "RPA").Id;
            using (var form = new Welroria.Modules.ProductDetailReportModule.FrmProductDetailReport(null))
            {
                var response = new Welroria.Report.ProductDetailReport.Report().GetReport(new QProductDetailQuery
                {
                    ProductId = id, StartDate = From, EndDate = To, LoadControl = new Control(), DisplayColumnNames = Columns<QProductDetail>()
                });
                SetField(form, "result", response);
                form.GetType().GetMethod("CalculateTotal", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                // The receipt, its return and the invoice were each at 118 with VAT; the purchase at 59.
                Assert.Equal(118.ToString("N2"), Field<Control>(form, "metroToplamOrtalamaFiyat").Text);
            }
        }

        [Fact]
        public void MinimumStockScreenShowsWhyItsOrdersWereRefused()
        {
            Make();
            TestDatabase.LoadPlugins();
            // A user with the view right alone, without the add right.
            PermissionService.Permissions[PermissionService.MinimumStokRaporYonetim.Key] = new PermissionService.PermissionDetail { Incele = true };
            try
            {
                Assert.Equal(new[] { "metroProductList=0", "message Minimum Stok Rapor Ekle yetkiniz bulunmamaktadır.", "metroProductList=0" },
                    Steps(() => Welroria.Services.AddonService.AddonService.MinimumStockReportView.OpenView(), Keys.F3));
            }
            finally { PermissionService.ResetCache(); }
            // Without the report module (107) no order is made, and the screen says so.
            var slot = typeof(Welroria.Domain.ExtensionService).GetField("minimumStockReportModule", BindingFlags.NonPublic | BindingFlags.Static);
            var installed = slot.GetValue(null);
            slot.SetValue(null, null);
            try
            {
                Assert.Equal(new[] { "metroProductList=0", "message Modül yüklü değil.", "metroProductList=0" },
                    Steps(() => Welroria.Services.AddonService.AddonService.MinimumStockReportView.OpenView(), Keys.F3));
            }
            finally { slot.SetValue(null, installed); }
        }

        /// <summary>
        /// A key typed in a report screen's grid once it has listed (F1) reaches the grid: Down moves
        /// the product analysis (071) to the next movement, Right the minimum stock screen (065) to
        /// the next column.
        /// </summary>
        [Fact]
        public void ReportGridsTakeTheArrowKeys()
        {
            Make();
            TestDatabase.LoadPlugins();
            int id = Dao.Single<TBL_URUN>(x => x.StokKod == "RPA").Id;
            Assert.Equal("0,0 -> 1,0", GridKey(() => Welroria.Services.AddonService.AddonService.ProductDetailReportView.OpenView(new QProductDetailViewQuery { ProductId = id, TotalLineLength = 50 }), Keys.Down));
            Assert.Equal("0,0 -> 0,1", GridKey(() => Welroria.Services.AddonService.AddonService.MinimumStockReportView.OpenView(), Keys.Right));
        }

        /// <summary>
        /// Opens a report screen, lists it, types the key in its grid as the message loop hands a key
        /// on (the form's command keys first, then the grid itself), and gives the grid's current
        /// cell (row,column) before and after (a screen that lists no row in 30 s, after none).
        /// </summary>
        static string GridKey(Action open, Keys key)
        {
            string cells = null;
            var until = DateTime.Now.AddSeconds(30);
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    var screen = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (screen == null || !screen.Enabled || Waiting()) return;
                    var grid = Controls(screen).OfType<DataGridView>().First();
                    Func<string> cell = () => grid.CurrentCell == null ? "none" : grid.CurrentCell.RowIndex + "," + grid.CurrentCell.ColumnIndex;
                    if (grid.Rows.Count == 0 && DateTime.Now < until) { Press(screen, Keys.F1); return; }
                    cells = cell();
                    var msg = Message.Create(grid.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)key, IntPtr.Zero);
                    if (!grid.PreProcessMessage(ref msg))
                        typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { msg });
                    cells += " -> " + cell();
                    screen.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                open();
                timer.Stop();
            }
            return cells;
        }

        /// <summary>
        /// Opens a report screen, and each time it is ready again (enabled, no wait window up)
        /// notes its grids' rows (and "no focus" when no control of it holds the focus) and presses
        /// the next key; messages are answered and noted, and so is a screen enabled off the window
        /// thread; a screen not ready in 30 s is noted as hung.
        /// </summary>
        static List<string> Steps(Action open, params Keys[] keys)
        {
            var shown = new List<string>();
            int step = 0;
            bool offThread = false;
            var since = DateTime.Now;
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    var forms = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList();
                    Func<Form, FieldInfo> text = f => f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    foreach (var box in forms.Where(f => text(f) != null))
                    {
                        shown.Add("message " + text(box).GetValue(box));
                        box.DialogResult = DialogResult.OK;
                    }
                    var screen = forms.Any(f => text(f) != null) ? null : forms.LastOrDefault();
                    bool ready = screen != null && screen.Enabled && !Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "WaitForm" && f.Visible);
                    if (screen != null && step == 0 && shown.Count == 0)
                        screen.EnabledChanged += (s2, e2) => offThread |= screen.InvokeRequired;
                    if (screen == null || !ready && DateTime.Now - since < TimeSpan.FromSeconds(30)) return;
                    // A screen whose controls hold no focus takes no keys (Mono routes keys to the focus).
                    shown.Add((ready ? "" : "hung ") + (screen.ContainsFocus ? "" : "no focus ") + string.Join(",", Controls(screen).OfType<DataGridView>().Select(g => g.Name + "=" + g.Rows.Count)));
                    since = DateTime.Now;
                    if (!ready || step == keys.Length) screen.DialogResult = DialogResult.Cancel;
                    else Press(screen, keys[step++]);
                };
                timer.Start();
                open();
                timer.Stop();
            }
            if (offThread) shown.Add("enabled off the window thread");
            return shown;
        }

        [Fact]
        public void BusinessPositionCountsCashAndStockValueUpToTheDate()
        {
            Make();
            Func<DateTime, RIsletmeDurum> report = date => new Welroria.Reports.IsletmeDurumReport.Report().GetReport(new QIsletmeDurumQuery { Tarih = date });

            var day1 = report(Day1.Date.AddDays(1).AddSeconds(-1));
            Assert.Null(day1.ErrorMessage);
            // Cash: the sales invoice in, the purchase out; stock at cost with VAT: 8 × 59 + 7 × 21.60.
            Assert.Equal(387.2 - 806, day1.Varliklar.Single(x => x.Tipi == 1 && x.VarlikAdi == Welroria.Localization.Properties.Resources.Nakit).Bakiye, 2);
            Assert.Equal(623.2, day1.Varliklar.Where(x => x.Tipi == 2).Sum(x => x.Bakiye), 2);

            var before = report(Day1.Date.AddSeconds(-1));
            Assert.Equal(0, before.Varliklar.Single(x => x.Tipi == 1 && x.VarlikAdi == Welroria.Localization.Properties.Resources.Nakit).Bakiye, 2);
            Assert.DoesNotContain(before.Varliklar, x => x.Tipi == 2);
        }

        [Fact]
        public void PriceArchiveListsAPriceChangeWithTheStockValueItMoved()
        {
            Make();
            using (var form = new Welroria.Reports.PriceArchiveReport.Report())
            {
                SetField(form, "BTarih", DateTime.Today);
                SetField(form, "BSTarih", DateTime.Today);
                SetField(form, "Depo_Id", (int?)AppServices.CurrentLoggedInUser.Depo_Id);
                form.GetType().GetMethod("Yenile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

                var row = Field<List<Welroria.Reports.PriceArchiveReport.QFiyatArsiv>>(form, "FiyatArsiv").Single(x => x.UrunKodu == "RPA" && x.Yeni_Fiyat == 130);
                Assert.Equal(118, row.Eski_Fiyat);
                Assert.Equal(8, row.Stok);
                Assert.Equal(96, row.DegerFark, 2);
            }
        }

        [Fact]
        public void TotalValuesReportGivesTheGroupsStockAndItsPurchaseAndSaleValues()
        {
            Make();
            var response = new Welroria.Reports.TotalValuesReport.TotalValuesReport().GroupTotalValuesReport(new QTotalValuesQuery());

            Assert.True(response.Successful, response.ErrorMessage);
            var group = response.GroupsTotalValues.Single(x => x.Name == "RAPOR");
            Assert.Equal(2, group.VarietyNumber);
            Assert.Equal(15, group.TotalStock);
            Assert.Equal(8 * 59 + 7 * 21.6, group.TotalBuyPrice, 2);
            Assert.Equal(8 * 9 + 7 * 1.6, group.TotalBuyTax, 2);
            Assert.Equal(8 * 130 + 7 * 54, group.TotalSalePrice, 2);
        }
    
        /// <summary>
        /// Every report of the quick-sale screen's RAPORLAR menu, and the report screens its keys
        /// open through their plug-ins, opened as a user clicks them: a date dialog is answered
        /// with its dates, each report screen is left to list for two seconds and closed; what
        /// opened, its grids' rows and any message shown are returned.
        /// </summary>
        [Fact]
        public void EveryReportOpensFromTheQuickSaleScreenWithoutAMessage()
        {
            Make();
            TestDatabase.LoadPlugins();
            using (var sale = new Welroria.Modules.QuickSaleModule.SaleViewForm())
            {
                sale.Show();
                Application.DoEvents();
                var menu = (ToolStripMenuItem)typeof(Welroria.Modules.QuickSaleModule.SaleViewForm).GetField("rAPORLARToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sale);
                var reports = menu.DropDownItems.OfType<ToolStripMenuItem>().Where(x => x.Tag is IReportView).ToDictionary(x => x.Text, x => (Action)x.PerformClick);
                Assert.True(reports.Count >= 6, string.Join(", ", reports.Keys));
                reports["Z RAPORU"] = () => Welroria.Services.AddonService.AddonService.ProductReportZView.OpenModule();
                reports["CARİ Z RAPORU"] = () => Welroria.Services.AddonService.AddonService.CustomerReportZView.OpenModule();
                reports["MİNİMUM STOK"] = () => Welroria.Services.AddonService.AddonService.MinimumStockReportView.OpenView();
                reports["ÜRÜN ANALİZ"] = () => Welroria.Services.AddonService.AddonService.ProductDetailReportView.OpenView(new QProductDetailViewQuery());
                reports["GÜN SONU"] = () => AppServices.SimpleReportModule.OpenModule(new QEndDaysReportQuery());
                var failed = new List<string>();
                foreach (var report in reports)
                {
                    var shown = Walk(report.Value);
                    if (!shown.Any(x => x.StartsWith("form")) || shown.Any(x => x.StartsWith("message")))
                        failed.Add(report.Key + ": " + string.Join(" | ", shown));
                }
                Assert.Empty(failed);
                // The plain end-of-day report is no monthly one.
                Assert.StartsWith("form Gün Sonu Raporu", Walk(reports["GÜN SONU"]).First());
                typeof(Welroria.Modules.QuickSaleModule.SaleViewForm).GetField("Closing", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(sale, true);
                sale.Close();
            }
        }

        static List<string> Walk(Action open)
        {
            var shown = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var opened = new Dictionary<Form, DateTime>();
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !seen.Contains(f) && f.Visible).ToList())
                    {
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null || f is Welroria.Controls.DateControl.ChooseDate)
                        {
                            seen.Add(f);
                            if (text != null) shown.Add("message " + text.GetValue(f));
                            f.DialogResult = DialogResult.OK;
                        }
                        else if (!opened.ContainsKey(f))
                        {
                            opened[f] = DateTime.Now;
                            // A screen that lists on F1 is asked to: its F1 tile, else its key handler.
                            var tile = Controls(f).OfType<Button>().FirstOrDefault(b => b.Text.StartsWith("F1"));
                            var keys = f.GetType().GetMethod("Form_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                            if (f.Modal && Controls(f).OfType<DataGridView>().All(g => g.Rows.Count == 0))
                                if (tile != null) tile.PerformClick();
                                else if (keys != null) keys.Invoke(f, new object[] { f, new KeyEventArgs(Keys.F1) });
                        }
                        else if (DateTime.Now - opened[f] > TimeSpan.FromSeconds(2) && f.Modal && !Waiting())
                        {
                            seen.Add(f);
                            shown.Add("form " + f.Text + " " + string.Join(",", Controls(f).OfType<DataGridView>().Select(g => g.Name + "=" + g.Rows.Count)));
                            f.Close();
                        }
                    }
                };
                timer.Start();
                open();
                timer.Stop();
            }
            // A screen shown without a modal loop (the web-shop transfers) is open once the click returns.
            foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !seen.Contains(f) && f.Visible && !f.Modal).ToList())
            {
                shown.Add("form " + f.Text);
                f.Close();
            }
            // The screen's report tasks end before the next one opens.
            for (var until = DateTime.Now.AddSeconds(5); Waiting() && DateTime.Now < until; )
                Application.DoEvents();
            return shown;
        }

        /// <summary>Whether the wait window of a running report task is up.</summary>
        static bool Waiting() => typeof(Welroria.Services.Message.Wait).GetField("form", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null) != null;

        static IEnumerable<Control> Controls(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
    }
}
