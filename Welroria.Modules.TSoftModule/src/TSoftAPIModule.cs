/*
 * Synchronizes local product and order data with a T-Soft store web service through form-encoded
 * POST requests. Each public method first logs in, with the user name in the URL path and the
 * password sent as "pass". It then sends the returned token with every later request through
 * VeriGetirServis, which returns the raw JSON reply. The stock and buying-price updates read local
 * products, barcodes and unit divisors, fetch the store's product list through Urunler, keep only
 * entries whose value differs and post those in up to ten chunks. SiparisleriOku imports one page
 * of orders as local documents, creating customers and products where missing. Progress goes to an
 * optional SetLoadingBarDelegate, and problems are reported in the returned objects rather than
 * thrown.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Kargo;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Modules.TSoftModule.Model;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.LoggingService;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

namespace Welroria.Modules.TSoftModule
{
    /// <summary>
    /// Has no fields: each public method logs in on its own and takes all settings as parameters,
    /// so calls do not depend on one another or on call order.
    /// </summary>
    public class TSoftAPIModule
    {
        #region Connection

        /// <summary>
        /// Verilen Metot ve Postdatayı gönderir.
        /// </summary>
        /// <param name="PostData">Post datası (Key / Value)</param>
        private string VeriGetirServis(Dictionary<string, object> PostData, string url)
        {
            StringBuilder sb = new StringBuilder();

            //Parametreleri Ayrıştıralım
            foreach (string Key in PostData.Keys)
            {
                // Each pair becomes key=value& in the dictionary's enumeration order, with only
                // the value URL-encoded; values go through ToString, so int values such as limit
                // are sent as their digits and a null value throws.
                sb.Append(string.Format("{0}={1}&", Key, HttpUtility.UrlEncode(PostData[Key].ToString())));
            }

            //Web İstemcisine Gönderilecek Bilgileri Yazalım
            var webRequest = (HttpWebRequest)WebRequest.Create(url);
            webRequest.Method = "POST";
            webRequest.ContentType = "application/x-www-form-urlencoded";
            // The Substring drops the final ampersand, so {token: T, limit: 1} becomes
            // token=T&limit=1. With an empty dictionary the length would be -1 and Substring
            // throws; every caller passes at least one pair.
            byte[] postBytes = Encoding.UTF8.GetBytes(sb.ToString().Substring(0, sb.ToString().Length - 1));
            // The body is written before GetResponse below; an HTTP error status makes GetResponse
            // throw a WebException, which the calling method's catch turns into an error entry.
            webRequest.GetRequestStream().Write(postBytes, 0, postBytes.Length);

            // The response is read as a whole string and returned unparsed; callers deserialize it
            // themselves and the reader is never disposed here.
            // Closing the reader closes the response, which frees the connection for the next call.
            using (StreamReader SR = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                return SR.ReadToEnd();
        }
        #endregion
        /// <summary>
        /// Returns true only when every character passes Char.IsNumber, which also accepts
        /// non-ASCII numerals; an empty string returns true because the loop never runs. Callers
        /// pass single characters.
        /// </summary>
        private bool SayiMi(string text)
        {
            string str = text;

            for (int i = 0; i < str.Length; i++)
            {
                if (!Char.IsNumber(str[i]))
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Collects the leading non-numeric characters of a customer code and stops at the first
        /// digit, so "AB123" gives "AB" and "123" gives an empty string; a null code throws.
        /// SiparisleriOku puts the order id after this prefix for customers without an id.
        /// </summary>
        private string CariSeriTespitEt(string cariKodu)
        {
            string SERI = "";
            for (int j = 0; j < cariKodu.Length; j++)
            {
                string k = cariKodu[j].ToString();
                if (SayiMi(k))
                {
                    break;
                }
                SERI += k;
            }
            return SERI;
        }

        /// <summary>
        /// The progress callback is used three ways below: (1, max) passes a new maximum, (n)
        /// passes a current value with maxValue 0, and (0, 0, text) passes a status message. How
        /// those values are shown is up to the receiver.
        /// </summary>
        public delegate void SetLoadingBarDelegate(int value, int maxValue = 0, string mesaj = "");

        /// <summary>
        /// Pushes local stock figures to the store and returns one QUrunAktarimHata per problem, or
        /// an empty list when all went well. Stock entries come from local product codes and from
        /// every barcode that has a unit divisor. They are compared with the store's current stock
        /// read through Urunler, and only differing codes are posted, in at most ten chunks, to the
        /// endpoint chosen below.
        /// </summary>
        public List<QUrunAktarimHata> StokMiktariGuncelleBasla(string URL, bool TedarikciUrunKodu, bool AltUrunKoduAktif, string KullaniciAdi, string Sifre, SetLoadingBarDelegate LoadingBar)
        {
            List<QUrunAktarimHata> urunAktarim = new List<QUrunAktarimHata>();
            // Replacing a null callback with an empty delegate lets the unguarded Invoke calls
            // further down run without a null check.
            if (LoadingBar == null) LoadingBar = delegate { };
            try
            {
                #region Info Check
                // The supplier-code endpoint wins when TedarikciUrunKodu is set, even if
                // AltUrunKoduAktif is also set, because it is assigned last. Otherwise sub-product
                // mode picks subProduct/updateStock, and the plain product endpoint is the
                // default.
                string Metot = URL + "product/updateStock";
                if (AltUrunKoduAktif)
                {
                    Metot = URL + "subProduct/updateStock";
                }

                if (TedarikciUrunKodu)
                {
                    Metot = URL + "product/updateStockBySupplierCode";
                }
                #endregion
                #region Login
                //Login İsteği Oluşturalım
                Dictionary<string, object> values = new Dictionary<string, object>();
                values.Add("pass", Sifre);
                // The token is taken from the first data item of the login reply. A reply with no
                // data items makes FirstOrDefault return null, the .token access throws, and the
                // outer catch reports it as a single error entry.
                QTSoftLogin jsonObject = JsonConvert.DeserializeObject<QTSoftLogin>(VeriGetirServis(values, URL + "auth/login/" + KullaniciAdi));
                string _token = jsonObject.data.FirstOrDefault().token;
                #endregion
                #region Data Loading
                if (LoadingBar != null)
                {
                    LoadingBar.Invoke(1, 3);
                }
                //Ürun Stok Listesi Welroria dan çekiyor
                Business.Data.Dapper.URUNLER.ProductsResponse _res = Business.Data.Dapper.URUNLER.Getir("", new List<string> { Resources.Sepet_Urun_ToplamStok, Resources.Sepet_Urun_StokKod, Resources.Sepet_Urun_Aktif, Resources.Sepet_Urun_RafNo });
                // When the local product read fails, nothing is sent and its ErrorMessage becomes
                // the only entry in the result.
                if (_res.Successful)
                {
                    if (LoadingBar != null)
                    {
                        LoadingBar.Invoke(2);
                    }
                    //Welroria dan gelen ürünler tsoft ürün structrune cevriliyor
                    List<QTSoftStokGuncelle> UrunStokMiktarlar = _res.Products.Where(a => a.RafNo != "0" && a.Aktif).Select(a => new QTSoftStokGuncelle() { SubProductCode = AltUrunKoduAktif ? a.StokKod : null, ProductCode = TedarikciUrunKodu ? null : a.StokKod, SupplierProductCode = (!AltUrunKoduAktif && !TedarikciUrunKodu) ? null : a.StokKod, Stock = a.RafNo == "-1" ? 1000 : (int)a.ToplamStok }).ToList();
                    if (LoadingBar != null)
                    {
                        LoadingBar.Invoke(3);
                    }

                    //Welroria dan gelen ürünlerin barkodları ve birimleri çekiliyor
                    List<TBL_URUN_BARKOD> urunBarkodlar = Dao.Query<TBL_URUN_BARKOD>(a => a.Id > 0).ToList();
                    // Both tables are read in full, then narrowed in memory on the next lines to
                    // the product ids returned by the local product read.
                    List<TBL_URUN_BIRIM_KAYITLARI> BirimKayitlari = Dao.Query<TBL_URUN_BIRIM_KAYITLARI>(a => a.Id > 0).ToList();

                    //Sadece tsoftürünler çekiliyor
                    List<int> urunid = _res.Products.Select(a => a.Id).ToList();
                    urunBarkodlar = urunBarkodlar.Where(r => urunid.Contains(r.Urun_Id)).ToList();
                    BirimKayitlari = BirimKayitlari.Where(r => urunid.Contains(r.Urun_Id)).ToList();

                    if (LoadingBar != null)
                    {
                        // The progress maximum becomes the barcode count, and GEMITUTAR counts the
                        // barcodes handled so far.
                        LoadingBar.Invoke(1, urunBarkodlar.Count);
                    }
                    int GEMITUTAR = 0;
                    //Welroria barkodları döngüyle ele alınıyor
                    foreach (TBL_URUN_BARKOD item in urunBarkodlar)
                    {
                        #region Ürünleri Bulmak İçin Döngü
                        GEMITUTAR++;
                        if (LoadingBar != null)
                        {
                            LoadingBar.Invoke(GEMITUTAR);
                        }
                        // Payda is the divisor of the unit tied to this barcode, found by product
                        // id and Birim1_Id. FirstOrDefault yields 0 when no unit record exists,
                        // and the check below then skips the barcode.
                        double Payda = BirimKayitlari.Where(a => a.Urun_Id == item.Urun_Id && a.Birim1_Id == item.Birim_Id).Select(a => a.Payda).FirstOrDefault();
                        #endregion
                        if (Payda > 0)
                        {
                            //Welroria barkod listesine göre stok miktarı bulunuyor
                            QTSoftStokGuncelle itemtsoft = new QTSoftStokGuncelle();
                            // Unlike the product-code entries above, in sub-product mode the
                            // barcode goes into both SubProductCode and ProductCode, so the
                            // ProductCode comparison further down can match it.
                            if (AltUrunKoduAktif)
                            {
                                itemtsoft.SubProductCode = item.Barkod;
                                itemtsoft.ProductCode = item.Barkod;
                            }
                            else if (TedarikciUrunKodu)
                            {
                                itemtsoft.SupplierProductCode = item.Barkod;
                            }
                            else
                            {
                                itemtsoft.ProductCode = item.Barkod;
                            }
                            // Stock in the barcode's unit is the product total divided by the
                            // divisor, rounded down: ToplamStok 25 with Payda 12 gives Floor(2.08)
                            // = 2. These barcode entries sit next to the product-code entries, so
                            // one product can be sent under several codes.
                            itemtsoft.Stock = Translate.ToInt(Math.Floor(_res.Products.Where(f => f.Id == item.Urun_Id).Select(a => a.ToplamStok).FirstOrDefault() / Payda));

                            UrunStokMiktarlar.Add(itemtsoft);
                        }
                    }
                    #region Tsoft Ürünleri Bulma
                    //T-Soft ürünleri kıyaslama için diğer fonksiyon çalıştırılıyor
                    LoadingBar.Invoke(0, 0, "T-Soft ÜRÜNLER İSTENİYOR");
                    // Only the code and stock columns are requested. Passing 0 keeps Urunler from
                    // applying its FiyatOndalik default of 2. In sub-product mode Urunler returns
                    // sub-products with their code in ProductCode.
                    RTSoftUrunler UrunList = Urunler(URL, TedarikciUrunKodu, AltUrunKoduAktif, KullaniciAdi, Sifre, 0, "ProductCode,SupplierProductCode,Stock", LoadingBar);
                    // A null HataMesaj means Urunler finished without an exception. Per-page
                    // errors it lists in its urunAktarim field are not added to this method's
                    // result.
                    if (UrunList.HataMesaj == null)
                    {
                        LoadingBar.Invoke(0, 0, "T-Soft ÜRÜNLER GELDİ");
                        LoadingBar.Invoke(0, 0, "T-Soft ÜRÜN STOK MİKTARLARI KARŞILAŞTIRILIYOR");

                        //Welroria stok miktarları ile tsoft ürün miktarları kıyaslanıyor ve farklı olan welroria ürünleri alınıyor.
                        List<string> _urunKodlar = UrunList.Urunler.Where(a => a.Stock == null || UrunStokMiktarlar.Where(r => (TedarikciUrunKodu ? r.SupplierProductCode == a.SupplierProductCode : r.ProductCode == a.ProductCode) && r.Stock == a.Stock).Count() == 0).Select(a => (TedarikciUrunKodu ? a.SupplierProductCode : a.ProductCode)).ToList();

                        if (LoadingBar != null)
                        {
                            LoadingBar.Invoke(1, 3);
                        }
                        //Parçalara bölünek miktar
                        int ParcaBolum = 10;
                        // Chunks are built from the local entries whose code is in that list. A
                        // product that exists only locally is therefore never sent, and if a
                        // barcode equals a product code, both entries are sent.
                        List<QTSoftStokGuncelle> Urunguncellemelist = UrunStokMiktarlar.Where(a => _urunKodlar.Contains(TedarikciUrunKodu ? a.SupplierProductCode : a.ProductCode)).Select(a => a).ToList();
                        LoadingBar.Invoke(0, 0, "T-Soft STOK MİKTARLARI PARÇALARA BÖLÜNÜYOR.");
                        // Ceiling division spreads the list over at most ParcaBolum requests. 23
                        // entries give (23 + 9) / 10 = 3 per chunk, so eight chunks go out (seven
                        // of 3 and one of 2) and the ninth pass finds the list empty and stops. An
                        // empty list gives 0, raised to 1 so Take works and the first pass breaks
                        // without a request.
                        int ParcaMiktar = (Urunguncellemelist.Count + ParcaBolum - 1) / ParcaBolum;
                        if (ParcaMiktar == 0) ParcaMiktar = 1;
                        LoadingBar.Invoke(1, ParcaBolum);
                        for (int ii = 0; ii < ParcaBolum; ii++)
                        {
                            try
                            {
                                // Take reads from the front of the list. Removing the sent entries
                                // right after makes the next pass start at the following chunk.
                                List<QTSoftStokGuncelle> ParcaListe = Urunguncellemelist.Take(ParcaMiktar).ToList();
                                if (ParcaListe.Count == 0 && Urunguncellemelist.Count == 0) break;
                                if (ParcaListe.Count == 0)
                                {
                                    ParcaListe = Urunguncellemelist.ToList();
                                }

                                //Parçalara bölünen miktarda sayfalara istek atılacak şekilde ayarlar yapılıyor
                                foreach (QTSoftStokGuncelle item in ParcaListe)
                                {
                                    Urunguncellemelist.Remove(item);
                                }
                                LoadingBar.Invoke(ii + 1);
                                string data = JsonConvert.SerializeObject(ParcaListe);
                                Dictionary<string, object> PostData = new Dictionary<string, object>();
                                // Each chunk goes out as the token plus the entries serialized
                                // into one JSON string in the data field.
                                PostData.Add("token", _token); PostData.Add("data", data);
                                LoadingBar.Invoke(0, 0, "T-Soft " + (ii + 1) + ".  PARÇASI GÖNDERİLİYOR.");
                                string UrunGuncelleme = VeriGetirServis(PostData, Metot);
                                LoadingBar.Invoke(0, 0, "T-Soft " + (ii + 1) + ".  PARÇASI GÖNDERİLDİ VERİ GELDİ.");

                                //Gelen veriyi alacağı nesneye dönüştürüyor
                                RTSoftUrunGuncelleme Guncelleme = JsonConvert.DeserializeObject<RTSoftUrunGuncelleme>(UrunGuncelleme);
                                // On a failed reply, every text line of every message becomes its
                                // own error entry. Each entry is keyed by the message id and named
                                // from the local product whose StokKod equals that id, or null
                                // when none matches.
                                if (!Guncelleme.success)
                                {

                                    List<RTSoftUrunGuncellemeMesaj> MesajListesi = Guncelleme.message;
                                    if (LoadingBar != null)
                                    {
                                        LoadingBar.Invoke(1, MesajListesi.Count);
                                    }
                                    // GEMITUTAR is reused as a message counter; it starts at 0 and
                                    // is sent before being increased, so progress runs from 0 to
                                    // count - 1.
                                    GEMITUTAR = 0;
                                    foreach (RTSoftUrunGuncellemeMesaj ms in MesajListesi)
                                    {
                                        for (int i = 0; i < ms.text.Count; i++)
                                        {
                                            urunAktarim.Add(new QUrunAktarimHata { Hata = ms.text[i], UrunKodu = ms.id, UrunAdi = _res.Products.Where(f => f.StokKod == ms.id).Select(f => f.UrunAdi).FirstOrDefault() });
                                        }
                                        if (LoadingBar != null)
                                        {
                                            LoadingBar.Invoke(GEMITUTAR);
                                        }
                                        GEMITUTAR++;
                                    }
                                }
                            }
                            catch (Exception Ex)
                            {
                                // A failure in one chunk is logged and reported, and the loop goes
                                // on with the next chunk. The failed chunk's entries were already
                                // removed from the list and are not sent again.
                                Logger.WriteLog(Ex, "TSOFT Basla");
                                urunAktarim.Add(new QUrunAktarimHata { Hata = Ex.Message });
                            }
                        }

                    }
                    else
                    {
                        // Without the store list nothing can be compared, so the Urunler error is
                        // the only entry returned.
                        urunAktarim.Add(new QUrunAktarimHata { Hata = UrunList.HataMesaj });
                    }
                    #endregion
                }
                else
                {
                    urunAktarim.Add(new QUrunAktarimHata { Hata = _res.ErrorMessage });
                }
                #endregion
            }
            catch (Exception EXP)
            {
                // Any exception outside the chunk loop, login included, is logged and added as one
                // entry; entries gathered until then stay in the list.
                Logger.WriteLog(EXP, "TSOFT Basla");
                urunAktarim.Add(new QUrunAktarimHata { Hata = EXP.Message });
            }

            return urunAktarim;
        }

        /// <summary>
        /// Follows the stock update's flow, for buying prices; note that AltUrunKoduAktif is the
        /// last parameter here. Local entries carry each product's Alis_Fiyat under its StokKod,
        /// plus one entry per barcode with a unit divisor. Only entries whose price differs from
        /// the store's are posted, to updatePrice or, in sub-product mode, subProduct/updatePrice.
        /// </summary>
        public List<QUrunAktarimHata> AlisFiyatlariGuncelleBasla(string URL, bool TedarikciUrunKodu, string KullaniciAdi, string Sifre, SetLoadingBarDelegate LoadingBar, bool AltUrunKoduAktif)
        {
            List<QUrunAktarimHata> urunAktarim = new List<QUrunAktarimHata>();
            if (LoadingBar == null) LoadingBar = delegate { };
            try
            {
                #region Info Check
                // TedarikciUrunKodu does not change the endpoint here; it is only passed on to
                // Urunler below.
                string Metot = URL + "product/updatePrice";
                if (AltUrunKoduAktif)
                {
                    Metot = URL + "subProduct/updatePrice";
                }
                #endregion
                #region Login
                //Login İsteği Oluşturalım
                Dictionary<string, object> values = new Dictionary<string, object>();
                values.Add("pass", Sifre);
                QTSoftLogin jsonObject = JsonConvert.DeserializeObject<QTSoftLogin>(VeriGetirServis(values, URL + "auth/login/" + KullaniciAdi));
                string _token = jsonObject.data.FirstOrDefault().token;
                #endregion
                #region Data Loading
                if (LoadingBar != null)
                {
                    LoadingBar.Invoke(1, 3);
                }
                //Ürun Stok Listesi Welroria dan çekiyor
                Business.Data.Dapper.URUNLER.ProductsResponse _res = Business.Data.Dapper.URUNLER.Getir("", new List<string> { Resources.Sepet_Urun_StokKod, Resources.Sepet_Urun_AlisFiyat });
                // A failed local product read is returned as the only error.
                if (_res.Successful)
                {
                    if (LoadingBar != null)
                    {
                        LoadingBar.Invoke(2);
                    }
                    //Welroria dan gelen ürünler tsoft ürün structrune cevriliyor
                    List<QTSoftAlisFiyat> UrunAlisFiyatlar = _res.Products.Where(a => a.RafNo != "0" && a.Aktif).Select(a => new QTSoftAlisFiyat() { ProductCode = a.StokKod, BuyingPrice = a.Alis_Fiyat }).ToList();
                    if (LoadingBar != null)
                    {
                        LoadingBar.Invoke(3);
                    }

                    //Welroria dan gelen ürünlerin barkodları ve birimleri çekiliyor
                    List<TBL_URUN_BARKOD> urunBarkodlar = Dao.Query<TBL_URUN_BARKOD>(a => a.Id > 0).ToList();
                    // Barcodes and unit records are narrowed to the products just read, as in the
                    // stock update.
                    List<TBL_URUN_BIRIM_KAYITLARI> BirimKayitlari = Dao.Query<TBL_URUN_BIRIM_KAYITLARI>(a => a.Id > 0).ToList();

                    //Sadece tsoftürünler çekiliyor
                    List<int> urunid = _res.Products.Select(a => a.Id).ToList();
                    urunBarkodlar = urunBarkodlar.Where(r => urunid.Contains(r.Urun_Id)).ToList();
                    BirimKayitlari = BirimKayitlari.Where(r => urunid.Contains(r.Urun_Id)).ToList();

                    if (LoadingBar != null)
                    {
                        LoadingBar.Invoke(1, urunBarkodlar.Count);
                    }
                    int GEMITUTAR = 0;
                    //Welroria barkodları döngüyle ele alınıyor
                    foreach (TBL_URUN_BARKOD item in urunBarkodlar)
                    {

                        #region Ürünleri Bulmak İçin Döngü
                        GEMITUTAR++;
                        if (LoadingBar != null)
                        {
                            LoadingBar.Invoke(GEMITUTAR);
                        }
                        // A missing unit record gives Payda 0, and the check below then skips the
                        // barcode.
                        double Payda = BirimKayitlari.Where(a => a.Urun_Id == item.Urun_Id && a.Birim1_Id == item.Birim_Id).Select(a => a.Payda).FirstOrDefault();
                        #endregion
                        if (Payda > 0)
                        {
                            //Welroria barkod listesine göre stok miktarı bulunuyor
                            QTSoftAlisFiyat itemtsoft = new QTSoftAlisFiyat();
                            // In sub-product mode the barcode fills both SubProductCode and
                            // ProductCode, otherwise only ProductCode, since the comparison below
                            // is keyed on ProductCode.
                            if (AltUrunKoduAktif)
                            {
                                itemtsoft.SubProductCode = item.Barkod;
                                itemtsoft.ProductCode = item.Barkod;
                            }
                            else
                            {
                                itemtsoft.ProductCode = item.Barkod;
                            }
                            // The per-unit price is the base price times the unit divisor:
                            // 2.35 with Payda 12 gives 28.2.
                            itemtsoft.BuyingPrice = _res.Products.Where(f => f.Id == item.Urun_Id).Select(a => a.Alis_Fiyat).FirstOrDefault() * Payda;

                            UrunAlisFiyatlar.Add(itemtsoft);
                        }
                    }
                    #region Tsoft Ürünleri Bulma
                    //T-Soft ürünleri kıyaslama için diğer fonksiyon çalıştırılıyor
                    LoadingBar.Invoke(0, 0, "T-Soft ÜRÜNLER İSTENİYOR");
                    // Only the code and BuyingPrice columns are requested for the comparison.
                    RTSoftUrunler UrunList = Urunler(URL, TedarikciUrunKodu, AltUrunKoduAktif, KullaniciAdi, Sifre, 0, "ProductCode,SupplierProductCode,BuyingPrice", LoadingBar);
                    if (UrunList.HataMesaj == null)
                    {
                        LoadingBar.Invoke(0, 0, "T-Soft ÜRÜNLER GELDİ");
                        LoadingBar.Invoke(0, 0, "T-Soft ÜRÜN ALIŞ FİYATLARI KARŞILAŞTIRILIYOR");
                        //Welroria stok miktarları ile tsoft ürün miktarları kıyaslanıyor ve farklı olan welroria ürünleri alınıyor.
                        List<string> _urunKodlar = UrunList.Urunler.Where(a => UrunAlisFiyatlar.Where(r => r.ProductCode == a.ProductCode && r.BuyingPrice == a.BuyingPrice).Count() == 0).Select(a => (a.ProductCode)).ToList();

                        if (LoadingBar != null)
                        {
                            LoadingBar.Invoke(1, 3);
                        }
                        //Parçalara bölünek miktar
                        int ParcaBolum = 10;
                        // Only local entries whose ProductCode is in that list are sent; codes
                        // found only locally are not.
                        List<QTSoftAlisFiyat> Urunguncellemelist = UrunAlisFiyatlar.Where(a => _urunKodlar.Contains(a.ProductCode)).Select(a => a).ToList();
                        LoadingBar.Invoke(0, 0, "T-Soft ALIŞ FİYATLARI PARÇALARA BÖLÜNÜYOR.");
                        LoadingBar.Invoke(1, ParcaBolum);
                        // The chunk loop runs only when something differs; otherwise no request is
                        // sent and the result stays empty.
                        if (Urunguncellemelist.Count > 0)
                        {
                            // This uses the same ceiling split as the stock update: 15 entries
                            // give (15 + 9) / 10 = 2 per chunk, so eight requests go out (seven of
                            // 2 and one of 1).
                            int ParcaMiktar = (Urunguncellemelist.Count + ParcaBolum - 1) / ParcaBolum;
                            // Chunks have no try of their own here. An exception while sending or
                            // reading one leaves the loop through the outer catch, so later chunks
                            // are not sent, and the entries listed so far are returned with the
                            // exception message.
                            for (int ii = 0; ii < ParcaBolum; ii++)
                            {
                                LoadingBar.Invoke(ii + 1);
                                List<QTSoftAlisFiyat> ParcaListe = Urunguncellemelist.Take(ParcaMiktar).ToList();
                                if (ParcaListe.Count == 0 && Urunguncellemelist.Count == 0) break;
                                if (ParcaListe.Count == 0)
                                {
                                    ParcaListe = Urunguncellemelist.ToList();
                                }

                                //Parçalara bölünen miktarda sayfalara istek atılacak şekilde ayarlar yapılıyor
                                foreach (QTSoftAlisFiyat item in ParcaListe)
                                {
                                    Urunguncellemelist.Remove(item);
                                }
                                string data = JsonConvert.SerializeObject(ParcaListe);
                                Dictionary<string, object> PostData = new Dictionary<string, object>();
                                PostData.Add("token", _token); PostData.Add("data", data);
                                if (LoadingBar != null)
                                {
                                    LoadingBar.Invoke(2);
                                }
                                LoadingBar.Invoke(0, 0, "T-Soft " + (ii + 1) + ".  PARÇASI GÖNDERİLİYOR.");
                                string UrunGuncelleme = VeriGetirServis(PostData, Metot);
                                LoadingBar.Invoke(0, 0, "T-Soft " + (ii + 1) + ".  PARÇASI GÖNDERİLDİ VERİ GELDİ.");

                                //Gelen veriyi alacağı nesneye dönüştürüyor
                                if (LoadingBar != null)
                                {
                                    LoadingBar.Invoke(3);
                                }
                                RTSoftUrunGuncelleme Guncelleme = JsonConvert.DeserializeObject<RTSoftUrunGuncelleme>(UrunGuncelleme);
                                if (!Guncelleme.success)
                                {
                                    // Store error messages are spread into one entry per text
                                    // line, each named from the local product whose StokKod equals
                                    // the message id.
                                    List<RTSoftUrunGuncellemeMesaj> MesajListesi = Guncelleme.message;
                                    if (LoadingBar != null)
                                    {
                                        LoadingBar.Invoke(1, MesajListesi.Count);
                                    }
                                    GEMITUTAR = 0;
                                    foreach (RTSoftUrunGuncellemeMesaj ms in MesajListesi)
                                    {
                                        for (int i = 0; i < ms.text.Count; i++)
                                        {
                                            urunAktarim.Add(new QUrunAktarimHata { Hata = ms.text[i], UrunKodu = ms.id, UrunAdi = _res.Products.Where(f => f.StokKod == ms.id).Select(f => f.UrunAdi).FirstOrDefault() });
                                        }
                                        GEMITUTAR++;
                                        if (LoadingBar != null)
                                        {
                                            LoadingBar.Invoke(GEMITUTAR);
                                        }
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        // Without the store list no comparison is possible, so its error is
                        // returned alone.
                        urunAktarim.Add(new QUrunAktarimHata { Hata = UrunList.HataMesaj });
                    }
                    #endregion
                }
                else
                {
                    urunAktarim.Add(new QUrunAktarimHata { Hata = _res.ErrorMessage });
                }
                #endregion
            }
            catch (Exception EXP)
            {
                Logger.WriteLog(EXP, "TSOFT Basla");
                urunAktarim.Add(new QUrunAktarimHata { Hata = EXP.Message });
            }

            return urunAktarim;
        }

        /// <summary>
        /// Reads the whole store product list page by page and returns it in Urunler, with
        /// HataMesaj null on success. A first request with limit 1 only serves to read
        /// summary.totalRecordCount, from which the page count follows. On an exception, HataMesaj
        /// gets the message and Urunler is left unset, so callers check HataMesaj before reading
        /// the list.
        /// </summary>
        public RTSoftUrunler Urunler(string URL, bool TedarikciUrunKodu, bool AltUrunKoduAktif, string KullaniciAdi, string Sifre, int? FiyatOndalik, string columns, SetLoadingBarDelegate LoadingBar)
        {
            // Gets one entry for each page whose reply reports success false. It is returned in
            // the urunAktarim field whether or not an exception occurs.
            List<QUrunAktarimHata> urunAktarim = new List<QUrunAktarimHata>();
            RTSoftUrunler urunlerlist = new RTSoftUrunler();
            urunlerlist.HataMesaj = null;
            try
            {
                //Login İsteği Oluşturalım
                Dictionary<string, object> values = new Dictionary<string, object>();
                values.Add("pass", Sifre);
                QTSoftLogin jsonObject = JsonConvert.DeserializeObject<QTSoftLogin>(VeriGetirServis(values, URL + "auth/login/" + KullaniciAdi));
                string _token = jsonObject.data.FirstOrDefault().token;

                //Metot
                string metot = URL + "product/get";

                //Genel Değişkenler
                List<QTSoftProductCard> Urunler = new List<QTSoftProductCard>();
                int Limit = 1000;
                // A null FiyatOndalik becomes 2; the 0 passed by the update methods is kept.
                if (FiyatOndalik == null) FiyatOndalik = 2;

                //Sayfalara bölmek için bakiyeyi çekiyor
                Dictionary<string, object> PostData = new Dictionary<string, object>();
                // This call only needs the total record count, so a single record, newest
                // ProductId first, is enough.
                PostData.Add("token", _token); PostData.Add("limit", "1");
                PostData.Add("orderby", "ProductId desc"); PostData.Add("FetchSubProducts", "true");
                string UrunListesi = VeriGetirServis(PostData, metot);

                //Gele veriyi nesneye doldurup sayfa sayısı buluyor
                QTSoftProduct _urunler = JsonConvert.DeserializeObject<QTSoftProduct>(UrunListesi);
                // The page count is the record count divided by Limit, rounded, plus one. 2500
                // records give 2 + 1 = 3 pages; 1000 records give 1 + 1 = 2, and the second page
                // comes back empty and ends the loop.
                int sayfabolum = (int)Math.Round((double)(_urunler.summary.totalRecordCount / Limit), 0, MidpointRounding.ToEven) + 1;

                if (LoadingBar != null)
                {
                    LoadingBar.Invoke(1, sayfabolum);
                }
                for (int i = 0; i < sayfabolum; i++)
                {
                    //Sayfalarda döngü açıp keyleri temizliyor
                    PostData = new Dictionary<string, object>();
                    // Each page gets a fresh dictionary, so keys from the count request such as
                    // limit 1 do not carry over. The start value moves by Limit per page: i = 2
                    // starts at 2000.
                    PostData.Add("token", _token); PostData.Add("FetchDiscountedPriceDetail", "true");
                    PostData.Add("limit", Limit); PostData.Add("start", (Limit * i));
                    PostData.Add("columns", columns);
                    PostData.Add("FetchSubProducts", "true");
                    PostData.Add("orderby", "ProductId desc");
                    //Urun listesi gönderiliyor
                    UrunListesi = VeriGetirServis(PostData, metot);

                    _urunler = JsonConvert.DeserializeObject<QTSoftProduct>(UrunListesi);
                    //Veriler doğru bir şekilde gelmediyise hata verdiriyor
                    if (!_urunler.success)
                    {
                        // A failed page is recorded with its index and the raw reply text, and the
                        // loop goes on to the next page.
                        urunAktarim.Add(new QUrunAktarimHata { Hata = i + " sayfalı ürünler çekilmesi esnasında hata." + UrunListesi });
                    }
                    else
                    {
                        //Veri gelmediyse işlemi sonlandırıyor
                        if (_urunler.data.Count == 0)
                        {
                            // An empty page marks the end of the list, so the remaining pages are
                            // not requested.
                            break;
                        }
                        if (LoadingBar != null)
                        {
                            LoadingBar.Invoke(i + 1);
                        }
                        //İstenilen verileri aynı objeye taşıyor
                        if (AltUrunKoduAktif)
                        {
                            // In sub-product mode only sub-products are kept, each turned into a
                            // card with the sub-product code as ProductCode plus its Stock and
                            // IsActive. Products without sub-products add nothing, and no other
                            // column is copied.
                            foreach (QTSoftProductCard item in _urunler.data)
                            {
                                if (item.SubProducts != null)
                                {
                                    foreach (QTSoftSubProductCard subitem in item.SubProducts)
                                    {
                                        Urunler.Add(new QTSoftProductCard
                                        {
                                            ProductCode = subitem.SubProductCode,
                                            Stock = subitem.Stock,
                                            IsActive = subitem.IsActive,
                                        });
                                    }
                                }
                            }
                        }
                        else
                            Urunler.AddRange(_urunler.data);
                    }
                }
                // Assigned only after all pages are read, so an exception anywhere above leaves
                // Urunler unset.
                urunlerlist.Urunler = Urunler;
            }
            catch (Exception EXP)
            {
                Logger.WriteLog(EXP, "Urunler");
                urunlerlist.HataMesaj = EXP.Message;
            }
            urunlerlist.urunAktarim = urunAktarim;
            return urunlerlist;
        }

        /// <summary>
        /// Imports one page of store orders as local documents and returns one QSiparisHataBilgi
        /// per order that could not be saved. Orders already recorded are skipped. For each
        /// remaining order it ensures the invoice and delivery customers and the ordered products
        /// exist, then builds document lines. It checks the computed total against the store total
        /// and saves the document with one payment row. Each order has its own try, so one failing
        /// order does not stop the others.
        /// </summary>
        public List<QSiparisHataBilgi> SiparisleriOku(string URL, bool TedarikciUrunKodu, bool AltUrunKoduAktif, string KullaniciAdi, string Sifre, int Limit, string BaslangicTarih, string OnayliSiparisDurum, int Sayfa, List<QTSoftOdemeEslestirme> liste, string SorumlulukMerkezi, SetLoadingBarDelegate LoadingBar)
        {
            try
            {
                //Metot
                string metot = URL + "order2/getOrders";
                //Login İsteği Oluşturalım
                Dictionary<string, object> values = new Dictionary<string, object>();
                values.Add("pass", Sifre);
                QTSoftLogin jsonObject = JsonConvert.DeserializeObject<QTSoftLogin>(VeriGetirServis(values, URL + "auth/login/" + KullaniciAdi));
                string _token = jsonObject.data.FirstOrDefault().token;
                // A Limit of 0 means 500 orders per request.
                if (Limit == 0)
                {
                    Limit = 500;
                }
                //Genel Değişkenler
                Dictionary<string, object> PostData = new Dictionary<string, object>();
                PostData.Add("token", _token); PostData.Add("FetchCustomerData", "true");
                PostData.Add("FetchProductData", "true"); PostData.Add("limit", Limit);
                // Empty strings leave the date and status filters out of the request; other values
                // are sent as given.
                if (BaslangicTarih != "")
                {
                    PostData.Add("OrderDateTimeStart", BaslangicTarih);
                }
                if (OnayliSiparisDurum != "")
                {
                    PostData.Add("OrderStatusId", OnayliSiparisDurum);
                }
                // Sayfa is zero-based: page 0 sends no start value, and page 3 with Limit 500
                // starts at 1500.
                if (Sayfa > 0)
                {
                    PostData.Add("start", Sayfa * Limit);
                }
                // Orders come newest first.
                PostData.Add("orderby", "OrderId DESC");




                //Sayfalara bölmek için bakiyeyi çekiyor
                string SiparisListesi = VeriGetirServis(PostData, metot);
                List<QSiparisHataBilgi> SiparisHata = new List<QSiparisHataBilgi>();
                //Gele veriyi nesneye doldurup sayfa sayısı buluyor
                RTSoftOrders _siparisler = JsonConvert.DeserializeObject<RTSoftOrders>(SiparisListesi);
                // When the reply reports failure, the method returns the empty error list, the
                // same result as when every order was already imported.
                if (_siparisler.success)
                {
                    // The earliest order date in this page, cut to midnight, bounds the lookup of
                    // existing documents. Only documents of the active branch dated after that
                    // moment with a non-empty Aciklama10 are read. With no orders the date is
                    // DateTime.MinValue, so every such document is read, and the count check below
                    // then skips the loop.
                    DateTime _tarih = _siparisler.data.Select(a => a.OrderDate).OrderBy(a => a).FirstOrDefault();
                    _tarih = _tarih.Date;
                    DateTime basTarih = _tarih.Add(new TimeSpan(0, 0, 0));
                    var EvrakNumaralari = Dao.Select<TBL_EVRAK, string>(a => a.Aciklama10, a => a.Aciklama10 != null && a.Evrak_Tarih > basTarih && a.Aciklama10.Length > 0 && a.Sube_Id == AppServices.AktifSube.Id).ToList();
                    List<int> EvrakNumaralariTamSayi = new List<int>();
                    // Stored Aciklama10 values become order ids. A value starting with a digit is
                    // parsed whole; any other value is parsed from its seventh character on, and
                    // one of length 6 or less gives 0. Zeros are dropped, so "123" gives 123 and
                    // "ABCDEF45" gives 45. The length filter in the query keeps dd[0] from running
                    // on an empty string.
                    for (int i = 0; i < EvrakNumaralari.Count; i++)
                    {
                        string dd = EvrakNumaralari[i];
                        int yazilacak = 0;
                        yazilacak = Translate.ToInt(EvrakNumaralari[i]);
                        if (!SayiMi(dd[0].ToString()))
                        {
                            yazilacak = dd.Length > 6 ? Translate.ToInt(EvrakNumaralari[i].Substring(6)) : 0;
                        }
                        if (yazilacak != 0)
                        {
                            EvrakNumaralariTamSayi.Add(yazilacak);
                        }
                    }
                    // An order is skipped when its OrderId is among those numbers, or when its
                    // OrderCode without the first two characters equals a stored Aciklama10. That
                    // is the same OrderCode.Substring(2) written to Description10 below. An
                    // OrderCode shorter than two characters throws and ends the whole call through
                    // the outer catch.
                    List<QTSoftOrder> SiparisList = _siparisler.data.Where(a => !EvrakNumaralariTamSayi.Contains(a.OrderId) && !EvrakNumaralari.Contains(a.OrderCode.Substring(2))).ToList();
                    // These lookup tables are read once per call and searched in memory for every
                    // order.
                    List<TBL_SORUMLULUK_MERKEZI> SorList = Dao.Query<TBL_SORUMLULUK_MERKEZI>(a => a.Id > 0).ToList();
                    // PB is the main currency, used for new products, for each document and for
                    // its payment row.
                    QPriceCurrency PB = PARA_BIRIMI.GetMainCurrency;

                    //Ek veriler
                    List<TBL_URUN_BIRIM_KAYITLARI> BirimKayitlari = Dao.Query<TBL_URUN_BIRIM_KAYITLARI>(a => a.Id > 0).ToList();
                    List<TBL_KARGO> Kargolar = Dao.Query<TBL_KARGO>(a => a.Id > 0).ToList();
                    List<TBL_KARGO_GONDERIM_DURUM> KargoGonderimDurum = Dao.Query<TBL_KARGO_GONDERIM_DURUM>(a => a.Id > 0).ToList();
                    List<TBL_PARA_BIRIMI> ParaBirimlari = Dao.Query<TBL_PARA_BIRIMI>(a => a.Id > 0).ToList();

                    if (SiparisList.Count > 0)
                    {
                        if (LoadingBar != null)
                        {
                            LoadingBar.Invoke(1, SiparisList.Count);
                        }
                        int sayac = 0;
                        foreach (QTSoftOrder v in SiparisList)
                        {
                            sayac++;
                            if (LoadingBar != null)
                            {
                                LoadingBar.Invoke(sayac, SiparisList.Count);
                            }
                            // Hata holds this order's problem text. The document part runs only
                            // while it is empty, and a non-empty value is reported as this order's
                            // error at the end.
                            string Hata = "";
                            try
                            {
                                #region Cari
                                // The title is the invoice company when present, else the invoice
                                // name, else the customer name.
                                string Unvan = Translate.NullToString(v.InvoiceCompany).Length > 0 ? v.InvoiceCompany : (Translate.NullToString(v.InvoiceName).Length > 0 ? v.InvoiceName : v.CustomerName);
                                TBL_CARI _cari = null;

                                // An existing customer must match on user name in Alan1, tax
                                // number and title, and must also have the same address after the
                                // cut to 99 characters. Otherwise a new customer is created for
                                // this order.
                                _cari = Dao.Query<TBL_CARI>(a => a.Alan1 == v.CustomerUserName && a.VergiNumarasi == v.InvoiceTaxno && a.Unvan == Unvan).FirstOrDefault();
                                string Adres = v.InvoiceAddress;
                                if (Adres != null && Adres.Length > 99)
                                {
                                    Adres = Adres.Substring(0, 99);
                                }
                                if (_cari != null && _cari.Adres != Adres)
                                {
                                    _cari = null;
                                }

                                if (_cari == null)
                                {
                                    // sayi is one more than the number of customers with the same
                                    // user name, tax number and title, whatever their address:
                                    // with two such records the new code is CustomerCode-3.
                                    int sayi = Dao.Count<TBL_CARI>(a => a.Alan1 == v.CustomerUserName && a.VergiNumarasi == v.InvoiceTaxno && a.Unvan == Unvan) + 1;
                                    VIEW_CARI _kart = new VIEW_CARI();
                                    // A CustomerId of 0 builds the code from the letter prefix of
                                    // CustomerCode followed by the order id instead: code "AB0"
                                    // with order 5001 gives "AB5001".
                                    if (v.CustomerId == 0)
                                    {

                                        string SERI = CariSeriTespitEt(v.CustomerCode);

                                        _kart.CariKod = SERI + v.OrderId.ToString();
                                    }
                                    else
                                    {
                                        _kart.CariKod = v.CustomerCode + "-" + sayi;
                                    }
                                    _kart.Unvan = Unvan;
                                    _kart.Adres = Adres;
                                    _kart.Alan1 = v.CustomerUserName;
                                    // Adres is set again from the uncut invoice address, so the
                                    // cut further down is what keeps it within 99 characters.
                                    _kart.Adres = v.InvoiceAddress;
                                    _kart.Il = v.InvoiceCity;
                                    _kart.Ilce = v.InvoiceTown;
                                    _kart.VNo = v.InvoiceTaxno;
                                    _kart.VergiDairesi = v.InvoiceTaxdep;
                                    _kart.Telefon = v.InvoiceMobile;
                                    _kart.Mail = v.CustomerUserName;
                                    _kart.Durum = true;
                                    // A missing tax number, or one shorter than 10 characters, is
                                    // replaced by a fixed eleven-digit value.
                                    if (_kart.VNo == null || _kart.VNo == "" || (_kart.VNo != null && _kart.VNo.Length < 10))
                                    {
                                        _kart.VNo = "11111111111";
                                    }

                                    if (_kart.Adres != null && _kart.Adres.Length > 99)
                                    {
                                        _kart.Adres = _kart.Adres.Substring(0, 99);
                                    }
                                    if (_kart.VergiDairesi != null && _kart.VergiDairesi.Length > 39)
                                    {
                                        _kart.VergiDairesi = _kart.VergiDairesi.Substring(0, 39);
                                    }
                                    // An empty city or district falls back to that of the active
                                    // branch.
                                    if (_kart.Il == null || _kart.Il.Length == 0)
                                    {
                                        _kart.Il = AppServices.AktifSube.Il;
                                    }
                                    if (_kart.Ilce == null || _kart.Ilce.Length == 0)
                                    {
                                        _kart.Ilce = AppServices.AktifSube.Ilce;
                                    }

                                    // After a successful save the record is read back by the new
                                    // code so the document can refer to it. A failure leaves _cari
                                    // null and sets Hata.
                                    QCustomerResponse _status = CARILER.AddOrUpdate(_kart);
                                    if (_status.Successful)
                                    {
                                        _cari = Dao.Query<TBL_CARI>(a => a.CariKod == _kart.CariKod).FirstOrDefault();
                                    }
                                    else
                                    {
                                        Hata = _status.ErrorMessage + " cari kayıt edilirken hata";
                                    }
                                }

                                //Teslim Cari Güncelleme/Kayıt
                                TBL_CARI _teslimcari = null;
                                // A separate delivery customer is used only when the delivery
                                // address text differs from the invoice address. Otherwise
                                // _teslimcari stays null and the document gets no Teslim_Cari_Id.
                                if (v.InvoiceAddress != v.DeliveryAddress)
                                {

                                    // Delivery customers are reused by address ids, under the code
                                    // "TS-" + DeliveryAddressId + "-" + CustomerDeliveryAdressId.
                                    string TeslimatCariKodu = "TS-" + v.DeliveryAddressId + "-" + v.CustomerDeliveryAdressId;


                                    _teslimcari = Dao.Query<TBL_CARI>(a => a.CariKod == TeslimatCariKodu).FirstOrDefault();
                                    if (_teslimcari != null)
                                    {
                                        // The order's DeliveryAddress is cut to 99 characters in
                                        // place, and that cut value also goes into Description6
                                        // later.
                                        if (v.DeliveryAddress != null && v.DeliveryAddress.Length > 99)
                                        {
                                            v.DeliveryAddress = v.DeliveryAddress.Substring(0, 99);
                                        }
                                        // If the stored address differs, the order code is added
                                        // to the key, so a new delivery customer is made for this
                                        // order instead of changing the shared one.
                                        if (_teslimcari.Adres != v.DeliveryAddress)
                                        {
                                            TeslimatCariKodu = "TS-" + v.DeliveryAddressId + "-" + v.OrderCode + "-" + v.CustomerDeliveryAdressId;
                                            _teslimcari = null;
                                        }
                                    }
                                    if (_teslimcari == null)
                                    {
                                        VIEW_CARI _tteslimcari = new VIEW_CARI();
                                        _tteslimcari.CariKod = TeslimatCariKodu;
                                        _tteslimcari.Unvan = v.DeliveryName;
                                        _tteslimcari.Adres = v.DeliveryAddress;
                                        if (_tteslimcari.Adres != null && _tteslimcari.Adres.Length > 99)
                                        {
                                            _tteslimcari.Adres = _tteslimcari.Adres.Substring(0, 99);
                                        }
                                        _tteslimcari.Il = v.DeliveryCity;
                                        _tteslimcari.Ilce = v.DeliveryTown;
                                        // VNo starts empty, so the check below always gives
                                        // delivery customers the fixed eleven-digit value.
                                        _tteslimcari.VNo = "";
                                        _tteslimcari.VergiDairesi = "";
                                        _tteslimcari.GSM = v.DeliveryMobile;
                                        _tteslimcari.Mail = "";
                                        _tteslimcari.Durum = true;
                                        if (_tteslimcari.VNo == null || _tteslimcari.VNo == "" || (_tteslimcari.VNo != null && _tteslimcari.VNo.Length < 10))
                                        {
                                            _tteslimcari.VNo = "11111111111";
                                        }

                                        if (_tteslimcari.VergiDairesi != null && _tteslimcari.VergiDairesi.Length > 39)
                                        {
                                            _tteslimcari.VergiDairesi = _tteslimcari.VergiDairesi.Substring(0, 39);
                                        }
                                        if (_tteslimcari.Il == null || _tteslimcari.Il.Length == 0)
                                        {
                                            _tteslimcari.Il = AppServices.AktifSube.Il;
                                        }
                                        if (_tteslimcari.Ilce == null || _tteslimcari.Ilce.Length == 0)
                                        {
                                            _tteslimcari.Ilce = AppServices.AktifSube.Ilce;
                                        }

                                        // As with the invoice customer, the record is read back by
                                        // code after saving. A failure sets Hata, replacing any
                                        // earlier text.
                                        QCustomerResponse _status = CARILER.AddOrUpdate(_tteslimcari);
                                        if (_status.Successful)
                                        {
                                            _teslimcari = Dao.Query<TBL_CARI>(a => a.CariKod == TeslimatCariKodu).FirstOrDefault();
                                        }
                                        else
                                        {
                                            Hata = _status.ErrorMessage + " teslimat cari kayıt edilirken hata";
                                        }
                                    }
                                }
                                #endregion



                                #region Evrak
                                if (Hata == "")
                                {
                                    //Evrak detayları
                                    List<QProduct> DetayProduct = new List<QProduct>();

                                    // Without order lines the order is reported and no document is
                                    // built.
                                    if (v.OrderDetails == null)
                                    {
                                        Hata = "OrderDetails boş";
                                    }
                                    else
                                    {
                                        // A positive cargo charge becomes an extra line for the
                                        // product with StokKod "KARGO", priced with VAT at rate 1
                                        // in TL, with the VAT percent cut to an int. It is added
                                        // to v.OrderDetails, so it counts in the total check
                                        // below.
                                        if (v.CargoChargeWithVat > 0)
                                        {
                                            string KargoAdi = Dao.Select<TBL_URUN, string>(a => a.UrunAdi, a => a.StokKod == "KARGO").FirstOrDefault() ?? "";
                                            v.OrderDetails.Add(new QTSoftOrderProduct() { ProductCode = "KARGO", SupplierProductCode = "KARGO", SellingCurrencyExchangeRate = 1, Quantity = 1, SellingPrice = v.CargoChargeWithVat, SellingCurrency = "TL", Vat = (int)v.CargoVatPercent, ProductName = KargoAdi });
                                        }
                                        // A service charge is added the same way, using
                                        // ServiceName as the product code and looking up the
                                        // product name by that code.
                                        if (v.ServiceChargeWithVat > 0)
                                        {
                                            string KargoAdi = Dao.Select<TBL_URUN, string>(a => a.UrunAdi, a => a.StokKod == v.ServiceName).FirstOrDefault() ?? "";

                                            v.OrderDetails.Add(new QTSoftOrderProduct() { ProductCode = v.ServiceName, SupplierProductCode = v.ServiceName, SellingCurrencyExchangeRate = 1, Quantity = 1, SellingPrice = v.ServiceChargeWithVat, SellingCurrency = "TL", Vat = (int)v.ServiceVatPercent, ProductName = KargoAdi });
                                        }
                                        foreach (QTSoftOrderProduct od in v.OrderDetails)
                                        {
                                            // Product lookup code: the sub-product code when that
                                            // mode is on and it is set, else the supplier code
                                            // when not empty, else the product code. A null
                                            // supplier code throws and the order is reported in the
                                            // catch below.
                                            string Kod = (AltUrunKoduAktif && od.SubProductCode != null && od.SubProductCode.Length > 0) ? od.SubProductCode : (od.SupplierProductCode.Length > 0 ? od.SupplierProductCode : od.ProductCode);
                                            // Barkod is the line's barcode when it still has text
                                            // after newlines are removed and it is trimmed, else
                                            // Kod; when used, the barcode is kept untrimmed.
                                            string Barkod = ((od.Barcode != null) ? od.Barcode.Replace("\n", "").Trim() : "").Length > 0 ? od.Barcode : Kod;

                                            // The product is looked up by Kod first, then by
                                            // Barkod.
                                            var productResult = URUNLER.Read(Kod);
                                            if (productResult.Product == null && Barkod != null && Barkod.Length > 0)
                                            {
                                                productResult = URUNLER.Read(Barkod);
                                            }

                                            // A product found neither way is created with the
                                            // line's name and, as sales price, its undiscounted
                                            // price plus VAT: 100 with Vat 20 gives 120. It is
                                            // then read back by its barcode.
                                            if (productResult.Product == null)
                                            {
                                                //Ürünler
                                                QProductView _urun = new QProductView();
                                                _urun.Aktif = true;
                                                _urun.StokKod = Kod;
                                                _urun.Barkod = od.Barcode ?? Kod;
                                                _urun.UrunAdi = od.ProductName;
                                                // Names of 80 characters or more are cut to 80; a
                                                // null ProductName throws, and the order is reported
                                                // by the catch below.
                                                if (_urun.UrunAdi.Length > 79)
                                                {
                                                    _urun.UrunAdi = _urun.UrunAdi.Substring(0, 80);
                                                }
                                                _urun.Satis_Fiyat = od.SellingPriceWithoutDiscount * (1 + (od.Vat / 100d));
                                                _urun.Satis_KDV = od.Vat;
                                                _urun.Alis_KDV = od.Vat;
                                                _urun.Para_Birimi_Adi = PB.Para_Birimi_Ad;
                                                var _statu = URUNLER.AddOrUpdate(_urun);
                                                // A failed save sets Hata but the loop goes on. With
                                                // no product the line is not added, and the
                                                // non-empty Hata then stops the document.
                                                if (!_statu.Successful)
                                                {
                                                    Hata = _urun.StokKod + " |" + _statu.ErrorMessage + " ürün kayıt edilirken hata";
                                                }
                                                else
                                                {
                                                    productResult = URUNLER.Read(_urun.Barkod);
                                                }
                                            }
                                            if (productResult != null && productResult.Product != null)
                                            {
                                                // A product without an image path takes the line's
                                                // large image URL and is saved again.
                                                if (productResult.Product.ResimYolu == null || productResult.Product.ResimYolu.Length == 0)
                                                {
                                                    if (od.ImageUrlBig != null && od.ImageUrlBig.Length > 0)
                                                    {
                                                        productResult.Product.ResimYolu = od.ImageUrlBig;
                                                        URUNLER.AddOrUpdate(productResult.Product);
                                                    }
                                                }
                                                // The line's currency must exist locally under that
                                                // name. A missing one ends this order's line loop
                                                // with an error, and no document is saved.
                                                if (ParaBirimlari.Where(a => a.ParaBirimAdi == od.SellingCurrency).FirstOrDefault() != null)
                                                {
                                                    QPriceCurrency pb = PARA_BIRIMI.ToCurrency(ParaBirimlari.Where(a => a.ParaBirimAdi == od.SellingCurrency).FirstOrDefault());
                                                    double Fiyat = od.SellingPrice;
                                                    double ParaBirmiKuru = od.SellingCurrencyExchangeRate;
                                                    // The rate from the order line replaces the rate on
                                                    // the currency object used by this line.
                                                    pb.Para_Birimi_Kur = ParaBirmiKuru;

                                                    //İskonto DISABLED
                                                    od.DiscountPercent = 0;
                                                    // The line description is the order note followed by
                                                    // each active personalization item that has a value,
                                                    // written as "Key : Value" on its own line, then cut
                                                    // to 254 characters.
                                                    string Aciklama = "";
                                                    if (od.OrderNote != null)
                                                    {
                                                        Aciklama = od.OrderNote + Environment.NewLine;
                                                    }
                                                    if (od.PersonalizationData != null)
                                                    {
                                                        od.PersonalizationData = od.PersonalizationData.Where(a => a.Value != null && a.Value.Length > 0 && a.IsActive == 1).ToList();
                                                        foreach (QTSoftKisisellestir _kisi in od.PersonalizationData)
                                                        {
                                                            if (Aciklama != "")
                                                                Aciklama += Environment.NewLine;
                                                            Aciklama += _kisi.Key + " : " + _kisi.Value;
                                                        }
                                                    }
                                                    if (Aciklama != null && Aciklama.Length > 254)
                                                    {
                                                        Aciklama = Aciklama.Substring(0, 254);
                                                    }

                                                    // MiktarOpsiyonel keeps the quantity as ordered,
                                                    // while Miktar may be converted to the base unit
                                                    // below.
                                                    double MiktarOpsiyonel = od.Quantity;
                                                    double Miktar = od.Quantity;

                                                    string BIRIM = productResult.Product.BirimAdi;
                                                    string BIRIM1 = productResult.Product.BirimAdi;


                                                    double Payda = 1;
                                                    // When the product was matched in another unit, the
                                                    // quantity is converted to the base unit and a
                                                    // per-base-unit price derived: 2 boxes at 60 with
                                                    // Payda 12 give Miktar 24 and Fiyat 5, while
                                                    // DocumentAmount stays 2. A missing unit record
                                                    // counts as divisor 1.
                                                    if (productResult.UnitInfo != null && productResult.UnitInfo.UnitId > 0)
                                                    {
                                                        BIRIM = productResult.UnitInfo.UnitName;
                                                        Payda = BirimKayitlari.Where(r => r.Urun_Id == productResult.Product.Id && r.Birim1_Id == productResult.UnitInfo.UnitId).Select(a => a.Payda).FirstOrDefault();
                                                        if (Payda == 0)
                                                        {
                                                            Payda = 1;
                                                        }
                                                        if (Payda > 1)
                                                        {
                                                            Miktar *= Payda;
                                                            Fiyat /= Payda;
                                                        }
                                                    }

                                                    // Fiyat is the price without VAT, derived from the
                                                    // VAT-inclusive one: 5 with Vat 20 gives 5 / 1.2 =
                                                    // 4.1667, while FiyatVergili keeps 5.
                                                    // DiscountPercent was set to 0 above, so both
                                                    // discount fields are 0.
                                                    DetayProduct.Add(new QProduct
                                                    {
                                                        Unit = BIRIM1,
                                                        DocumentUnit = BIRIM,
                                                        Description = Aciklama,
                                                        StokKod = productResult.Product.StokKod,
                                                        Barkod = od.Barcode,
                                                        DiscountText = od.DiscountPercent.ToString(),
                                                        DiscountTotal = od.DiscountPercent > 0 ? (Fiyat * (od.DiscountPercent / 100)) : 0,
                                                        Amount = Miktar,
                                                        DocumentAmount = MiktarOpsiyonel,
                                                        Currency = pb,
                                                        CurrencyRate = ParaBirmiKuru,
                                                        DiscountRate = od.DiscountPercent,
                                                        Fiyat = Fiyat / (1 + (od.Vat / 100d)),
                                                        FiyatVergili = Fiyat,
                                                        TaxRate = od.Vat
                                                    });
                                                }
                                                else
                                                {
                                                    Hata = od.SellingCurrency + " para birimi bulunamadı";
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    if (Hata == "")
                                    {
                                        //Evrak
                                        QDocument Evrak = new QDocument();
                                        Evrak.Customer = _cari;
                                        Evrak.Date = v.OrderDate;
                                        Evrak.Currency = PB;
                                        Evrak.Document_Type = 0;
                                        Evrak.IskontoKDVDahil = true;
                                        // MainTotal sums price × amount × rate × (100 - discount)
                                        // / 100 over the lines: 5 × 24 × 1 × 1 = 120, matching 2
                                        // boxes at 60.
                                        Evrak.MainTotal = DetayProduct.Sum(a => a.FiyatVergili * a.Amount * a.CurrencyRate * ((100 - a.DiscountRate) / 100));
                                        Evrak.Total = Evrak.MainTotal;
                                        // Description10 gets the order code without its first two
                                        // characters, the value the skip check at the start
                                        // compares with stored Aciklama10.
                                        Evrak.Description10 = v.OrderCode.Substring(2);
                                        Evrak.ShippingDate = v.OrderDate;
                                        // The cargo name is lower-cased, stripped of "kargo" and
                                        // spaces, and passed through Translate.ToEnglish. Local
                                        // cargo names get the same treatment below, so both sides
                                        // compare in one form. A null Cargo throws and the order
                                        // is reported.
                                        Evrak.Kargo = Translate.ToEnglish(v.Cargo.ToLower().Replace("kargo", "").Replace(" ", ""));
                                        Evrak.KargoNumarasi = v.CargoTrackingCode;
                                        Evrak.Description6 = v.DeliveryAddress;
                                        Evrak.Description8 = v.OrderCode;//Siparis Kodu
                                        Evrak.Description7 = v.CargoTrackingCode;//Kargo Takip Numarası
                                        if (_teslimcari != null)
                                        {
                                            Evrak.Teslim_Cari_Id = _teslimcari.Id;
                                        }

                                        TBL_KARGO _kargo = Kargolar.Where(r => Translate.ToEnglish(r.Kargo_Adi.ToLower().Replace("kargo", "").Replace(" ", "")) == Evrak.Kargo).FirstOrDefault();

                                        if (_kargo != null)
                                        {
                                            Evrak.Kargo_Guid = _kargo.Guid;
                                            // Payment text containing "Kapıda" selects code "4"
                                            // when it also contains "Kredi Kartı", and "2"
                                            // otherwise; any other payment selects "0". The code
                                            // is matched against this cargo company's
                                            // Gonderim_API_Durum_Kodu values.
                                            string _gonderimTipi = v.PaymentInfo.Contains("Kapıda") ? (v.PaymentInfo.Contains("Kredi Kartı") ? "4" : "2") : "0";
                                            var _gonderimDurum = KargoGonderimDurum.Where(r => r.Kargo_Guid == _kargo.Guid && r.Gonderim_API_Durum_Kodu == _gonderimTipi).FirstOrDefault();
                                            if (_gonderimDurum != null)
                                            {
                                                Evrak.Kargo_Gonderim_Guid = _gonderimDurum.Guid;
                                            }
                                        }

                                        // One payment row covers the whole document total in the
                                        // main currency, named by default with the Cari text from
                                        // Resources.
                                        QSafeRegister pr = new QSafeRegister();
                                        pr.Date = Evrak.Date;
                                        pr.Name = Resources.Ekran_MultiplePay_Cari;
                                        pr.Payment_Type = 1;
                                        pr.SafeCurrency = PB;
                                        pr.Tutar = Evrak.MainTotal;
                                        string OdemeDetay = v.PaymentInfo;


                                        // A payment mapping matches on the exact payment text and
                                        // on an empty or equal cargo name. Its VirmanCariKodu is
                                        // parsed to an int as Kasa_Id, and the row is named as a
                                        // Virman payment.
                                        if (liste != null)
                                        {
                                            string VIRCARI = liste.Where(a => a.OdemeAdi == OdemeDetay && (a.Kargo == "" || a.Kargo == v.Cargo)).Select(a => a.VirmanCariKodu).FirstOrDefault();
                                            if (VIRCARI != null)
                                            {
                                                pr.Kasa_Id = Translate.ToInt(VIRCARI);
                                                pr.Name = Resources.Ekran_MultiplePay_Virman;
                                            }
                                        }

                                        // The responsibility center comes from the order's
                                        // Application, except that empty, null and "mobile_site"
                                        // use the SorumlulukMerkezi parameter.
                                        string Uygulama = v.Application;
                                        if (Uygulama == null || Uygulama == "" || Uygulama == "mobile_site")
                                        {
                                            Uygulama = SorumlulukMerkezi;
                                        }
                                        TBL_SORUMLULUK_MERKEZI SORMERKEZI = SorList.Where(a => a.SorumlulukMerkeziAdi == Uygulama).FirstOrDefault();
                                        if (SORMERKEZI != null)
                                        {
                                            Evrak.SorumlulukMerkezi_Id = SORMERKEZI.Id;
                                            // A center with a Cari_Id sets Kasa_Id after the
                                            // payment mapping, so it takes precedence over it.
                                            if (SORMERKEZI.Cari_Id != null)
                                            {
                                                pr.Kasa_Id = SORMERKEZI.Cari_Id.Value;
                                                pr.Name = Resources.Ekran_MultiplePay_Virman;
                                            }
                                        }

                                        // The document is saved only when the computed total and
                                        // the store total agree after rounding the difference to
                                        // one decimal. 120.04 against 120 rounds to 0 and passes;
                                        // 120.06 rounds to 0.1 and is reported.
                                        if (Math.Round(Evrak.MainTotal - v.OrderTotalPrice, 1) != 0)
                                        {
                                            Hata = Evrak.Description8 + " numaralı siparişin toplam tutarı hatalı. Hesaplanan Tutar : " + Evrak.MainTotal + " | İnternet Tutar : " + v.OrderTotalPrice;
                                        }
                                        else
                                        {
                                            // Lines, document and the single payment row go to
                                            // EVRAK.Save together, and an unsuccessful response
                                            // becomes the order's error.
                                            QDocumentEditResponse resp2 = EVRAK.Save(DetayProduct, Evrak, new List<QSafeRegister>() { pr }, false);
                                            if (!resp2.Basarili)
                                            {
                                                Hata = "Evrak kayıt edilirken hata." + resp2.Mesaj;
                                            }
                                        }
                                    }
                                }


                                if (Hata != "")
                                {
                                    SiparisHata.Add(new QSiparisHataBilgi { CariAdi = v.CustomerName, SiparisNo = v.OrderId.ToString(), Durum = Hata });
                                }
                                #endregion
                            }
                            catch (Exception Ex)
                            {
                                // An exception inside one order, such as one from a null field, is
                                // reported for that order, and the loop moves on to the next.
                                SiparisHata.Add(new QSiparisHataBilgi { CariAdi = v.CustomerName, SiparisNo = v.OrderId.ToString(), Durum = Ex.Message });
                            }
                        }
                    }
                }
                return SiparisHata;
            }
            catch (Exception Exp)
            {
                // Failures outside the per-order try, login and the order request included, are
                // only logged. The caller then gets an empty list, the same as a run with nothing
                // to report.
                Services.LoggingService.Logger.WriteLog(Exp, "TSOFT Basla");
            }
            return new List<QSiparisHataBilgi>();
        }
    }
}
