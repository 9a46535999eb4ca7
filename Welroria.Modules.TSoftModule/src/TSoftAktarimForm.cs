using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welroria.Business.Convert;
using Welroria.Business.Templates;
using Welroria.Business.Workflows;
using Welroria.Modules.TSoftModule.Model;
using Welroria.Services.IniService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using MetroFramework.Forms;
using Newtonsoft.Json;

namespace Welroria.Modules.TSoftModule
{
    /// <summary>
    /// The T-Soft transfer screen: reads the settings the Ayar form saves and runs the calls of
    /// TSoftAPIModule (orders, stock amounts, purchase prices, product list) on a worker thread,
    /// listing what failed in the grid.
    /// </summary>
    public partial class TSoftAktarimForm : MetroForm
    {
        private readonly TSoftAPIModule api = new TSoftAPIModule();

        private string KullaniciAdi = "";
        private string Sifre = "";
        private string URL = "";
        private int Limit = 0;
        private int Sayfa = 0;
        private string BaslangicTarih = "";
        private string OnayliSiparisDurum = "";
        private string SorumlulukMerkezi = "";
        private int FiyatOndalik = 2;
        private bool TedarikciUrunKodu = false;
        private bool AltUrunKoduAktif = false;

        public TSoftAktarimForm()
        {
            InitializeComponent();
            AyarOku();
        }

        /// <summary>
        /// Reads the settings under the same ini keys and with the same defaults as the Ayar form.
        /// As there, a failure while reading leaves the remaining fields as they were.
        /// </summary>
        private void AyarOku()
        {
            try
            {
                KullaniciAdi = Ini.Oku("TSOFT-KullaniciAdi");
                Sifre = Ini.Oku("TSOFT-Sifre");
                URL = Ini.Oku("TSOFT-URL");
                Limit = Translate.ToInt(Ini.Oku("TSOFT-Limit"));
                Sayfa = Translate.ToInt(Ini.Oku("TSOFT-Sayfa"));
                BaslangicTarih = Ini.Oku("TSOFT-BaslangicTarih") ?? "";
                OnayliSiparisDurum = Ini.Oku("TSOFT-OnayliSiparisDurum") ?? "";
                SorumlulukMerkezi = Ini.Oku("TSOFT-SorumlulukMerkezi") ?? "";
                if (!int.TryParse(Ini.Oku("TSOFT-FiyatOndalik"), out FiyatOndalik))
                    FiyatOndalik = 2;
                if (!bool.TryParse(Ini.Oku("TSOFT-TedarikciUrunKodu"), out TedarikciUrunKodu))
                    TedarikciUrunKodu = false;
                if (!bool.TryParse(Ini.Oku("TSOFT-AltUrunKullanilacak"), out AltUrunKoduAktif))
                    AltUrunKoduAktif = false;
                metroSayi.Text = URL;
            }
            catch { }
        }

        /// <summary>
        /// The payment-to-transfer-account list that the Ayar form keeps in TSOFT_odemevirman.json.
        /// </summary>
        private List<QTSoftOdemeEslestirme> OdemeEslestirmeOku()
        {
            List<QTSoftOdemeEslestirme> liste = null;
            if (System.IO.File.Exists("TSOFT_odemevirman.json"))
            {
                try { liste = JsonConvert.DeserializeObject<List<QTSoftOdemeEslestirme>>(System.IO.File.ReadAllText("TSOFT_odemevirman.json", System.Text.Encoding.UTF8)); } catch { }
            }
            return liste ?? new List<QTSoftOdemeEslestirme>();
        }

        /// <summary>
        /// Progress callback for TSoftAPIModule: a maxValue resets the bar range, a value moves it,
        /// a text is shown beside it. It is called from the worker thread.
        /// </summary>
        private void LoadingBar(int value, int maxValue = 0, string mesaj = "")
        {
            if (progressBar1.InvokeRequired)
            {
                progressBar1.Invoke(new TSoftAPIModule.SetLoadingBarDelegate(LoadingBar), new object[] { value, maxValue, mesaj });
                return;
            }
            if (maxValue > 0)
                progressBar1.Maximum = maxValue;
            if (value >= 0 && value <= progressBar1.Maximum)
                progressBar1.Value = value;
            if (mesaj != null && mesaj.Length > 0)
                metroSayi.Text = mesaj;
        }

