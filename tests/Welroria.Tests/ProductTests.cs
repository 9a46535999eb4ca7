using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Modules.ProductModule;
using Welroria.Persistance.Data;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// The product card (ProductEditMetroUI) and the product list (ProductSearch) of 072, as the
    /// IProductView export opens them: the card saves on F1, the list searches its preset text.
    /// </summary>
    public class ProductTests
    {
        [Fact]
        public void ANewProductSavedOnTheCardIsFoundByTheListSearch()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            const string code = "TK901";
            // The plug-ins are loaded after the login, as the program does (the list asks them for reports).
            TestDatabase.LoadPlugins();

            using (var card = Open(code))
            {
                Field<Control>(card, "metroAciklama").Text = "Test Kalemi";
                Field<Control>(card, "metroSatisFiyat").Text = "25";
                // A buy price typed with VAT only is saved without it.
                Field<Control>(card, "metroAlisKDV").Text = "18";
                Field<Control>(card, "metroAlisFiyatiDahil").Text = "118";
                var messages = Dialogs.Answer(() => Press(card, Keys.F1));
                Assert.Empty(messages);
            }

            var saved = Dao.Single<TBL_URUN>(x => x.StokKod == code);
            Assert.Equal("Test Kalemi", saved.UrunAdi);
            Assert.Equal(25, saved.Satis_Fiyat, 2);
            Assert.Equal(Welroria.Services.AppServices.ParametreService.FiyatlarKdvDahil ? 118 : 100, saved.Alis_Fiyat, 2);

            // The list (internal to 072) as the export makes it: all products, search text preset.
            var type = typeof(ProductModule).Assembly.GetType("Welroria.Modules.ProductModule.ProductSearch");
            using (var list = (Form)Activator.CreateInstance(type, -1, 0))
            {
                type.GetProperty("SearchText").SetValue(list, code);
                list.Show();
                Application.DoEvents();
                var products = type.GetProperty("Products", BindingFlags.NonPublic | BindingFlags.Instance);
                // With smart search on, the list searches on a worker task.
                var wait = DateTime.Now.AddSeconds(20);
                while (!((List<QProductView>)products.GetValue(list)).Any(x => x.StokKod == code) && DateTime.Now < wait)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                var found = (List<QProductView>)products.GetValue(list);
                Assert.Equal(code, found.Single().StokKod);
                list.Close();
            }
        }

        [Fact]
        public void TheCardRefusesAProductWithoutANameWithItsMessage()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            const string code = "TK902";

            using (var card = new ProductEditMetroUI { StokKod = code })
            {
                card.Show();
                Application.DoEvents();
                Field<Control>(card, "metroSatisFiyat").Text = "25";
                var messages = Dialogs.Answer(() => Press(card, Keys.F1));
                Assert.Equal(new[] { Welroria.Localization.Properties.Resources.ErrorMessage_UrunAdiKisa }, messages);
            }
            Assert.Equal(0, Dao.Count<TBL_URUN>(x => x.StokKod == code));
        }

        /// <summary>Shows the card for a code and waits while it loads on its worker task (behind the wait window).</summary>
        internal static ProductEditMetroUI Open(string code)
        {
            var card = new ProductEditMetroUI { StokKod = code };
            card.Show();
            var wait = typeof(Welroria.Services.Message.Wait).GetField("form", BindingFlags.NonPublic | BindingFlags.Static);
            for (var until = DateTime.Now.AddSeconds(20); wait.GetValue(null) != null && DateTime.Now < until; System.Threading.Thread.Sleep(50))
                Application.DoEvents();
            Application.DoEvents();
            return card;
        }

        /// <summary>Saves a new product on the card (F1) and returns the messages it showed.</summary>
        internal static List<string> SaveCard(string code, string name, string barcode = null, string stock = null, string kdv = null)
        {
            using (var card = Open(code))
            {
                Field<Control>(card, "metroAciklama").Text = name;
                Field<Control>(card, "metroSatisFiyat").Text = "10";
                // A new card holds the code it was opened with as its barcode until a code is typed.
                Field<Control>(card, "metroStokKodu").Text = code;
                if (barcode != null) Field<Control>(card, "metroBarkod").Text = barcode;
                if (stock != null) Field<Control>(card, "metroStok").Text = stock;
                if (kdv != null) Field<Control>(card, "metroAlisKDV").Text = kdv;
                return Dialogs.Answer(() => Press(card, Keys.F1));
            }
        }

        [Fact]
        public void TheCardGeneratesAFreeBarcodeAndRefusesItOnASecondProduct()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            string barcode;
            using (var card = Open("TK911"))
            {
                Field<Control>(card, "metroAciklama").Text = "Barkodlu Kalem";
                Field<Control>(card, "metroSatisFiyat").Text = "10";
                // F4 numbers on from the barcode box's text as a prefix; empty, it makes a free number.
                Field<Control>(card, "metroBarkod").Text = "";
                Field<Control>(card, "metroStokKodu").Text = "TK911";
                Press(card, Keys.F4);
                barcode = Field<Control>(card, "metroBarkod").Text;
                Assert.Empty(Dialogs.Answer(() => Press(card, Keys.F1)));
            }
            Assert.Equal(barcode, Dao.Single<TBL_URUN>(x => x.StokKod == "TK911").Barkod);
            // The next generated barcode steps past the one now taken; a prefix numbers on from its codes.
            Assert.Equal((long.Parse(barcode) + 1).ToString(), URUNLER.GetUniqueBarcodeGenerate());
            Assert.Equal("TK912", URUNLER.GetUniqueBarcodeGenerate("TK91"));

            // The card tells a refused save in a pop-up note.
            SaveCard("TK912", "Aynı Barkod", barcode);
            Assert.Contains(Welroria.Localization.Properties.Resources.ErrorMessage_BarkodBaskaUrundeTanimli, Notes());
            Assert.Equal(0, Dao.Count<TBL_URUN>(x => x.StokKod == "TK912"));
        }

        [Fact]
        public void ARefusedBarcodeListLeavesTheProductsBarcodesInPlace()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            Assert.Empty(SaveCard("TK991", "Ek Barkodlu"));
            var own = new QProductBarcodeUnit { Barkod = "TK991B1", Birim = "ADET" };
            Assert.True(URUNLER.BarcodeAdd("TK991", new List<QProductBarcodeUnit> { own }).Successful);

            // "150" is another product's stock code.
            Assert.False(URUNLER.BarcodeAdd("TK991", new List<QProductBarcodeUnit> { own, new QProductBarcodeUnit { Barkod = "150", Birim = "ADET" } }).Successful);
            // The next save through the program's shared workspace.
            Assert.True(Welroria.Services.AppServices.Workspace.CommitChanges());
            Assert.Equal(1, Dao.Count<TBL_URUN_BARKOD>(x => x.Barkod == "TK991B1"));
            Assert.False(URUNLER.BarcodeAdd("TK991", new List<QProductBarcodeUnit> { new QProductBarcodeUnit { Barkod = "150", Birim = "ADET" } }).Successful);
            Assert.True(Welroria.Services.AppServices.Workspace.CommitChanges());
            Assert.Equal(1, Dao.Count<TBL_URUN_BARKOD>(x => x.Barkod == "TK991B1"));
        }

        [Fact]
        public void ANewCodeOnASavedCardMovesTheProductWithItsStock()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            Assert.Empty(SaveCard("TK921", "Kod Değişecek", stock: "4"));
            int id = Dao.Single<TBL_URUN>(x => x.StokKod == "TK921").Id;
            using (var card = Open("TK921"))
            {
                Press(card, Keys.F6);
                Field<Control>(card, "metroStokKodu").Text = "TK922";
                Assert.Equal(new[] { Welroria.Localization.Properties.Resources.Message_StokKoduDegistirme }, Dialogs.Answer(() => Press(card, Keys.F1)));
            }
            Assert.Equal(0, Dao.Count<TBL_URUN>(x => x.StokKod == "TK921"));
            Assert.Equal(id, Dao.Single<TBL_URUN>(x => x.StokKod == "TK922").Id);
            Assert.Equal(4, StockTests.Stock("TK922"), 3);
        }

        /// <summary>A code merged into a product stays among its old codes: a new card with that code is not merged into it again.</summary>
        [Fact]
        public void ACodeMergedIntoAProductIsNotMergedIntoItASecondTime()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            Assert.Empty(SaveCard("TK931", "Birleşecek", barcode: "TK931A"));
            Assert.Empty(SaveCard("TK932", "Ana Ürün", barcode: "TK932A"));
            Assert.True(URUNLER.Consolidation(new QProductConsolidation { ProductCode = "TK931", NewProductCode = "TK932" }).Successful);
            Assert.Equal(0, Dao.Count<TBL_URUN>(x => x.StokKod == "TK931"));
            Assert.Empty(SaveCard("TK931", "Aynı Kodla Yeni", barcode: "TK931B"));
            Assert.False(URUNLER.Consolidation(new QProductConsolidation { ProductCode = "TK931", NewProductCode = "TK932" }).Successful);
            Assert.Equal(1, Dao.Count<TBL_URUN>(x => x.StokKod == "TK931"));
        }

        [Fact]
        public void AProductMergedWithItsVariationsHandsThemToTheOtherProduct()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            Assert.Empty(SaveCard("TK935", "Varyasyonlu"));
            Assert.Empty(SaveCard("TK936", "Alan Ürün"));
            var space = Welroria.Services.AppServices.Workspace;
            space.Add(new TBL_URUN_VARYASYON { Urun_Id = Dao.Single<TBL_URUN>(x => x.StokKod == "TK935").Id, Ad = "Büyük", Fiyat = 5 });
            Assert.True(space.CommitChanges());
            Assert.True(URUNLER.Consolidation(new QProductConsolidation { ProductCode = "TK935", NewProductCode = "TK936" }).Successful);
            int id = Dao.Single<TBL_URUN>(x => x.StokKod == "TK936").Id;
            Assert.Equal(1, Dao.Count<TBL_URUN_VARYASYON>(x => x.Urun_Id == id && x.Ad == "Büyük"));
        }

        [Fact]
        public void ASavedCardKeepsAUnitSizesWithTheirBarcodesAPhotoAndThePickedExemptionAndWithholding()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            var space = Welroria.Services.AppServices.Workspace;
            space.Add(new Welroria.Infrastructure.Data.Model.TBL_EFATURA_ISTISNA_KOD { Istisna_Kodu = "T301", Istisna_Adi = "İhracat", Aktif = true });
            space.Add(new Welroria.Infrastructure.Data.Model.TBL_URUN_TEVKIFAT_ORANLARI { Tevkifat_Kodu = "T601", Tevkifat_Adi = "Yapım", Tevkifat_Oran = "4/10" });
            Assert.True(space.CommitChanges());
            Assert.Empty(SaveCard("TK957", "Birimli"));
            // The photo has a folder of its own, and goes once the card took its copy: a picture in a
            // folder that a file dialog shows sets Mono's dialog making thumbnails, which can hang it.
            string photo = System.IO.Path.Combine(System.IO.Directory.CreateDirectory("Fotograf").FullName, "TK957.png");
            using (var image = new System.Drawing.Bitmap(4, 4)) image.Save(photo, System.Drawing.Imaging.ImageFormat.Png);
            using (var card = Open("TK957"))
            {
                var tabs = Field<TabControl>(card, "metroTabControl2");
                tabs.SelectedTab = Field<TabPage>(card, "metroBirimler");
                var unit = Field<ComboBox>(card, "metroBirimK");
                unit.SelectedIndex = unit.Items.Cast<object>().ToList().FindIndex(x => unit.GetItemText(x) != "ADET");
                string unitName = unit.Text;
                var amount = Field<Control>(card, "metroBirimMiktar");
                amount.Text = "12";
                // Enter on the last box of the row (the price type) adds the unit.
                Handler(card, "Birimler_KeyDown", Field<Control>(card, "metroFiyatTipi"), new KeyEventArgs(Keys.Enter));
                tabs.SelectedTab = Field<TabPage>(card, "metroBedenler");
                foreach (var size in new[] { "L", "XL" })
                {
                    Field<Control>(card, "metroBeden1").Text = size;
                    Handler(card, "metroBeden1_KeyDown", card, new KeyEventArgs(Keys.Enter));
                }
                // "Beden barkodu üret" gives each size its barcode.
                Press(card, Keys.F9);
                ProductListTests.Choose(() => Handler(card, "metroFotografSec_Click", card, EventArgs.Empty), null, photo);
                System.IO.File.Delete(photo);
                Assert.NotNull(Field<PictureBox>(card, "productPicture").Image);

                // Each picker list opens; its first row is picked.
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f is Welroria.Modules.EInvoiceModule.Istisnalar && f.Modal).ToList())
                            Handler(f, "Pick");
                    };
                    timer.Start();
                    Handler(card, "btnKDVMuafiyetListesi_Click", card, EventArgs.Empty);
                    Handler(card, "btnTevkifat_Click", card, EventArgs.Empty);
                }
                Assert.Equal("T601", Field<Control>(card, "metroTevkifat").Text);
                Assert.Equal("T301", Field<Control>(card, "metroKDVMuafiyetKodu").Text);
                Assert.Empty(Dialogs.Answer(() => Press(card, Keys.F1)));
                Assert.Equal(unitName, URUN_BIRIMLER.GetProductUnit(card.Id).Single().BirimAdi);
            }
            var saved = Dao.Single<TBL_URUN>(x => x.StokKod == "TK957");
            Assert.Equal("T301", saved.KDV_Muafiyet_Kodu);
            Assert.False(string.IsNullOrEmpty(saved.ResimYolu));
            var sizes = Dao.Query<TBL_URUN_BEDEN>(x => x.Urun_Id == saved.Id).ToList();
            Assert.Equal(new[] { "L", "XL" }, sizes.Select(x => x.Beden).OrderBy(x => x));
            Assert.All(sizes, size => Assert.Equal(1, Dao.Count<TBL_URUN_BARKOD>(x => x.Urun_Id == saved.Id && x.Beden_Id == size.Id)));
        }

        /// <summary>The photo of a product shows on its card with its own colours and transparency.</summary>
        [Fact]
        public void AProductPhotoKeepsItsColoursAndTransparencyOnTheCard()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            Assert.Empty(SaveCard("TK959", "Fotoğraflı"));
            var colour = System.Drawing.Color.FromArgb(128, 10, 200, 30);
            using (var image = new System.Drawing.Bitmap(4, 4))
            {
                image.SetPixel(0, 0, colour);
                image.Save(Welroria.Infrastructure.LocalSettings.ProductPicturePath + "TK959.png", System.Drawing.Imaging.ImageFormat.Png);
            }
            using (var c = new MySql.Data.MySqlClient.MySqlConnection(TestDatabase.Server + ";database=" + TestDatabase.Name))
            {
                c.Open();
                new MySql.Data.MySqlClient.MySqlCommand("UPDATE URUNLER SET ResimYolu = 'TK959.png' WHERE StokKod = 'TK959'", c).ExecuteNonQuery();
            }
            using (var card = Open("TK959"))
                Assert.Equal(colour.ToArgb(), ((System.Drawing.Bitmap)Field<PictureBox>(card, "productPicture").Image).GetPixel(0, 0).ToArgb());
        }

        /// <summary>F8 (barcode print) on the sizes tab of a card without sizes prints nothing and keeps the card open.</summary>
        [Fact]
        public void F8OnTheSizesTabOfACardWithoutSizesDoesNotFail()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            Assert.Empty(SaveCard("TK958", "Bedensiz"));
            using (var card = Open("TK958"))
            {
                Field<TabControl>(card, "metroTabControl2").SelectedTab = Field<TabPage>(card, "metroBedenler");
                Assert.Empty(Dialogs.Answer(() => Press(card, Keys.F8)));
                Assert.False(card.IsDisposed);
            }
        }

        [Fact]
        public void APromotionCardWithAProductIsSavedActiveForEveryPriceList()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            using (var form = new UrunPromosyon(new QUrunPromosyonEkran()))
            {
                form.Show();
                Application.DoEvents();
                Field<Control>(form, "txtPromosyonAdi").Text = "İKİSİ BİR";
                Field<Control>(form, "txtIzinliSaatBaslangic").Text = "00:00";
                Field<Control>(form, "txtIzinliSaatBitis").Text = "23:59";
                var days = Field<CheckedListBox>(form, "chkGunler");
                for (int i = 0; i < days.Items.Count; i++) days.SetItemChecked(i, true);
                Handler(form, "btnKaydet_Click", form, EventArgs.Empty);

                // The saved card is taken from the list, a product picked for it and saved again.
                var cards = Field<DataGridView>(form, "metroPromosyonListe");
                var row = cards.Rows.Cast<DataGridViewRow>().Single(r => ((QPromosyonDetay)r.DataBoundItem).PromosyonAdi == "İKİSİ BİR");
                cards.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Handler(form, "metroPromosyonListe_CellClick", cards, new DataGridViewCellEventArgs(0, row.Index));
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f != form).ToList())
                        {
                            if (f.Tag == null)
                                Field<Control>(f, "metroTextBox").Text = (string)(f.Tag = "170");
                            else if ((Field<DataGridView>(f, "metroProductList").CurrentRow?.DataBoundItem as QProductView)?.StokKod == "170")
                                f.DialogResult = DialogResult.OK;
                        }
                    };
                    timer.Start();
                    Handler(form, "btnUrunSec_Click", form, EventArgs.Empty);
                }
                Field<Control>(form, "txtMiktar").Text = "2";
                Field<Control>(form, "txtFiyat").Text = "1";
                Handler(form, "metroButton2_Click", form, EventArgs.Empty);
                // A card with no product was stored inactive; with its product it is switched on.
                Field<CheckBox>(form, "metroAktif").Checked = true;
                Handler(form, "btnKaydet_Click", form, EventArgs.Empty);
            }
            // Read as a sale reads the promotions it applies: active, for every price list, with its product.
            var card = Welroria.Business.Data.Dapper.Model.DPROMOSYON.PromosyonlariGetir(new Welroria.Business.Data.Dapper.Model.PROMOSYON.QPromosyonlariGetir { KosulGetir = true }).Promosyonlar.Single(x => x.PromosyonAdi == "İKİSİ BİR");
            Assert.Null(card.Fiyat_Tipi_Kodu);
            var condition = card.Urunler.Single();
            Assert.Equal("170", condition.StokKodu);
            Assert.Equal(2, condition.Miktar, 3);
            Assert.Equal(1, condition.Fiyat.Value, 3);
        }

        [Fact]
        public void ANewPromotionCardKeepsItsProductFromItsFirstSave()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            int product = Dao.Single<TBL_URUN>(x => x.StokKod == "170").Id;
            // As the integration's promotion sync (122 SYNC) saves a new card with its product conditions.
            var saved = PROMOSYONLAR.PromosyonKartiEkle(new Welroria.Business.Data.Model.Promosyonlar.QPromosyonKartEkle
            {
                PromosyonDetay = new QPromosyonDetay { PromosyonAdi = "TEK KAYIT", Urunler = new List<QPromosyonUrun> { new QPromosyonUrun { Urun_Id = product, Miktar = 2 } } }
            });
            Assert.Null(saved.HataMesaj);
            Assert.Equal(1, Dao.Count<TBL_URUN_PROMOSYON_KOSUL>(x => x.Promosyon_Id == saved.Promosyon_Id && x.Urun_Id == product));
        }

        static void Handler(object form, string name, params object[] args)
        {
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
            Application.DoEvents();
        }

        internal static void Press(ProductEditMetroUI card, Keys key)
        {
            typeof(ProductEditMetroUI).GetMethod("FormKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(card, new object[] { card, new KeyEventArgs(key) });
            Application.DoEvents();
        }

        [Fact]
        public void F7CopiesTheCardToANewCode()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            Assert.Empty(SaveCard("TK961", "Kopyalanacak"));
            using (var card = Open("TK961"))
            {
                Press(card, Keys.F7);
                Field<Control>(card, "metroStokKodu").Text = "TK962";
                Assert.Empty(Dialogs.Answer(() => Press(card, Keys.F1)));
            }
            Assert.Equal("Kopyalanacak", Dao.Single<TBL_URUN>(x => x.StokKod == "TK962").UrunAdi);
            Assert.Equal(1, Dao.Count<TBL_URUN>(x => x.StokKod == "TK961"));
        }

        [Fact]
        public void F7CopiesTheCardsLoadedUnitsToTheNewProduct()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            Assert.Empty(SaveCard("TK963", "Birimi Kopyalanacak"));
            int first = Dao.Single<TBL_URUN>(x => x.StokKod == "TK963").Id;
            Assert.True(URUN_BIRIMLER.SaveUnit(new QProductUnitSaveQuery { ProductId = first, Units = new List<QProductUnit> { new QProductUnit { BirimAdi = "KG", Miktar = 12 } } }).Successful);
            using (var card = Open("TK963"))
            {
                // A tab past the second loads the card's units and the other tables.
                Field<TabControl>(card, "metroTabControl2").SelectedTab = Field<TabPage>(card, "metroBirimler");
                Press(card, Keys.F7);
                Field<Control>(card, "metroStokKodu").Text = "TK964";
                Assert.Empty(Dialogs.Answer(() => Press(card, Keys.F1)));
            }
            int copy = Dao.Single<TBL_URUN>(x => x.StokKod == "TK964").Id;
            Assert.Equal("KG", URUN_BIRIMLER.GetProductUnit(copy).Single().BirimAdi);
            Assert.Equal("KG", URUN_BIRIMLER.GetProductUnit(first).Single().BirimAdi);
        }

        /// <summary>The texts of the pop-up notes (WelroriaMessage.PopUpMessage) open now.</summary>
        internal static List<string> Notes()
        {
            return Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "PopUpForm").Select(f => f.Controls[0].Text).ToList();
        }

        internal static T Field<T>(object form, string name)
        {
            for (var t = form.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }
    }

    /// <summary>
    /// Answers the modal message boxes a screen shows while an action runs (OK), and returns
    /// their texts, so a test sees the message the user would see without blocking.
    /// </summary>
    internal static class Dialogs
    {
        public static List<string> Answer(Action action)
        {
            var texts = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !seen.Contains(f) && f.Modal).ToList())
                    {
                        seen.Add(f);
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        try
                        {
                            // Ends the dialog's modal loop, as the OK button does.
                            f.DialogResult = DialogResult.OK;
                        }
                        catch (Exception)
                        {
                            // An error of the toolkit while it closes the box is not the screen's.
                        }
                    }
                };
                timer.Start();
                action();
                timer.Stop();
            }
            return texts;
        }

        /// <summary>
        /// Types the file's name into Mono's file dialog and clicks Open. The dialog's thumbnail
        /// thread invokes the screen while it holds its lock, and Open stops that thread under the
        /// same lock: the click waits for a tick at which the lock is free and holds it meanwhile.
        /// The dialog opens in its last folder (kept per user by every run) and takes no name while
        /// that folder is gone: then the file's folder is opened first, and the file at a later tick.
        /// </summary>
        public static bool Open(FileDialog dialog, string file)
        {
            var view = typeof(FileDialog).GetField("mwfFileView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            var creator = view.GetType().GetField("thumbCreator", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
            var gate = creator?.GetType().GetField("lockobject", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(creator);
            if (gate != null && !System.Threading.Monitor.TryEnter(gate)) return false;
            bool there = System.IO.Directory.Exists((string)view.GetType().GetProperty("CurrentRealFolder").GetValue(view));
            try
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = there ? file : System.IO.Path.GetDirectoryName(file);
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                if (gate != null) System.Threading.Monitor.Exit(gate);
            }
            return there;
        }
    }
}
