/*
 * Imports orders from a remote shop REST API as local sales invoices, and pushes local stock
 * amounts back to that API. Settings are read from the ini store when the form is built and again
 * after the settings dialog closes. Payment-to-account mappings come from a JSON file, and each
 * import run adds any payment type it cannot map. Both jobs run on a background task, get a fresh
 * access token from Login, keep the form disabled while they work, update the progress bar through
 * Invoke-aware helpers, and end by binding their error list to a grid. Pressing E on a grid
 * exports that grid's list.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Templates;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Kargo;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Modules.IdeasoftModule.Model.Model;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.IniService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using URUNLER = Welroria.Business.Data.URUNLER;

namespace Welroria.Modules.IdeasoftModule.Model
{
    public partial class IdeaAktarimForm : MetroForm
    {
        /// <summary>
        /// Page size for order paging, read from the IDEASOFT-Limit ini key. AyarOku sets it to 100
        /// when the key is missing or zero.
        /// </summary>
        private int Limit;
        /// <summary>
        /// Page number typed by the user. Basla reads it again from metroSayfa on every run.
        /// </summary>
        private int Sayfa;
        private string BaslangicTarih = "";
        private string KullaniciAdi = "";
        private string Sifre = "";
        private string URL = "";
        private string SorumlulukMerkezi = "";
        /// <summary>
        /// Order status filter. When it is not empty, Basla adds it to the order query as the
        /// status parameter.
        /// </summary>
        private string OnayliSiparisDurum = "";
        private string InternetFiyat = "";
        private string UstuCiziliFiyat = "";
        /// <summary>
        /// OAuth refresh token. Login replaces it with the one the server returns and writes it
        /// back to the ini store, so the stored value always holds the latest token.
        /// </summary>
        private string RefreshToken = "";
        /// <summary>
        /// Maps a payment description, optionally limited to one shipping provider, to an account
        /// code. It is read from and saved to IDEASOFT_odemevirman.json. It can become null when
        /// the file is empty, and Basla checks for that before use.
        /// </summary>
        List<QIdeaSoftOdemeEslestirme> odemeListe = new List<QIdeaSoftOdemeEslestirme>();
        /// <summary>
        /// Failed orders from the last Basla run. Basla shows them in metroProductList, and
        /// pressing E exports them.
        /// </summary>
        List<QSiparisHataBilgi> hataliSiparisler = new List<QSiparisHataBilgi>();

        /// <summary>
        /// Failed stock updates from the last stock run. StokMiktariGuncelleBasla shows them in
        /// metroStokMiktarGrid, and pressing E exports them.
        /// </summary>
        List<QUrunAktarimHata> urunAktarimHata = new List<QUrunAktarimHata>();

        public IdeaAktarimForm()
        {
            // InitializeComponent has to run first, because AyarOku writes the page number into
            // metroSayfa.
            InitializeComponent();
            AyarOku();
            FiyatListesiOku();
            OdemeEslestirmeOku();
        }
        private void OdemeEslestirmeOku()
        {
            // A missing file gives an empty string. For empty input JsonConvert returns null
            // rather than throwing, which leaves odemeListe null until Basla replaces it.
            // Malformed JSON throws, and the empty catch keeps the list it had before.
            string veri = File.Exists("IDEASOFT_odemevirman.json") ? File.ReadAllText("IDEASOFT_odemevirman.json") : "";
            try
            {
                odemeListe = JsonConvert.DeserializeObject<List<QIdeaSoftOdemeEslestirme>>(veri);
            }
            catch
            {

            }
        }
        private void OdemeEslestirKaydet()
        {
            string veri = JsonConvert.SerializeObject(odemeListe);
            // Writes the whole list back to the file as UTF-8, replacing the old content. Basla
            // calls it right after it adds an unmapped payment entry.
            File.WriteAllText("IDEASOFT_odemevirman.json", veri, System.Text.Encoding.UTF8);
        }
        /// <summary>
        /// Loads every connection and filter setting from the ini store. The empty catch means a
        /// failure partway through keeps the values read up to that point and the older values for
        /// the rest.
        /// </summary>
        private void AyarOku()
        {
            try
            {
                BaslangicTarih = Ini.Oku("IDEASOFT-BaslangicTarih");
                KullaniciAdi = Ini.Oku("IDEASOFT-KullaniciAdi");
                Sifre = Ini.Oku("IDEASOFT-Sifre");
                URL = Ini.Oku("IDEASOFT-URL");
                SorumlulukMerkezi = Ini.Oku("IDEASOFT-SorumlulukMerkezi");
                OnayliSiparisDurum = Ini.Oku("IDEASOFT-OnayliSiparisDurum");
                RefreshToken = Ini.Oku("IDEASOFT-RefreshToken");
                Limit = Translate.ToInt(Ini.Oku("IDEASOFT-Limit"));
                Sayfa = Translate.ToInt(Ini.Oku("IDEASOFT-Sayfa"));
                // Every request URL is built by appending a path such as "api/orders" or
                // "oauth/v2/token" to this value, so it must end with a slash.
                if (URL == "") URL = "https://magazaadi.myideasoft.com/";
                // The stored page number is shown so the user can change it before the next order
                // import.
                metroSayfa.Text = Sayfa.ToString();
                if (Limit == 0)
                    Limit = 100;
            }
            catch
            {

            }

        }
        /// <summary>
        /// Delegate types for the Control.Invoke calls below. They let the background tasks update
        /// the progress bar on the UI thread.
        /// </summary>
        delegate void MakeProgress(int durum);
        delegate void SetProgress(int max);
        /// <summary>
        /// Sets the progress bar maximum from any thread. Off the UI thread it marshals the call
        /// through Invoke, and on the UI thread it calls SetMax directly.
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
        void SetMax(int max)
        {
            progressBar1.Maximum = max;
        }
        /// <summary>
        /// Sets the progress bar value from any thread, the same way SetProgressMaximum sets the
        /// maximum. The value must be between 0 and the current Maximum, or ProgressBar throws.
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

        /// <summary>
        /// Runs the order import on a thread-pool task so the form stays responsive. Any exception
        /// that Basla does not catch ends up unobserved on the task.
        /// </summary>
        private void metroVerileriGetir_Click(object sender, EventArgs e)
        {
            Task.Factory.StartNew(() => Basla());
        }
        /// <summary>
        /// Sends one JSON request with RestSharp and deserializes the response body into T. The
        /// method string picks POST or PUT, and any other value sends GET. An empty auth adds no
        /// Authorization header, and an empty Json sends no body. When IniYaz is true, the raw
        /// response and URL are written to the "JSON" and "URL" ini keys. Every failure is logged
        /// with the request body and rethrown as a new Exception that keeps only the message.
        /// </summary>
        public static T VeriGetir<T>(string URL, string Json, string method = "POST", string auth = "", bool IniYaz = false)
        {
            IRestResponse response = null;
            try
            {
                // Makes TLS 1.2 the process-wide security protocol before the request is sent.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                var client = new RestClient(URL);
                // The timeout is in milliseconds: 10 * 60 * 1000 = 600000, which is ten minutes.
                client.Timeout = 10 * 60 * 1000;
                RestRequest request;
                request = new RestRequest(method == "POST" ? Method.POST : method == "PUT" ? Method.PUT : Method.GET);
                if (auth != "")
                    request.AddHeader("Authorization", auth);
                request.AddHeader("Content-Type", "application/json");
                if (Json != "")
                {
                    request.AddParameter("application/json", Json, ParameterType.RequestBody);
                }
                response = client.Execute(request);
                string responseContent = "";

                responseContent = response.Content;
                if (IniYaz)
                {
                    Ini.Yaz("JSON", responseContent);
                    Ini.Yaz("URL", URL);
                }

                // Deserialization comes before the error check, so a body that is not valid JSON
                // for T throws here. A body that holds both an errorMessage and an errorCode text
                // is turned into an exception whose message includes the request, the response and
                // the URL.
                var cs = JsonConvert.DeserializeObject<T>(responseContent);
                if (responseContent.Contains("errorMessage") && responseContent.Contains("errorCode"))
                {
                    throw new Exception("REQUEST : " + Json + " | RESPONSE : " + responseContent + " | url : " + URL);
                }
                return cs;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "VeriGetir" + Json);
                throw new Exception(ex.Message ?? response.Content);
            }
        }
        public static T VeriGetir2<T>(string URL, string Json, string method = "POST", string auth = "")
        {
            try
            {
                if (!URL.StartsWith("http://") && !URL.StartsWith("https://"))
                {
                    URL = "http://" + URL;
                }
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(URL);
                webRequest.ContentType = "application/json";
                // GET is the HttpWebRequest default, so the method is set and a body is written
                // only for the other methods.
                if (method != "GET")
                    webRequest.Method = method;
                if (auth != "")
                    webRequest.Headers["authorization"] = auth;
                if (method != "GET")
                {
                    if (Json == null) Json = "";
                    using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                    {
                        string json =
                        Json;

                        streamWriter.Write(json);
                        streamWriter.Flush();
                        streamWriter.Close();
                    };
                }
                HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();

                using (var streamReader = new StreamReader(webResponse.GetResponseStream()))
                {
                    Json = streamReader.ReadToEnd();
                    var parsedJson = JObject.Parse(Json);
                    string json = "";
                    var result = parsedJson["BaglantiBilgileriResult"];
                    if (result == null)
                    {
                        json = Json;
                        json = json.TrimStart(new char[] { '"' });
                        json = json.TrimEnd(new char[] { '"' });
                        json = json.Replace("\\", "");
                    }
                    else
                    {
                        json = JsonConvert.SerializeObject(result);
                    }


                    return JsonConvert.DeserializeObject<T>(json);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "VeriGetir" + Json);
                throw ex;
            }
        }
        /// <summary>
        /// Returns true only when every character passes char.IsNumber. An empty string also
        /// returns true, because the loop never runs.
        /// </summary>
        bool SayiMi(string text)
        {
            foreach (char c in text)
                if (!char.IsNumber(c))
                    return false;

            return true;
        }
        /// <summary>
        /// Gets an access token by sending a GET to the token endpoint with
        /// grant_type=refresh_token and the stored client id, secret and refresh token. The raw
        /// response is written to the ini store. A returned refresh token replaces the stored one
        /// at once, so a rotated token is not lost. A null response is returned to the caller
        /// unchanged.
        /// </summary>
        QIdeaSoftLogin Login()
        {
            var responseLogin = VeriGetir<QIdeaSoftLogin>(URL + $"oauth/v2/token?grant_type=refresh_token&client_id={KullaniciAdi}&client_secret={Sifre}&refresh_token={RefreshToken}", "", "GET", "", true);
            if (responseLogin != null && responseLogin.refresh_token != null)
            {
                RefreshToken = responseLogin.refresh_token;
                Ini.Yaz("IDEASOFT-RefreshToken", RefreshToken);
            }
            return responseLogin;
        }
        /// <summary>
        /// Imports orders. It logs in, fetches one page of orders filtered by start date, status
        /// and page, and drops orders whose transactionId already appears in a document's
        /// Aciklama10. Each remaining order is turned into a sales invoice, with its billing
        /// customer, a separate delivery customer when needed, product lines, shipping and
        /// term-difference lines, cargo data and one payment record. Any order that cannot be saved
        /// is recorded with a reason in hataliSiparisler.
        /// </summary>
        void Basla()
        {
            // Disables the form's controls for the whole run. The finally block enables them again
            // on every exit path, including the return in the catch.
            ControlChange.ChangeControlEnable(this, false);

            try
            {

                // The "Takip" ini key is set to 1, 2 and then 3 as the run passes login and the
                // order fetch. After a failure it shows how far the run got.
                Ini.Yaz("Takip", "1");
                string OrderSearch = URL + $"api/orders?sort=-id";

                var resLogin = Login();
                Ini.Yaz("Takip", "2");

                if (BaslangicTarih != "")
                    OrderSearch += $"&startDate={BaslangicTarih}";

                if (OnayliSiparisDurum != "")
                    OrderSearch += $"&status={OnayliSiparisDurum}";

                Sayfa = Translate.ToInt(metroSayfa.Text);
                // The page parameter is Sayfa multiplied by Limit. For example, Sayfa 2 with Limit
                // 100 sends page=200. When Sayfa is 0 or not a number, no page parameter is sent.
                if (Sayfa > 0)
                    OrderSearch += $"&page={(Sayfa * Limit)}";
                // The box is reset to 0, so the next run queries without a page unless the user
                // types a page again.
                metroSayfa.Text = "0";

                var ideaSiparisListe = VeriGetir<List<QIdeaSoftSiparis>>(OrderSearch, "", "GET", "Bearer " + resLogin.access_token);
                Ini.Yaz("Takip", "3");
                hataliSiparisler = new List<QSiparisHataBilgi>();
                if (ideaSiparisListe != null && ideaSiparisListe.Count > 0)
                {
                    // Orders are recognised as already imported by comparing their transactionId
                    // with the Aciklama10 values of existing documents. This only works because
                    // each saved invoice stores the transactionId in Description10, further down.
                    var EvrakNumaralari = Dao.Select<TBL_EVRAK, String>(a => a.Aciklama10, a => a.Aciklama10 != null && a.Aciklama10.Length > 0).ToList();

                    var siparisListe = ideaSiparisListe.Where(a => !EvrakNumaralari.Contains(a.transactionId)).ToList();

                    // Responsibility centres, the main currency, carriers and carrier statuses are
                    // loaded once, before the loop, and used for every order.
                    var mglSorumlulukMerkezleri = Dao.Query<TBL_SORUMLULUK_MERKEZI>(a => a.Id > 0).ToList();
                    var ilkBirim = Dao.Select<TBL_URUN_BIRIM, string>(a => a.BirimAdi, a => a.Id > 0).FirstOrDefault();
                    var anaKur = PARA_BIRIMI.GetMainCurrency;

                    var kargolar = Dao.Query<TBL_KARGO>(a => a.Id > 0).ToList();
                    var kargoDurumlar = Dao.Query<TBL_KARGO_GONDERIM_DURUM>(a => a.Id > 0).ToList();

                    if (siparisListe.Count > 0)
                    {

                        // The progress maximum is the number of new orders. The counter and the
                        // "index/total" label go up once per order, whether or not it succeeds.
                        SetProgressMaximum(siparisListe.Count);
                        int index = 0;
                        foreach (var item in siparisListe)
                        {
                            index += 1;
                            LoadProgress(index);
                            ControlChange.ChangeControlText(metroSayi, index + "/" + siparisListe.Count);

                            var hataMesaji = "";
                            try
                            {

                                // An existing customer must match on email, tax number and "first
                                // last" name. A null tax number is first turned into an empty
                                // string so it can match customers that were saved with an empty
                                // tax number.
                                var Unvan = Translate.NullToString(item.billingAddress.firstname + " " + item.billingAddress.surname);
                                if (item.billingAddress.taxNo == null) item.billingAddress.taxNo = "";
                                var mevcutMusteri = Dao.Query<TBL_CARI>(a => a.Email == item.customerEmail && a.VergiNumarasi == item.billingAddress.taxNo && a.Unvan == Unvan).FirstOrDefault();
                                TBL_CARI teslimatAdres = null;

                                var adres = item.billingAddress.address;
                                // Addresses longer than 99 characters are cut to 100, the same
                                // length stored for new customers. A matched customer whose stored
                                // address differs is dropped, and a new customer is created
                                // instead.
                                if (adres != null && adres.Length > 99) adres = adres.Substring(0, 100);

                                if (mevcutMusteri != null && mevcutMusteri.Adres != adres)
                                {
                                    mevcutMusteri = null;
                                }
                                if (mevcutMusteri == null)
                                {
                                    VIEW_CARI review = new VIEW_CARI();
                                    review.CariKod = CARILER.YeniBarkod();
                                    review.Unvan = Unvan;
                                    review.Adres = item.billingAddress.address;
                                    if (review.Adres != null && review.Adres.Length > 99) review.Adres = review.Adres.Substring(0, 100);
                                    review.Il = item.billingAddress.location;
                                    review.Ilce = item.billingAddress.subLocation;
                                    review.VNo = item.billingAddress.taxNo;
                                    review.VergiDairesi = item.billingAddress.taxOffice;
                                    review.Telefon = item.billingAddress.mobilePhoneNumber;
                                    review.Mail = item.customerEmail;
                                    review.Durum = true;
                                    // A tax number that is missing or shorter than 10 characters
                                    // is replaced by the fixed value "11111111111". The same value
                                    // is then used in the query that reads the new customer back.
                                    if (review.VNo == null || review.VNo == "" || (review.VNo != null && review.VNo.Length < 10))
                                    {
                                        review.VNo = "11111111111";
                                    }
                                    // An empty province or district is filled in from the active
                                    // branch.
                                    if (review.Il == null || review.Il.Length == 0)
                                    {
                                        review.Il = AppServices.AktifSube.Il;
                                    }
                                    if (review.Ilce == null || review.Ilce.Length == 0)
                                    {
                                        review.Ilce = AppServices.AktifSube.Ilce;
                                    }
                                    var result = CARILER.AddOrUpdate(review);
                                    if (result.Successful)
                                    {
                                        // After saving, the customer is looked up again by email,
                                        // tax number and name, so the invoice can use the saved
                                        // record.
                                        mevcutMusteri = Dao.Query<TBL_CARI>(a => a.Email == item.customerEmail && a.VergiNumarasi == review.VNo && a.Unvan == Unvan).FirstOrDefault();
                                    }
                                    else
                                    {
                                        hataMesaji = result.ErrorMessage + " cari kayıt edilirken hata";
                                    }
                                }

                                // A separate delivery customer is used only when the shipping
                                // address text differs from the billing address text.
                                if (item.billingAddress.address != item.shippingAddress.address)
                                {
                                    // The delivery customer code is "IS-{billing id}-{shipping
                                    // id}". If a customer with that code already exists but has a
                                    // different address, the order id is added as well, so
                                    // "IS-5-9" becomes "IS-5-{order id}-9" and a new customer is
                                    // created.
                                    var TeslimatCariKodu = $"{"IS-"}{item.billingAddress.id}{"-"}{item.shippingAddress.id}";
                                    teslimatAdres = Dao.Query<TBL_CARI>(a => a.CariKod == TeslimatCariKodu).FirstOrDefault();
                                    if (teslimatAdres != null)
                                    {
                                        if (item.shippingAddress.address != null && item.shippingAddress.address.Length > 99) item.shippingAddress.address = item.shippingAddress.address.Substring(0, 100);
                                        if (teslimatAdres.Adres != item.shippingAddress.address)
                                        {
                                            TeslimatCariKodu = $"{"IS-"}{item.billingAddress.id}{"-"}{item.id}{"-"}{item.shippingAddress.id}";
                                            teslimatAdres = null;
                                        }
                                    }

                                    if (teslimatAdres == null)
                                    {
                                        VIEW_CARI review = new VIEW_CARI();
                                        review.CariKod = TeslimatCariKodu;
                                        review.Unvan = Translate.NullToString(item.shippingAddress.firstname + " " + item.shippingAddress.surname);

                                        review.Adres = item.shippingAddress.address;
                                        if (review.Adres != null && review.Adres.Length > 99) review.Adres = review.Adres.Substring(0, 100);

                                        review.Il = item.shippingAddress.location;
                                        review.Ilce = item.shippingAddress.subLocation;
                                        review.VNo = item.shippingAddress.taxNo ?? "";
                                        review.VergiDairesi = "";
                                        review.GSM = item.shippingAddress.mobilePhoneNumber;
                                        review.Mail = "";
                                        review.Durum = true;
                                        if (review.VNo == null || review.VNo == "" || (review.VNo != null && review.VNo.Length < 10))
                                        {
                                            review.VNo = "11111111111";
                                        }
                                        if (review.Il == null || review.Il.Length == 0)
                                        {
                                            review.Il = AppServices.AktifSube.Il;
                                        }
                                        if (review.Ilce == null || review.Ilce.Length == 0)
                                        {
                                            review.Ilce = AppServices.AktifSube.Ilce;
                                        }
                                        var result = CARILER.AddOrUpdate(review);
                                        if (result.Successful)
                                        {
                                            teslimatAdres = Dao.Query<TBL_CARI>(a => a.CariKod == TeslimatCariKodu).FirstOrDefault();
                                        }
                                        else
                                        {
                                            hataMesaji = result.ErrorMessage + " teslimat cari kayıt edilirken hata";
                                        }
                                    }
                                }

                                // Product lines are built only when the customer steps recorded no
                                // error. Once an error message is set, the rest of the order is
                                // skipped.
                                if (hataMesaji == "")
                                {
                                    List<QProduct> urunListe = new List<QProduct>();
                                    if (item.orderItems == null)
                                    {
                                        hataMesaji += "OrderDetails boş";
                                    }
                                    else
                                    {
                                        // A shipping amount above zero adds one extra line with
                                        // SKU KARGO. Its price is the shipping amount, and its
                                        // name and VAT rate come from the local product with that
                                        // stock code.
                                        if (item.shippingAmount > 0)
                                        {
                                            var Product10 = Dao.Select<TBL_URUN, string>(a => a.UrunAdi, a => a.StokKod== "KARGO").FirstOrDefault() ?? "";


                                            if (Product10 != null)
                                            {
                                                var p10KDV = Dao.Select<TBL_URUN, int>(a => a.Satis_KDV, a => a.StokKod== "KARGO").FirstOrDefault();
                                                item.orderItems.Add(new QEntegraSiparisUrun()
                                                {
                                                    productSku = "KARGO",
                                                    discount = 0,
                                                    productCurrency = "TL",
                                                    productName = Product10,
                                                    productPrice = item.shippingAmount,
                                                    productQuantity = 1,
                                                    productTax = p10KDV
                                                });
                                            }
                                        }
                                        // The term difference is the rounded final amount minus
                                        // the rounded general amount. For example, 1050.00 -
                                        // 1000.00 = 50 adds one VADEFARKI line priced at 50. A
                                        // zero or negative difference adds no line.
                                        double Vade = Math.Round(item.finalAmount, 2) - Math.Round(item.generalAmount, 2);
                                        if (Vade > 0)
                                        {
                                            var VadeFarkiStokKodu = "VADEFARKI";
                                            var ProductName = (Dao.Select<TBL_URUN, String>(a => a.UrunAdi, a => a.StokKod == VadeFarkiStokKodu)).FirstOrDefault() ?? "";
                                            var KDV = (Dao.Select<TBL_URUN, int>(a => a.Satis_KDV, a => a.StokKod == VadeFarkiStokKodu)).FirstOrDefault();
                                            item.orderItems.Add(new QEntegraSiparisUrun()
                                            {
                                                productSku = VadeFarkiStokKodu,
                                                productBarcode = VadeFarkiStokKodu,
                                                discount = 0,
                                                productCurrency = "TL",
                                                productName = ProductName,
                                                productPrice = Vade,
                                                productQuantity = 1,
                                                productTax = KDV
                                            });
                                        }
                                        foreach (var sipUrun in item.orderItems)
                                        {
                                            var mevcutUrunKodu = sipUrun.productSku.Length > 0 ? sipUrun.productSku : sipUrun.productSku;
                                            // Newlines are removed from the barcode and it is
                                            // trimmed. When the barcode is not empty it is the
                                            // second lookup key, after the SKU.
                                            var Barkod = sipUrun.productBarcode == null ? "" : sipUrun.productBarcode.Replace("\n", "").Trim();
                                            var aramaKodu = Barkod.Length > 0 ? Barkod : mevcutUrunKodu;
                                            var productResult = URUNLER.Read(mevcutUrunKodu);
                                            //Eğer stok kodu ile bulunamazsa barkod ile ara
                                            if (productResult.Product == null)
                                            {
                                                productResult = URUNLER.Read(aramaKodu);
                                            }
                                            //Hala Bulunamıyorsa Yeni Ürün olarak ekle
                                            if (productResult.Product == null)
                                            {
                                                var PRODUCT = new QProductView();
                                                PRODUCT.Aktif = true;
                                                PRODUCT.StokKod = mevcutUrunKodu;
                                                PRODUCT.Barkod = sipUrun.productBarcode;
                                                PRODUCT.UrunAdi = sipUrun.productName;
                                                if (PRODUCT.UrunAdi.Length > 79) PRODUCT.UrunAdi = PRODUCT.UrunAdi.Substring(0, 80);
                                                PRODUCT.Satis_Fiyat = sipUrun.productPrice;
                                                PRODUCT.Satis_KDV = sipUrun.productTax;
                                                PRODUCT.Alis_KDV = sipUrun.productTax;
                                                PRODUCT.Para_Birimi_Adi = anaKur.Para_Birimi_Ad;
                                                var rst = URUNLER.AddOrUpdate(PRODUCT);
                                                if (!rst.Successful)
                                                {
                                                    hataMesaji = rst.ErrorMessage + " ürün kayıt edilirken hata";
                                                }
                                                else
                                                {
                                                    productResult = URUNLER.Read(sipUrun.productBarcode);
                                                }
                                            }
                                            // A line is added only when the product is found and
                                            // its currency exists locally. Otherwise it is left
                                            // out of urunListe and so out of the invoice total.
                                            if (productResult != null && productResult.Product != null)
                                            {
                                                var parabirimi = Dao.Query<TBL_PARA_BIRIMI>(a => a.ParaBirimAdi == productResult.Product.Para_Birimi_Adi).FirstOrDefault();
                                                if (parabirimi != null)
                                                {
                                                    var fiyat = sipUrun.productPrice;

                                                    double currencyValue = parabirimi.Kur;
                                                    // The discount is grossed up by VAT. A discount of
                                                    // 10 at 18% VAT gives 10 * 1.18 = 11.8. FiyatVergili
                                                    // uses the same factor, so a price of 100 gives 118.
                                                    var iskonto = sipUrun.productDiscount * (1 + (sipUrun.productTax / 100d));
                                                    urunListe.Add(new QProduct()
                                                    {
                                                        StokKod = productResult.Product.StokKod,
                                                        Barkod = sipUrun.productBarcode,
                                                        DiscountTotal = iskonto,
                                                        Amount = sipUrun.productQuantity,
                                                        DocumentAmount = sipUrun.productQuantity,
                                                        Currency = PARA_BIRIMI.ToCurrency(parabirimi),
                                                        CurrencyRate = currencyValue,
                                                        Fiyat = fiyat,
                                                        FiyatVergili = fiyat * (1 + sipUrun.productTax / 100d),
                                                        TaxRate = sipUrun.productTax
                                                    });
                                                }
                                            }
                                        }
                                    }
                                    if (hataMesaji == "")
                                    {
                                        QDocument Evrak = new QDocument();
                                        Evrak.Customer = mevcutMusteri;
                                        Evrak.Date = item.createdAt;
                                        Evrak.Currency = anaKur;
                                        Evrak.Document_Type = (int)Welroria.Business.Types.EVRAK_TURLERI.SATIS_FATURASI;
                                        Evrak.IskontoKDVDahil = true;
                                        // The total is the sum over lines of (price with VAT *
                                        // quantity * currency rate) - discount. For example, 118 *
                                        // 2 * 1 - 11.8 = 224.2.
                                        Evrak.MainTotal = urunListe.Sum(a => ((a.FiyatVergili * a.Amount) * a.CurrencyRate) - a.DiscountTotal);
                                        Evrak.Total = Evrak.MainTotal;
                                        // Description10 has to hold the transactionId. The next
                                        // run reads that field to skip orders it has already
                                        // imported.
                                        Evrak.Description10 = item.transactionId.ToString();
                                        // The carrier name is lowercased, "kargo" and spaces are
                                        // removed, and the result goes through
                                        // Translate.ToEnglish. Local carrier names get the same
                                        // treatment below, so the two can be compared as equal.
                                        Evrak.Kargo = Translate.ToEnglish(item.shippingCompanyName.ToLower().Replace("kargo", "").Replace(" ", ""));
                                        Evrak.KargoNumarasi = item.shippingTrackingCode;
                                        Evrak.Description6 = item.shippingAddress.address;
                                        Evrak.Description8 = item.transactionId.ToString();
                                        Evrak.Description7 = item.shippingTrackingCode;
                                        if (teslimatAdres != null)
                                        {
                                            Evrak.Teslim_Cari_Id = teslimatAdres.Id;
                                        }
                                        // Each invoice gets one payment record for the full total.
                                        // It is booked to the customer account unless a payment
                                        // mapping or the responsibility centre sends it to another
                                        // account.
                                        QSafeRegister Safe = new QSafeRegister();
                                        Safe.Date = Evrak.Date;
                                        Safe.Name = Resources.Ekran_MultiplePay_Cari;
                                        Safe.Payment_Type = (int)Welroria.Business.Types.PaymentType.Cari;
                                        Safe.SafeCurrency = anaKur;
                                        Safe.Tutar = Evrak.MainTotal;

                                        // The mapping key is the payment type name and the
                                        // provider name joined by a space. An entry applies when
                                        // its Kargo is empty or equal to the order's shipping
                                        // provider, and its account code is not empty.
                                        var OdemeDetay = (item.paymentTypeName + " " + item.paymentProviderName);

                                        if (odemeListe == null) odemeListe = new List<QIdeaSoftOdemeEslestirme>();
                                        var kasaId = odemeListe.Where(a => a.OdemeAdi == OdemeDetay && (a.Kargo == "" || a.Kargo == item.shippingProviderName)).Select(a => a.VirmanCariKodu).FirstOrDefault();
                                        if (kasaId != null && Translate.NullToString(kasaId).Length > 0)
                                        {
                                            Safe.Kasa_Id = Translate.ToInt(kasaId);
                                            Safe.Name = Resources.Ekran_MultiplePay_Virman;
                                        }
                                        else
                                        {
                                            // When there is no usable mapping, an entry with this
                                            // payment key, this provider and an empty account code
                                            // is added and saved once, so it can be filled in
                                            // later.
                                            if (odemeListe.Where(a => a.OdemeAdi == OdemeDetay && a.Kargo == item.shippingProviderName).Count() == 0)
                                            {
                                                odemeListe.Add(new QIdeaSoftOdemeEslestirme()
                                                {
                                                    Kargo = item.shippingProviderName,
                                                    OdemeAdi = OdemeDetay,
                                                    VirmanCariKodu = ""
                                                });
                                                OdemeEslestirKaydet();
                                            }
                                        }
                                        var _kargo = kargolar.Where(r => Translate.ToEnglish(r.Kargo_Adi.ToLower().Replace("kargo", "").Replace(" ", "")) == Evrak.Kargo).FirstOrDefault();

                                        if (_kargo != null)
                                        {
                                            Evrak.Kargo_Guid = _kargo.Guid;

                                            // The carrier status is the one whose API status code
                                            // is "0" for the matched carrier. When there is none,
                                            // only the carrier is set.
                                            var _gonderimTipi = "0";

                                            var _gonderimDurum = kargoDurumlar.Where(r => r.Kargo_Guid == _kargo.Guid && r.Gonderim_API_Durum_Kodu == _gonderimTipi).FirstOrDefault();

                                            if (_gonderimDurum != null)
                                            {
                                                Evrak.Kargo_Gonderim_Guid = _gonderimDurum.Guid;
                                            }
                                        }
                                        var Uygulama = item.source;
                                        // The responsibility centre is always taken from the
                                        // settings value, so the order's own source value is never
                                        // used in the match.
                                        Uygulama = SorumlulukMerkezi;
                                        var sorumlulukMerkeziKaydi = mglSorumlulukMerkezleri.Where(a => a.SorumlulukMerkeziAdi == Uygulama).FirstOrDefault();
                                        if (sorumlulukMerkeziKaydi != null)
                                        {
                                            Evrak.SorumlulukMerkezi_Id = sorumlulukMerkeziKaydi.Id;
                                            // A responsibility centre with an account overrides
                                            // any account chosen by the payment mapping, because
                                            // this step runs after it.
                                            if (sorumlulukMerkeziKaydi.Cari_Id.HasValue)
                                            {
                                                Safe.Kasa_Id = sorumlulukMerkeziKaydi.Cari_Id.Value;
                                                Safe.Name = Resources.Ekran_MultiplePay_Virman;
                                            }
                                        }
                                        // Totals are compared after rounding to one decimal. A
                                        // computed 224.24 and a shop amount of 224.2 both round to
                                        // 224.2 and pass. Any mismatch is recorded as an error
                                        // instead of saving the invoice.
                                        if (Math.Round(Evrak.MainTotal, 1) != Math.Round(item.finalAmount, 1))
                                        {
                                            hataMesaji = Evrak.Description8 + " numaralı siparişin toplam tutarı hatalı. Hesaplanan Tutar : " + Evrak.MainTotal.ToString() + " | İnternet Tutar : " + item.finalAmount.ToString();
                                        }
                                        else
                                        {
                                            // The invoice, its product lines and its payment
                                            // record are saved together in a single EVRAK.Save
                                            // call.
                                            var rst = EVRAK.Save(urunListe, Evrak, new List<QSafeRegister>() { Safe });
                                            if (!rst.Basarili)
                                            {
                                                hataMesaji = "Evrak kayıt edilirken hata." + rst.Mesaj;
                                            }
                                        }
                                    }
                                }
                                // Only errors that have a message are recorded. An exception
                                // thrown while handling an order skips that order without adding
                                // it to the list.
                                if (hataMesaji != "")
                                {
                                    hataliSiparisler.Add(new QSiparisHataBilgi()
                                    {
                                        CariAdi = item.customerFirstname + " " + item.customerSurname,
                                        SiparisNo = item.transactionId.ToString(),
                                        Durum = hataMesaji
                                    });
                                }
                            }
                            catch
                            {

                            }

                        }
                    }
                }
                // Binds the failed-order list to the grid whether or not any orders were fetched,
                // so the grid is refreshed on every run.
                GridViewTemplate.Binding(this.metroProductList, hataliSiparisler, this);
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "TSOFT Basla", "");
                WelroriaMessage.Show(this, "Bir hata oluştu");
                return;
            }
            finally { ControlChange.ChangeControlEnable(this, true); }

        }
        /// <summary>
        /// Pushes local stock amounts to the shop. It reads every remote product page by page and
        /// loads local products. For each remote SKU that exists locally as an active product with
        /// a RafNo other than "0", it sends a PUT with the local amount whenever that amount
        /// differs from the remote one. Failures are collected in urunAktarimHata and shown in
        /// metroStokMiktarGrid.
        /// </summary>
        private void StokMiktariGuncelleBasla()
        {
            ControlChange.ChangeControlEnable(this, false);

            try
            {
                urunAktarimHata = new List<QUrunAktarimHata>();
                // The literal "{page}" placeholder stays in the URL and is replaced with the page
                // number on each request.
                var OrderSearch = URL + $"api/products?limit=100&page={"{page}"}";
                var OrderUpdate = URL + $"api/products/";

                var ideastokListe = new List<QIdeaSoftStokBilgi>();
                var resLogin = Login();
                // Pages are read from 1 up to 999, 100 products each, and reading stops at the
                // first empty page.
                for (int i = 1; i < 1000; i++)
                {
                    var strok = VeriGetir<List<QIdeaSoftStokBilgi>>(OrderSearch.Replace("page={page}", "page=" + i.ToString()), "", "GET", "Bearer " + resLogin.access_token);
                    if (strok.Count <= 0) break;
                    ideastokListe.AddRange(strok);
                }

                // The bar is set to 1 of 4 here, before the local product query. It is reset to
                // the update count once the changes are known.
                SetProgressMaximum(4);
                LoadingBar(1);
                var microLogoURunler = Welroria.Business.Data.Dapper.URUNLER.Getir("",
                        new List<string> { Resources.Sepet_Urun_ToplamStok, Resources.Sepet_Urun_StokKod, Resources.Sepet_Urun_Aktif, Resources.Sepet_Urun_RafNo }, QListType.StokListesi);

                if (microLogoURunler.Successful)
                {
                    var tloadUpdateStoks = new List<QIdeaSoftStokBilgi>();
                    // Local products with RafNo "0" or marked inactive are excluded. A RafNo of
                    // "-1" reports a stock amount of 1000 no matter what the real total is.
                    var dbstoklar = microLogoURunler.Products.Where(a => a.RafNo != "0" && a.Aktif == true).Select(a => new QIdeaSoftStokBilgi() { sku = a.StokKod, stockAmount = a.RafNo == "-1" ? 1000 : a.ToplamStok }).ToList();
                    var dbUrun = dbstoklar.Select(a => a.sku).ToList();
                    ideastokListe = ideastokListe.Where(a => dbUrun.Contains(a.sku)).ToList();

                    foreach (var tmpStokBilgi in ideastokListe)
                    {
                        var mevcutStokBilgi = dbstoklar.Where(a => a.sku == tmpStokBilgi.sku).FirstOrDefault();
                        // Only products whose local amount differs from the remote one are sent.
                        // Each such remote record is sent back with only its stockAmount changed.
                        if (mevcutStokBilgi != null && mevcutStokBilgi.stockAmount != tmpStokBilgi.stockAmount)
                        {
                            tmpStokBilgi.stockAmount = mevcutStokBilgi.stockAmount;
                            tloadUpdateStoks.Add(tmpStokBilgi);
                        }
                    }
                    SetProgressMaximum(tloadUpdateStoks.Count);
                    int i = 0;
                    foreach (var item in tloadUpdateStoks)
                    {
                        i++;

                        LoadingBar(i);
                        var updateInfo = JsonConvert.SerializeObject(item);
                        try
                        {
                            var trans = VeriGetir<QIdeaSoftStokBilgi>(OrderUpdate + item.id.ToString(), updateInfo, "PUT", "Bearer " + resLogin.access_token);
                            // An update counts as successful only when the response returns the
                            // same stock amount that was sent. Failed requests are caught here, so
                            // the loop moves on to the next product.
                            if (trans == null || trans.stockAmount != item.stockAmount)
                            {
                                urunAktarimHata.Add(new QUrunAktarimHata() { UrunKodu = item.sku, Hata = "Ürün stok miktarı güncellenemedi." });
                            }
                        }
                        catch (Exception ex)
                        {
                            urunAktarimHata.Add(new QUrunAktarimHata() { UrunKodu = item.sku, Hata = "Ürün stok miktarı güncellenirken hata. ." + ex.Message });
                        }

                    }
                }
                else
                {
                    // When the local product query fails, its message becomes the only error row.
                    urunAktarimHata.Add(new QUrunAktarimHata() { Hata = microLogoURunler.ErrorMessage });
                }
                GridViewTemplate.Binding(this.metroStokMiktarGrid, urunAktarimHata, this);
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "TSOFT Basla", "");
                WelroriaMessage.Show(this, "Bir hata oluştu");
                return;
            }
            finally { ControlChange.ChangeControlEnable(this, true); }
        }
        private void TSoftAktarimForm_Load(object sender, EventArgs e)
        {

        }

        private void metroStokMiktariGuncelle_Click(object sender, EventArgs e)
        {
            Task.Factory.StartNew(() => StokMiktariGuncelleBasla());
        }

        /// <summary>
        /// Opens the settings dialog modally and then reloads settings, price-list keys and payment
        /// mappings, so the next run uses the new values.
        /// </summary>
        private void ayarlarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new Ayar();
            frm.ShowDialog();
            AyarOku();
            FiyatListesiOku();
            OdemeEslestirmeOku();
        }

        private void FiyatListesiOku()
        {
            // Reads the ini keys that name the internet price list and the strike-through price
            // list.
            InternetFiyat = Ini.Oku("IDEASOFT-InternetFiyat");
            UstuCiziliFiyat = Ini.Oku("IDEASOFT-UstuCiziliFiyat");
        }

        private void metroStokMiktarGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must be exactly E. With a modifier such as Ctrl held, nothing is exported.
            // Export runs only when an export module is loaded.
            if (e.KeyData == Keys.E)
            {
                AddonService.ExportModule?.Export(urunAktarimHata, "", null, "");
            }
        }

        private void metroProductList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.E)
            {
                AddonService.ExportModule?.Export(hataliSiparisler, "", null, "");
            }
        }

        /// <summary>
        /// Runs Login on the UI thread and shows whether a refresh token came back. A successful
        /// call also rotates and stores the refresh token, just as the import runs do.
        /// </summary>
        private void loginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var resLogin = Login();
            if (resLogin != null && resLogin.refresh_token != null)
            {
                WelroriaMessage.Show(this, "Token başarılı");
            }
            else
            {
                WelroriaMessage.Show(this, "Token başarısız");
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {

        }
    }
}
