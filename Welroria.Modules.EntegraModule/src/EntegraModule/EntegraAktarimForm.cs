/*
 * Imports orders from a remote order API into local documents, and pushes local stock quantities
 * back to it, from a form whose settings are kept in the Ini store. Each job runs on a worker task
 * started by a button. Basla logs in through Login, pages through orders between the two chosen
 * dates, creates any missing customer and product, and saves one document per order.
 * StokMiktariGuncelleBasla sends stock in batches of 200. Both call VeriGetir for HTTP, report
 * progress through the Invoke-based helpers, and disable the form for the run, enabling it again
 * in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welroria.Business.Convert;
using Welroria.Business.Templates;
using Welroria.Business.Workflows;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Modules.EntegraModule.Model;
using Welroria.Modules.TSoftModule.Model;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.IniService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using MetroFramework.Forms;
using Newtonsoft.Json;
using RestSharp;
using Welroria.Domain.Model;
using Welroria.Business.Data;
using Welroria.Localization.Properties;
using Welroria.Business.Data.Dapper;
using Welroria.Persistance.Data;

namespace Welroria.Modules.EntegraModule
{
    public partial class EntegraAktarimForm : MetroForm
    {
        /// <summary>
        /// Delegate shapes used with Control.Invoke, so a worker thread can set the progress bar's
        /// value and maximum on the UI thread.
        /// </summary>
        private delegate void MakeProgress(int durum);
        private delegate void SetProgress(int max);

        /// <summary>
        /// Sayfa is the next order page to fetch: Basla starts it from the page box (0 becomes 1),
        /// advances it after each request and sets it back to 0 when the run ends.
        /// </summary>
        private int Sayfa;
        /// <summary>
        /// Credentials and base address are filled by AyarOku; every request path is appended
        /// directly to URL, so the stored address needs its trailing slash.
        /// </summary>
        private string KullaniciAdi = "";
        private string Sifre = "";
        private string URL = "";
        /// <summary>
        /// Defaults to 10 and is set back to 10 whenever the stored limit converts to 0.
        /// </summary>
        private int MaxSayfa = 10;
        /// <summary>
        /// Both dates start at the moment the form is built; metroTarihSec_Click replaces them and
        /// TarihYenile copies them to the labels the order request reads.
        /// </summary>
        private DateTime BaslangicTarih = DateTime.Now;
        private DateTime BitisTarih = DateTime.Now;
        /// <summary>
        /// Holds the orders that failed or were skipped in the last run; it is rebuilt at the start
        /// of each Basla and shown in metroProductList when the run ends.
        /// </summary>
        private List<QSiparisHataBilgi> hataliSiparisler = new List<QSiparisHataBilgi>();

        public EntegraAktarimForm()
        {
            // InitializeComponent must come first, because AyarOku and TarihYenile write into the
            // controls it creates.
            InitializeComponent();
            AyarOku();
            TarihYenile();
        }

        private void metroAyarKaydet_Click(object sender, EventArgs e)
        {
            // Each box is stored as entered; AyarOku then reads the values back so fields and
            // boxes show the normalized settings, for example a limit that converts to 0 comes
            // back as 10.
            Ini.Yaz("Entegra-KullaniciAdi", metroKullaniciAdi.Text);
            Ini.Yaz("Entegra-Sifre", metroSifre.Text);
            Ini.Yaz("Entegra-URL", metroURL.Text);
            Ini.Yaz("Entegra-Limit", metroLimit.Text);
            Ini.Yaz("Entegra-Sayfa", metroSayfa.Text);
            AyarOku();
        }

        private void AyarOku()
        {
            try
            {
                // Any exception while reading or converting is swallowed by the empty catch,
                // leaving the fields with the values they already had.
                KullaniciAdi = Ini.Oku("Entegra-KullaniciAdi");
                Sifre = Ini.Oku("Entegra-Sifre");
                URL = Ini.Oku("Entegra-URL");
                MaxSayfa = Welroria.Business.Convert.Translate.ToInt(Ini.Oku("Entegra-Limit"));
                Sayfa = Welroria.Business.Convert.Translate.ToInt(Ini.Oku("Entegra-Sayfa"));
                if (MaxSayfa == 0)
                    MaxSayfa = 10;
                // An empty stored address falls back to the built-in default base address.
                if (URL == "")
                    URL = "https://api.entegrabilisim.com/";

                metroKullaniciAdi.Text = KullaniciAdi;
                metroSifre.Text = Sifre;
                metroURL.Text = URL;
                metroLimit.Text = MaxSayfa.ToString();
                metroSayfa.Text = Sayfa.ToString();
            }
            catch { }

        }

        /// <summary>
        /// Called from worker tasks, so it forwards through Invoke when off the UI thread; call it
        /// before LoadProgress, because ProgressBar throws ArgumentOutOfRangeException for a Value
        /// above Maximum.
        /// </summary>
        private void SetProgressMaximum(int max)
        {
            if (progressBar1.InvokeRequired)
            {
                progressBar1.Invoke(new SetProgress(SetMax), new object[] { max });
            }
            else
            {
                SetMax(max);
            }
        }
        private void SetMax(int max)
        {
            progressBar1.Maximum = max;
        }

        /// <summary>
        /// Same marshalling as SetProgressMaximum, for the bar's current value.
        /// </summary>
        private void LoadProgress(int durum)
        {
            if (progressBar1.InvokeRequired)
            {
                progressBar1.Invoke(new MakeProgress(LoadingBar), new object[] { durum });
            }
            else
            {
                LoadingBar(durum);
            }
        }
        private void LoadingBar(int durumu)
        {
            progressBar1.Value = durumu;
        }
        private void metroVerileriGetir_Click(object sender, EventArgs e)
        {
            // Basla runs on a thread-pool task so the form keeps responding; its UI updates go
            // through ControlChange and the Invoke-based progress helpers.
            Task.Factory.StartNew(Basla);
        }

        /// <summary>
        /// Sends one HTTP request with RestSharp and deserializes the answer into T. "POST" and
        /// "PUT" map to those methods and any other string to GET; the Authorization header is
        /// added only for a non-empty auth, and a body only for non-empty Json.
        /// </summary>
        public static T VeriGetir<T>(string URL, string Json, string method = "POST", string auth = "")
        {
            IRestResponse response = null;
            try
            {
                RestClient restClient = new RestClient(URL);
                // The timeout is in milliseconds, so 600000 allows ten minutes per request.
                restClient.Timeout = 600000;
                var request = new RestRequest(method == "POST" ? Method.POST : method == "PUT" ? Method.PUT : Method.GET);
                if (auth != "")
                {
                    request.AddHeader("Authorization", auth);
                }
                request.AddHeader("Content-Type", "application/json");
                if (Json != "")
                {
                    request.AddParameter("application/json", Json, ParameterType.RequestBody);
                }
                response = restClient.Execute(request);
                // JObject.Parse needs the body to be a JSON object; an array, plain text or an
                // empty body throws and lands in the catch.
                var responseJson = Newtonsoft.Json.Linq.JObject.Parse(response.Content);
                string sonuc = "";
                // When the answer wraps its payload in BaglantiBilgileriResult, only that subtree
                // is re-serialized and deserialized; otherwise the whole body is.
                var token = responseJson["BaglantiBilgileriResult"];
                if (token == null)
                {
                    sonuc = response.Content;
                }
                else
                {
                    sonuc = Newtonsoft.Json.JsonConvert.SerializeObject(token);
                }
                return JsonConvert.DeserializeObject<T>(sonuc);
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "VeriGetir" + URL);
                // Rethrows with the raw response body when a response arrived, so callers such as
                // StokMiktariGuncelleBasla show the server's text as the message; without a
                // response the original message is kept.
                throw new Exception(response != null ? response.Content : ex.Message);
            }
        }

        public static T VeriGetir2<T>(string URL, string Json, string method = "POST", string auth = "")
        {
            try
            {
                string urlAdresi = URL;
                if (!urlAdresi.StartsWith("http://") && !urlAdresi.StartsWith("https://"))
                    urlAdresi = "http://" + urlAdresi;
                var request = (HttpWebRequest)WebRequest.Create(urlAdresi);
                request.ContentType = "application/json";
                if (method != "GET")
                {
                    request.Method = method;
                }
                if (auth != "")
                {
                    request.Headers["authorization"] = auth;
                }
                if (method != "GET")
                {
                    // For non-GET methods a null Json is sent as an empty body.
                    if (Json == null)
                    {
                        Json = "";
                    }
                    using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                    {
                        string data = Json;
                        streamWriter.Write(data);

                        streamWriter.Flush();
                        streamWriter.Close();
                    }
                }

                var response = (HttpWebResponse)request.GetResponse();

                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    Json = reader.ReadToEnd();
                    var responseJson = Newtonsoft.Json.Linq.JObject.Parse(Json);
                    string sonuc = "";
                    var token = responseJson["BaglantiBilgileriResult"];
                    // Without the wrapper key, the raw text loses its leading and trailing double
                    // quotes and every backslash before it is deserialized.
                    if (token == null)
                    {
                        sonuc = Json;
                        sonuc = sonuc.TrimStart('"');
                        sonuc = sonuc.TrimEnd('"');
                        sonuc = sonuc.Replace("\\", "");
                    }
                    else
                    {
                        sonuc = Newtonsoft.Json.JsonConvert.SerializeObject(token);
                    }
                    return JsonConvert.DeserializeObject<T>(sonuc);
                }

            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "VeriGetir" + URL);
                throw ex;
            }
        }

        /// <summary>
        /// Returns true when every character is a Unicode numeric character; an empty string also
        /// gives true because the loop never runs. Basla passes it a single character.
        /// </summary>
        bool SayiMi(string text)
        {
            string deger = text;
            for (int i = 0; i < deger.Length; i++)
            {
                if (!Char.IsNumber(deger[i]))
                    return false;
            }
            return true;
        }
        void Basla()
        {
            // The whole form stays disabled until the finally block at the end of the run turns it
            // back on, so the buttons cannot start a second run meanwhile.
            ControlChange.ChangeControlEnable(this, false);
            // ServicePointManager settings are process-wide, so this also applies to every later
            // connection the program opens through that stack.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            try

            {
                // Login runs once, before the page loop; its access value goes into every order
                // request as "JWT " + access.
                var loginResult = Login();
                // Paging limits come from the boxes rather than the saved settings, so unsaved
                // edits apply to this run.
                MaxSayfa = Welroria.Business.Convert.Translate.ToInt(metroLimit.Text);
                Sayfa = Welroria.Business.Convert.Translate.ToInt(metroSayfa.Text);
                if (Sayfa == 0)
                {
                    Sayfa = 1;
                }
                hataliSiparisler = new List<QSiparisHataBilgi>();
                // Orders whose status is in this list are not imported; each one is recorded in
                // hataliSiparisler together with its status.
                var yoksayDurumlar = new List<string> { "9", "11", "5" };
                // Non-empty Aciklama10 values of the active branch's documents mark orders already
                // imported; the loop's filter checks both the order id and the order number
                // against them.
                var EvrakNumaralari = Welroria.Persistance.Data.Dao.Select<Welroria.Infrastructure.Data.Model.Hareket.TBL_EVRAK, string>(x => x.Aciklama10, x => x.Sube_Id == AppServices.AktifSube.Id && x.Aciklama10 != null && x.Aciklama10.Length > 0).ToList();
                List<int> EvrakNumaralariTamSayi = new List<int>();
                // Each value becomes an integer id. A value starting with a digit is converted
                // whole; one starting with any other character loses its first six characters
                // first, so "ABCDEF48213" is converted from "48213". Results of 0 are left out.
                for (int i = 0; i < EvrakNumaralari.Count; i++)
                {
                    var numara = EvrakNumaralari[i];
                    var intNumara = 0;
                    intNumara = Welroria.Business.Convert.Translate.ToInt(EvrakNumaralari[i]);
                    if (!SayiMi(numara[0].ToString()))
                    {
                        intNumara = Welroria.Business.Convert.Translate.ToInt(EvrakNumaralari[i].Substring(Math.Min(6, numara.Length)));
                    }
                    if (intNumara != 0)
                        EvrakNumaralariTamSayi.Add(intNumara);
                }
                // All cost centres are loaded once; each order is matched to one by comparing its
                // supplier with SorumlulukMerkeziAdi.
                var Santraller = Welroria.Persistance.Data.Dao.Query<Welroria.Infrastructure.Data.Model.TBL_SORUMLULUK_MERKEZI>(x => x.Id > 0).ToList();

                var defaultUnitName = Dao.Select<TBL_URUN_BIRIM, string>(s => s.BirimAdi, s => s.Id > 0).FirstOrDefault();

                // The main currency, used for every document line, payment and new product in this
                // run.
                var ef = Welroria.Business.Data.PARA_BIRIMI.GetMainCurrency;

                // The loop exits through the breaks below: when a page brings no new orders and the
                // incremented page counter is past MaxSayfa, or when an answer has no order list.
                while (true)
                {
                    // One page per request: page 3, for example, gives a path ending in
                    // order/page%3D3/, followed by the two dates taken as yyyy-MM-dd text from the
                    // date labels.
                    var json = VeriGetir<REntegraSiparis>(URL + "order/" + "page%3D" + Sayfa + "/?start_date=" + metroBaslangicTarih.Text + "&end_date=" + metroBitisTarih.Text + "", "", "GET", "JWT " + loginResult.access);

                    // The box shows the page just fetched, then the counter moves on; because the
                    // increment comes before the break test, that test compares the next page
                    // number with MaxSayfa.
                    ControlChange.ChangeControlText(metroSayfa, Sayfa.ToString());
                    Sayfa++;
                    if (json.orders != null)
                    {
                        // An order counts as already imported when its id is among the parsed
                        // integers or its number, as text, is among the raw Aciklama10 values.
                        var orders = json.orders.Where(a => !EvrakNumaralariTamSayi.Contains(a.id) && !EvrakNumaralari.Contains(a.no.ToString())).ToList();
                        if (orders.Count > 0)
                        {
                            // The bar's maximum is the count of new orders on this page, and i
                            // runs from 1 up to that count.
                            SetProgressMaximum(orders.Count);
                            int i = 0;
                            foreach (var item in orders)
                            {

                                i++;
                                LoadProgress(i);
                                ControlChange.ChangeControlText(metroSayi, i + "/" + orders.Count);
                                // hata holds why this order was not imported; each step runs only
                                // while it is empty, and a non-empty value at the end puts the
                                // order into hataliSiparisler.
                                string hata = "";
                                try
                                {
                                    if (yoksayDurumlar.Contains(item.status))
                                    {
                                        hata = "Sipariş durumu aktarıma uygun değil. status : " + item.status;
                                    }
                                    else
                                    {
                                        //cari var mı kontrol et, yoksa ekle
                                        var VergiNumarasi = item.tax_number != null && item.tax_number.Length > 0 ? item.tax_number : item.tc_id;


                                        // The title is the invoice name, or first and last name
                                        // when that is empty; invoice_fullname must not be null
                                        // here.
                                        string Unvan = Translate.NullToString(item.invoice_fullname.Length > 0 ? item.invoice_fullname : (item.firstname + " " + item.lastname));
                                        if (VergiNumarasi == null)
                                            VergiNumarasi = "";
                                        // A missing tax number, or one shorter than ten
                                        // characters, is replaced with the fixed eleven-digit
                                        // value, so such customers share it and are told apart by
                                        // email and title.
                                        if (VergiNumarasi == null || VergiNumarasi == "" || (VergiNumarasi != null && VergiNumarasi.Length < 10))
                                        {
                                            VergiNumarasi = "11111111111";
                                        }
                                        // Joins customer code and id, for example "C" and 42 give
                                        // "C-42".
                                        string cariKod = item.customer_code + "-" + item.customer_id;


                                        // An existing customer must match on email, tax number and
                                        // title together; a change in any one of the three creates
                                        // a new customer.
                                        var _cari = Welroria.Persistance.Data.Dao.Query<TBL_CARI>(a => a.Email == item.email && a.VergiNumarasi == VergiNumarasi && a.Unvan == Unvan).FirstOrDefault();
                                        if (_cari == null)
                                        {
                                            VIEW_CARI cari = new VIEW_CARI();
                                            cari.CariKod = cariKod;
                                            cari.Unvan = Unvan;
                                            cari.Adres = item.invoice_address;
                                            // The address is cut to its first 100 characters.
                                            if (cari.Adres.Length > 99)
                                                cari.Adres = cari.Adres.Substring(0, 100);
                                            cari.Il = item.invoice_city;
                                            cari.Ilce = item.invoice_district;
                                            cari.VNo = VergiNumarasi;
                                            cari.VergiDairesi = item.tax_office;
                                            cari.Telefon = item.invoice_gsm;
                                            cari.Mail = item.email;
                                            cari.Durum = true;
                                            // An empty city or district falls back to the active
                                            // branch's.
                                            if (cari.Il == null || cari.Il.Length == 0)
                                                cari.Il = AppServices.AktifSube.Il;
                                            if (cari.Ilce == null || cari.Ilce.Length == 0)
                                                cari.Ilce = AppServices.AktifSube.Ilce;
                                            var ret = CARILER.AddOrUpdate(cari);
                                            if (ret.Successful)
                                            {
                                                // The new customer is read back with the same three
                                                // keys so the document gets the stored row; a failed
                                                // save sets hata instead.
                                                _cari = Welroria.Persistance.Data.Dao.Query<TBL_CARI>(a => a.Email == cari.Mail && a.VergiNumarasi == cari.VNo && a.Unvan == Unvan).FirstOrDefault();
                                            }
                                            else
                                            {
                                                hata = ret.ErrorMessage + " cari kayıt edilirken hata";
                                            }
                                        }
                                        if (hata == "")
                                        {
                                            var products = new List<QProduct>();
                                            foreach (var p in item.order_product)
                                            {
                                                // Each line's discount is forced to 0, so the
                                                // discount fields on QProduct and the discount
                                                // factor in MainTotal have no effect for these
                                                // orders.
                                                p.discount_rate = 0;
                                                // A model or name containing the marker word is
                                                // blanked, so lookups and naming fall back to the
                                                // store's own stock code and name.
                                                if (p.model != null && p.model.ToLower().Contains("tanımsız"))
                                                {
                                                    p.model = "";
                                                }
                                                if (p.name != null && p.name.ToLower().Contains("tanımsız"))
                                                {
                                                    p.name = "";
                                                }
                                                // There are three lookup keys: stokKod is the model
                                                // or else the store stock code, source is the store
                                                // stock code, and barkod is the barcode when it
                                                // still has text after removing newlines and spaces,
                                                // else source.
                                                var stokKod = p.model != null && p.model.Length > 0 ? p.model : p.store_stock_code;

                                                var source = p.store_stock_code.Length > 0 ? p.store_stock_code : "";
                                                var barkod = ((p.barcode != null ? p.barcode.Replace("\n", "").Trim() : "").Length > 0) ? p.barcode : source;
                                                // tax_id is taken as the rate itself, for example
                                                // "18" gives 18.
                                                int taxrate = Welroria.Business.Convert.Translate.ToInt(p.tax_id);
                                                var productResult = Welroria.Business.Data.Dapper.URUNLER.Getir(barkod, "", new List<string> { Resources.Sepet_Urun_BirimAdi, Resources.Sepet_Urun_StokKod });
                                                // Lookups try barkod, then stokKod if it differs,
                                                // then source if it differs from both; each later
                                                // try runs only while the one before found nothing
                                                // and returned no error.
                                                if (productResult.ErrorMessage == null && productResult.Products.Count == 0 && stokKod != barkod)
                                                {
                                                    productResult = Welroria.Business.Data.Dapper.URUNLER.Getir(stokKod, "", new List<string> { Resources.Sepet_Urun_BirimAdi, Resources.Sepet_Urun_StokKod });
                                                }
                                                if (productResult.ErrorMessage == null && productResult.Products.Count == 0 && source != barkod && source != stokKod)
                                                {
                                                    productResult = Welroria.Business.Data.Dapper.URUNLER.Getir(source, "", new List<string> { Resources.Sepet_Urun_BirimAdi, Resources.Sepet_Urun_StokKod });
                                                }
                                                // When no key finds a product, a new active one is
                                                // built from the line, saved, and read back by its
                                                // barcode.
                                                if (productResult.ErrorMessage == null && productResult.Products.Count == 0)
                                                {
                                                    var result = new QProductView();
                                                    result.Aktif = true;
                                                    result.StokKod = source;
                                                    result.Barkod = p.barcode == "" ? p.store_stock_code : p.barcode;
                                                    result.UrunAdi = string.IsNullOrEmpty(p.name) ? p.store_stock_name : p.name;
                                                    // The product name is cut to 80 characters.
                                                    if (result.UrunAdi.Length > 79)
                                                        result.UrunAdi = result.UrunAdi.Substring(0, 80);
                                                    // The selling price includes tax; dividing by 100d
                                                    // keeps the fraction, so price 100 with rate 18
                                                    // gives 118, where integer division would give 100.
                                                    result.Satis_Fiyat = p.price * (1 + taxrate / 100d);
                                                    result.Satis_KDV = taxrate;
                                                    result.Alis_KDV = taxrate;
                                                    result.Para_Birimi_Adi = ef.Para_Birimi_Ad;
                                                    var urunKaydet = Welroria.Business.Data.URUNLER.AddOrUpdate(result);
                                                    if (!urunKaydet.Successful)
                                                    {
                                                        hata = barkod + " ürün bulunamadı. " + urunKaydet.ErrorMessage + " ürün kayıt edilirken hata";
                                                    }
                                                    else
                                                    {
                                                        productResult = Welroria.Business.Data.Dapper.URUNLER.Getir(result.Barkod, "", null);
                                                    }
                                                }
                                                // A line whose product still cannot be found adds
                                                // nothing to products.
                                                var _urunKart = productResult.Products.FirstOrDefault();
                                                if (productResult != null && _urunKart != null)
                                                {
                                                    var fiyat = p.price * (1 + taxrate / 100d);
                                                    double Amount = p.quantity;
                                                    double DocumentAmount = p.quantity;
                                                    var DocumentUnit = _urunKart.BirimAdi;
                                                    double katsayi = 0;
                                                    // Unit conversion applies only when the product was
                                                    // found by barcode and unit info is present. Payda
                                                    // of the unit record scales the line: quantity 2
                                                    // with Payda 12 gives Amount 24, the tax-included
                                                    // price 118 becomes about 9.83 and the price 100
                                                    // about 8.33, while DocumentAmount stays 2 in the
                                                    // found unit. With no record, katsayi is 0 and the
                                                    // line is left unchanged.
                                                    if (productResult.ProductDetectingCodeType == EProductDetectingCodeType.BarCode && productResult.UnitInfo != null)
                                                    {
                                                        katsayi = Welroria.Persistance.Data.Dao.Select<TBL_URUN_BIRIM_KAYITLARI, double>(x => x.Payda, x => x.Urun_Id == _urunKart.Id && x.Birim1_Id == productResult.UnitInfo.UnitId).FirstOrDefault();
                                                        if (katsayi > 0)
                                                        {
                                                            Amount = Amount * katsayi;
                                                            fiyat = fiyat / katsayi;
                                                            p.price = p.price / katsayi;
                                                            DocumentUnit = productResult.UnitInfo.UnitName;
                                                        }
                                                    }
                                                    products.Add(new QProduct()
                                                    {
                                                        DocumentUnit = DocumentUnit,
                                                        StokKod = _urunKart.StokKod,
                                                        Barkod = p.barcode,
                                                        DiscountText = p.discount_rate.ToString(),
                                                        DiscountTotal = fiyat * (p.discount_rate / 100),
                                                        Amount = Amount,
                                                        DocumentAmount = DocumentAmount,
                                                        Currency = ef,
                                                        CurrencyRate = ef.Para_Birimi_Kur,
                                                        DiscountRate = p.discount_rate,
                                                        Fiyat = p.price,
                                                        FiyatVergili = fiyat,
                                                        TaxRate = taxrate
                                                    });
                                                }
                                            }
                                            // The document is saved only when the customer and
                                            // product steps set no error; a failed save sets hata
                                            // with the returned message.
                                            if (hata == "")
                                            {
                                                var document = new QDocument();
                                                document.Customer = _cari;
                                                // Convert.ToDateTime parses item.datetime with the
                                                // current culture; a value it cannot parse throws,
                                                // and the order is listed with the exception's
                                                // message.
                                                document.Date = Convert.ToDateTime(item.datetime);
                                                document.Currency = ef;
                                                document.Document_Type = 0;
                                                document.IskontoKDVDahil = true;
                                                // Each line adds tax-included price times quantity
                                                // times the undiscounted share: 9.83 × 24 × 1 ≈ 236,
                                                // the same as 118 × 2.
                                                document.MainTotal = products.Sum(val => (((val.FiyatVergili * val.Amount) * ((100 - val.DiscountRate) / 100))));
                                                document.Total = document.MainTotal;
                                                // The order id, shipping details and order number go
                                                // into the numbered description fields.
                                                document.Description10 = item.id.ToString();
                                                document.Kargo = item.cargo_company;
                                                document.KargoNumarasi = item.cargo_code;
                                                document.Description6 = item.ship_address;
                                                document.Description9 = item.cargo_company;
                                                document.Description8 = item.order_number;
                                                document.Description7 = item.cargo_code;
                                                document.Description5 = item.ship_fullname;
                                                document.Description4 = item.ship_gsm;

                                                // A single payment for the full total goes with the
                                                // document, named as a customer payment by default.
                                                var safe = new QSafeRegister();
                                                safe.Date = document.Date;
                                                safe.Name = Resources.Ekran_MultiplePay_Cari;
                                                safe.Payment_Type = 1;
                                                safe.SafeCurrency = ef;
                                                safe.Tutar = document.MainTotal;
                                                // When the supplier matches a cost centre, the
                                                // document is assigned to it; if that centre also
                                                // has a linked account, the payment goes to that
                                                // account under the transfer name.
                                                var santral = Santraller.FirstOrDefault(x => x.SorumlulukMerkeziAdi == item.supplier);
                                                if (santral != null)
                                                {
                                                    document.SorumlulukMerkezi_Id = santral.Id;
                                                    if (santral.Cari_Id.HasValue)
                                                    {
                                                        safe.Kasa_Id = santral.Cari_Id.Value;
                                                        safe.Name = Resources.Ekran_MultiplePay_Virman;
                                                    }
                                                }
                                                var ret = EVRAK.Save(products, document, new List<QSafeRegister> { safe }, false, null);
                                                if (!ret.Basarili)
                                                {
                                                    hata = "Evrak kayıt edilirken hata." + ret.Mesaj;
                                                }
                                            }
                                        }
                                    }
                                    // Errors set without an exception are recorded here, with the
                                    // customer's name and the order number.
                                    if (hata != "")
                                    {
                                        hataliSiparisler.Add(new QSiparisHataBilgi
                                        {
                                            CariAdi = item.firstname + " " + item.lastname,
                                            SiparisNo = item.no.ToString(),
                                            Durum = hata,
                                        });
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // An order that throws is listed too, with the exception's
                                    // message.
                                    hataliSiparisler.Add(new QSiparisHataBilgi
                                    {
                                        CariAdi = item.firstname + " " + item.lastname,
                                        SiparisNo = item.no.ToString(),
                                        Durum = ex.Message,
                                    });
                                }
                            }
                        }
                        else if (Sayfa > MaxSayfa)
                        {
                            break;
                        }
                    }
                    else
                    {
                        // An answer with no order list (a refused token, a wrong password) ends
                        // the run.
                        break;
                    }


                }



                // After paging, the counter clears, the page box goes back to 0, and the failed or
                // skipped orders are shown in metroProductList.
                ControlChange.ChangeControlText(metroSayi, "");
                Sayfa = 0;
                ControlChange.ChangeControlText(metroSayfa, Sayfa.ToString());
                GridViewTemplate.Binding<QSiparisHataBilgi>(metroProductList, hataliSiparisler, this);
            }
            catch (Exception ex)
            {
                // A failure outside a single order, such as in login or a page request, ends the
                // whole run; it is logged and a general message is shown.
                Logger.WriteLog(ex, "Entegra Basla");
                WelroriaMessage.Show(this, "Bir hata oluştu");
            }
            finally { ControlChange.ChangeControlEnable(this, true); }
        }

        /// <summary>
        /// Posts the email and password from the text boxes, not the saved fields, as JSON to the
        /// token endpoint; the returned access value authorizes later calls.
        /// </summary>
        REntegraLoginData Login()
        {
            var result = VeriGetir<REntegraLoginData>(URL + "api/user/token/obtain/", JsonConvert.SerializeObject(new QEntegraLogin
            {
                email = metroKullaniciAdi.Text,
                password = metroSifre.Text
            }), "POST");
            return result;
        }


        /// <summary>
        /// Errors from the last stock run, bound to metroStokMiktarGrid.
        /// </summary>
        List<QUrunAktarimHata> urunAktarimHata = new List<QUrunAktarimHata>();
        void StokMiktariGuncelleBasla()
        {
            ControlChange.ChangeControlEnable(this, false);
            try
            {

                urunAktarimHata = new List<QUrunAktarimHata>();

                string urlDetay = URL + "product/";

                var entegrasyonGuncelleme = new QEntegraStokGuncelleAPI();


                var loginResult = Login();

                // Loads every product with its stock code, shelf number and total stock; products
                // whose shelf number is "0" are not sent.
                var productResult = Welroria.Business.Data.Dapper.URUNLER.Getir("", new List<string> { Resources.Sepet_Urun_StokKod,Resources.Sepet_Urun_RafNo, Resources.Sepet_Urun_ToplamStok });
                if (productResult.Successful)
                {
                    // quantity is cast to int, which drops the fraction, so 7.9 becomes 7.
                    List<QEntegraStokGuncelle> guncelleList = productResult.Products.Where(a => a.RafNo!="0").Select(a => new QEntegraStokGuncelle()
                    {
                        productCode = (a.StokKod),
                        quantity =(int) a.ToplamStok
                    }).ToList();

                    if (guncelleList.Count > 0)
                    {
                        string content = "";
                        // getCount is the number of batches of 200, plus one: 450 products give 3,
                        // and exactly 400 also give 3, though the loop stops at the first empty
                        // batch, so only 2 requests go out.
                        var getCount = guncelleList.Count / 200 + 1;

                        SetProgressMaximum(getCount);
                        // At most 100 batches, that is 20000 products, are sent per run.
                        for (int loop = 0; loop < 100; loop++)
                        {
                            var list = guncelleList.Skip((loop * 200)).Take(200).ToList();
                            if (list.Count <= 0)
                            {
                                break;
                            }
                            // Progress shows the zero-based batch index, so the first batch reads
                            // 0/getCount.
                            LoadProgress(loop);
                            ControlChange.ChangeControlText(metroSayi, loop + "/" + getCount);
                            try
                            {
                                content = JsonConvert.SerializeObject(new QEntegraStokGuncelleAPI() { list = list });
                            }
                            catch (Exception ex)
                            {
                                Welroria.Services.LoggingService.Logger.WriteLog(ex, "Entegra StokDepoMiktarlar");
                                urunAktarimHata.Add(new QUrunAktarimHata() { Hata = "JSON oluşturulamadı", UrunKodu = "" });
                            }

                            REntegraUrunGuncelleme w = null;
                            try
                            {
                                // A failed request becomes a result carrying the exception's
                                // message, so a bad batch is listed and the next batch still runs.
                                w = VeriGetir<REntegraUrunGuncelleme>(urlDetay, content, "PUT", "JWT " + loginResult.access);
                            }
                            catch (Exception ex)
                            {
                                w = new REntegraUrunGuncelleme() { message = ex.Message };
                            }
                            // Each unsuccessful batch adds one row with no product code, and the
                            // grid is rebound at once so errors appear while the run continues.
                            if (!w.success)
                            {
                                var hata = w.message;
                                urunAktarimHata.Add(new QUrunAktarimHata() { Hata = hata, UrunKodu = "" });
                                GridViewTemplate.Binding<QUrunAktarimHata>(metroStokMiktarGrid, urunAktarimHata, this);
                            }
                        }
                        // When all batches are done, the bar is set to 1 of 1, which shows it
                        // full.
                        SetProgressMaximum(1);
                        LoadProgress(1);
                    }
                    else
                    {
                        urunAktarimHata.Add(new QUrunAktarimHata() { Hata = "Güncellenecek ürün bulunamadı", UrunKodu = "" });
                    }
                }
                else
                {
                    urunAktarimHata.Add(new QUrunAktarimHata() { Hata = productResult.ErrorMessage });
                }
                GridViewTemplate.Binding<QUrunAktarimHata>(metroStokMiktarGrid, urunAktarimHata, this);
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "TSOFT Basla");
                WelroriaMessage.Show(this, "Bir hata oluştu");
            }
            finally { ControlChange.ChangeControlEnable(this, true); }
        }

        private void EntegraAktarimForm_Load(object sender, EventArgs e)
        {

        }

        private void metroStokMiktariGuncelle_Click(object sender, EventArgs e)
        {
            // Runs the stock push on a thread-pool task, in the same way metroVerileriGetir_Click
            // starts Basla.
            Task.Factory.StartNew(() =>
            {
                StokMiktariGuncelleBasla();
            });
        }

        private void metroTarihSec_Click(object sender, EventArgs e)
        {
            // Takes the date picker from the add-on service; with none registered the click does
            // nothing, and a null answer leaves the previous dates in place.
            IDateControlView dateViewControl = AddonService.DateControlView;
            if (dateViewControl != null)
            {
                var sonuc = dateViewControl.Show(new QDateControlQuery() { EndDateVisible = true, StartDate = DateTime.Now });
                if (sonuc != null)
                {
                    BaslangicTarih = sonuc.StartDate;
                    BitisTarih = sonuc.EndDate;
                    TarihYenile();
                }
            }
        }
        private void TarihYenile()
        {
            // The yyyy-MM-dd text in these labels is what Basla sends as start_date and end_date.
            metroBaslangicTarih.Text = BaslangicTarih.ToString("yyyy-MM-dd");
            metroBitisTarih.Text = BitisTarih.ToString("yyyy-MM-dd");
        }
    }
}