        /// <summary>
        /// Runs one transfer on a worker thread with the form disabled, and shows its result rows.
        /// </summary>
        private void Calistir<T>(string isim, Func<List<T>> islem)
        {
            ControlChange.ChangeControlEnable(this, false);
            Task.Factory.StartNew(() =>
            {
                try
                {
                    var sonuc = islem() ?? new List<T>();
                    GridViewTemplate.Binding<T>(metroGrid, sonuc, this);
                    ControlChange.ChangeControlText(metroSayi, isim + " : " + sonuc.Count);
                }
                catch (Exception ex)
                {
                    Logger.WriteLog(ex, "TSOFT " + isim);
                    WelroriaMessage.Show(this, "Bir hata oluştu");
                }
                finally { ControlChange.ChangeControlEnable(this, true); }
            });
        }

        private void metroAyarlar_Click(object sender, EventArgs e)
        {
            new Ayar().ShowDialog(this);
            AyarOku();
        }

        private void metroSiparisleriAl_Click(object sender, EventArgs e)
        {
            var liste = OdemeEslestirmeOku();
            Calistir<QSiparisHataBilgi>("Hatalı siparişler", () => api.SiparisleriOku(URL, TedarikciUrunKodu, AltUrunKoduAktif, KullaniciAdi, Sifre, Limit, BaslangicTarih, OnayliSiparisDurum, Sayfa, liste, SorumlulukMerkezi, LoadingBar));
        }

        private void metroStokMiktariGuncelle_Click(object sender, EventArgs e)
        {
            Calistir<QUrunAktarimHata>("Hatalı ürünler", () => api.StokMiktariGuncelleBasla(URL, TedarikciUrunKodu, AltUrunKoduAktif, KullaniciAdi, Sifre, LoadingBar));
        }

        private void metroAlisFiyatGuncelle_Click(object sender, EventArgs e)
        {
            Calistir<QUrunAktarimHata>("Hatalı ürünler", () => api.AlisFiyatlariGuncelleBasla(URL, TedarikciUrunKodu, KullaniciAdi, Sifre, LoadingBar, AltUrunKoduAktif));
        }

        /// <summary>
        /// Lists the shop's products, asking for the fields the list shows. A failed page or call
        /// is shown as its error instead.
        /// </summary>
        private void metroUrunler_Click(object sender, EventArgs e)
        {
            var kolonlar = "ProductCode,SupplierProductCode,ProductName,Barcode,DefaultCategoryName,Brand,Stock,StockUnit,Vat,Currency,SellingPriceVatIncluded,BuyingPrice,IsActive";
            ControlChange.ChangeControlEnable(this, false);
            Task.Factory.StartNew(() =>
            {
                try
                {
                    var sonuc = api.Urunler(URL, TedarikciUrunKodu, AltUrunKoduAktif, KullaniciAdi, Sifre, FiyatOndalik, kolonlar, LoadingBar);
                    if (sonuc.HataMesaj != null)
                    {
                        GridViewTemplate.Binding<QUrunAktarimHata>(metroGrid, new List<QUrunAktarimHata> { new QUrunAktarimHata { Hata = sonuc.HataMesaj } }, this);
                    }
                    else if (sonuc.urunAktarim != null && sonuc.urunAktarim.Count > 0)
                    {
                        GridViewTemplate.Binding<QUrunAktarimHata>(metroGrid, sonuc.urunAktarim, this);
                    }
                    else
                    {
                        GridViewTemplate.Binding<QTSoftProductCard>(metroGrid, sonuc.Urunler ?? new List<QTSoftProductCard>(), this);
                        ControlChange.ChangeControlText(metroSayi, "Ürünler : " + (sonuc.Urunler == null ? 0 : sonuc.Urunler.Count));
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteLog(ex, "TSOFT Urunler");
                    WelroriaMessage.Show(this, "Bir hata oluştu");
                }
                finally { ControlChange.ChangeControlEnable(this, true); }
            });
        }

        private void metroCikis_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
