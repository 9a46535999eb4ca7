/*
 * Talks to a cloud service in two ways: blocking JSON POST calls and one shared WebSocket. Each
 * request method builds its body, usually with credentials from GirisBilgileri, passes it through
 * VeriGetir, and returns an object carrying error text instead of null when the call fails. A
 * successful KullaniciGiris stores the session and opens the socket. OpenConnectionAsync connects,
 * starts ReceiveMessageAsync, sends the login details and starts a single watchdog that reconnects
 * and times ping round trips. The receive loop applies server messages such as end dates and
 * connection strings, answers bare request words with local data, and passes messages on to
 * registered callbacks.
 */
using Welroria.Business.Types;
using Welroria.Domain;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Abonelik;
using Welroria.Domain.Model.Model.Customer;
using Welroria.Domain.Model.Model.Login;
using Welroria.Domain.Model.Model.WebAPI;
using Welroria.Domain.Model.Model.WebAPI.Depo;
using Welroria.Domain.Model.Model.WebAPI.DepoSiparisAnaliz;
using Welroria.Domain.Model.Model.WebAPI.Evrak;
using Welroria.Domain.Model.Model.WebAPI.Gruplar;
using Welroria.Domain.Model.Model.WebAPI.Rapor;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.ExceptionReporter;
using Welroria.Persistance.Data;
using Aldavel.Domain.Model;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Welroria.Services.MethotService;

namespace Welroria.Services
{
    /// <summary>
    /// Holds only static members, so the socket, its callbacks, the ping timer and the end date are
    /// shared across the whole process.
    /// </summary>
    public class SelfService
    {
        /// <summary>
        /// The single socket used by every send, the watchdog and the status check.
        /// OpenConnectionAsync replaces it with a new instance on each call, so code holding an
        /// older reference keeps using the old one.
        /// </summary>
        private static ClientWebSocket wsClient = null;
        /// <summary>
        /// Filled in by the receive loop from ABONELIKBITISTARIH messages and stays null until one
        /// arrives.
        /// </summary>
        public static DateTime? Abonelik_Bitis_Tarih { get; set; }
        public static List<string> BekleyenSirketler = new List<string>();
        /// <summary>
        /// Base address for every cloud request and, after its scheme is swapped, for the socket
        /// address.
        /// </summary>
        public static string CloudServiceURL = "https://cloud.eservice.example";
        /// <summary>
        /// Last measured round trip in milliseconds; -1 means no PONG has been timed yet.
        /// </summary>
        public static int Ping = -1;
        /// <summary>
        /// Non-null while a ping is waiting for its PONG, so the watchdog never has more than one
        /// ping outstanding. The receive loop stops it and sets it back to null.
        /// </summary>
        public static Stopwatch sw = null;
        /// <summary>
        /// Built fresh on every read from the current session, enabled company, active branch and
        /// machine code, so it always reflects present state. It throws if no company or branch is
        /// set, because it dereferences both.
        /// </summary>
        public static QBulutGirisBilgileri GirisBilgileri
        {
            get
            {
                return new QBulutGirisBilgileri
                {
                    KullaniciSessionId = AppServices.CurrentLoggedInUserSessionId,
                    ServisAnahtar = LocalSettings.EnabledCompany.BulutGuvenlikAnahtari,
                    SirketAdi = LocalSettings.EnabledCompany.CompanyName,
                    SubeAdi = AppServices.AktifSube.Sube_Adi,
                    TerminalKodu = LocalSettings.MachineCode
                };
            }
        }

        /// <summary>
        /// Posts Json as the request body and maps the answer onto T. Any failure (network, an
        /// error status thrown by GetResponse, non-object JSON, mismatched types) is logged and
        /// becomes default(T), which is null for the reference types the callers here use. Each
        /// caller then substitutes its own error object.
        /// </summary>
        public static T VeriGetir<T>(string URL, string Json)
        {
            try
            {
                if (!URL.StartsWith("http://") && !URL.StartsWith("https://"))
                    URL = "http://" + URL;
                var request = (HttpWebRequest)WebRequest.Create(URL);
                request.ContentType = "application/json";
                request.Method = "POST";
                // A null body becomes empty, so the writer below still opens and closes the
                // request stream and sends a POST with a zero-length body.
                if (Json == null)
                    Json = "";

                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    string json = Json;
                    streamWriter.Write(json);
                    streamWriter.Flush();
                    streamWriter.Close();
                }
                var httpResponse = (HttpWebResponse)request.GetResponse();
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    Json = streamReader.ReadToEnd();
                    // JObject.Parse only accepts a JSON object, so an array or a bare value in the
                    // response throws and ends in default(T).
                    var jsonObj = JObject.Parse(Json);
                    string jsonCevap = "";
                    // When the reply wraps its payload in a BaglantiBilgileriResult property, that
                    // inner value is re-serialized and deserialized as T; otherwise the whole body
                    // is. E.g. {"BaglantiBilgileriResult":{"HataMesaj":null}} is read from its
                    // inner object.
                    var jsonToken = jsonObj["BaglantiBilgileriResult"];
                    if (jsonToken == null)
                    {
                        jsonCevap = Json;
                    }
                    else
                    {
                        jsonCevap = Newtonsoft.Json.JsonConvert.SerializeObject(jsonToken);
                    }

                    return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(jsonCevap);
                }
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "VeriGetir");
            }
            return default(T);
        }

        public static RBaglantiBilgileri BaglantiBilgileriGetir(string URL, QBaglantiBilgileri baglantiBilgileri)
        {
            // The query is wrapped in an anonymous object, so the body has one top-level property,
            // baglantiBilgileri, that holds it.
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(new
            {
                baglantiBilgileri = baglantiBilgileri
            });
            var res = SelfService.VeriGetir<RBaglantiBilgileri>(URL + "/BaglantiBilgileri", json);

            // A null result means VeriGetir failed. Callers get an object with a connection error
            // text instead of null, and the methods below follow the same pattern.
            if (res == null)
                res = new RBaglantiBilgileri()
                {
                    HataMesaj = "Bulut sunucu ile bağlantı kurulamadı"
                };

            return res;
        }

        public static QCariAlias CariAliasSorgula(string vkn)
        {
            // The tax number is appended to the path unescaped and no body is sent. On failure the
            // error text goes into CariUnvan, so callers see it where the title would be.
            var res = SelfService.VeriGetir<QCariAlias>("http://eservice.example/AliasSorgula/" + vkn, null);
            if (res == null)
                res = new QCariAlias()
                {
                    CariUnvan = "Bulut sunucu ile bağlantı kurulamadı"
                };
            return res;
        }

        public static RBulutSubelerGetir SubeleriGetir(string sirketAdi, string guvenlikKodu)
        {
            // The request body is composed by hand from the company name, key and machine code,
            // which are inserted verbatim between the quotes.
            var res = SelfService.VeriGetir<RBulutSubelerGetir>(CloudServiceURL + "/kullanici/subeler/",
                "{\"SirketAdi\":\"" + sirketAdi + "\",\"ServisAnahtar\":\"" + guvenlikKodu + "\",\"TerminalKodu\":\"" + LocalSettings.MachineCode + "\"}");
            if (res == null)
                res = new RBulutSubelerGetir()
                {
                    HataMesaj = "Servis bağlantısı kurulamadı."
                };
            return res;
        }

        public static RDepoGetir OtomatikUretim(QOtomatikUretimOlustur otomatikUretimOlustur)
        {

            // Every parameter travels in the query string and the body is empty; dates are
            // formatted by Dao.SQLFormatTarih. GirisBilgileri is read four times here, and each
            // read builds a new object from the same state.
            string url = string.Format("/evrak/otomatik-uretim-olustur?sirketAdi={0}&subeAdi={1}&token={2}&guvenlikKodu={3}&baslangic_tarih={4}&bitis_tarih={5}&depo_id={6}",
                GirisBilgileri.SirketAdi,
                GirisBilgileri.SubeAdi,
                GirisBilgileri.KullaniciSessionId,
                GirisBilgileri.ServisAnahtar,
                Dao.SQLFormatTarih(otomatikUretimOlustur.Baslangic_Tarih),
                Dao.SQLFormatTarih(otomatikUretimOlustur.Bitis_Tarih),
                otomatikUretimOlustur.Depo_Id);
            var res = SelfService.VeriGetir<RDepoGetir>(CloudServiceURL + url, "");
            if (res == null)
                res = new RDepoGetir()
                {
                    HataMesaj = "Servis bağlantısı kurulamadı."
                };
            return res;
        }


        public static RDepoGetir DepolariGetir()
        {
            // Only the credentials are sent, inside a QRaporQuery with no filters.
            var res = SelfService.VeriGetir<RDepoGetir>(CloudServiceURL + "/depo/depolari-getir/", Newtonsoft.Json.JsonConvert.SerializeObject(new QRaporQuery()
            {
                GirisBilgileri = GirisBilgileri
            }));
            if (res == null)
                res = new RDepoGetir()
                {
                    HataMesaj = "Servis bağlantısı kurulamadı."
                };
            return res;
        }

        public static RGruplariGetir GruplariGetir()
        {
            var res = SelfService.VeriGetir<RGruplariGetir>(CloudServiceURL + "/urun/urun-gruplari/", Newtonsoft.Json.JsonConvert.SerializeObject(new QRaporQuery()
            {
                GirisBilgileri = GirisBilgileri
            }));
            // This response type carries its error in Hata_Mesaj rather than HataMesaj.
            if (res == null)
                res = new RGruplariGetir()
                {
                    Hata_Mesaj = "Servis bağlantısı kurulamadı."
                };
            return res;
        }


        public static QDepoSiparisAnaliz DepoSiparisAnalizGetir(List<QLanguage> filtreler)
        {

            // Filters and credentials go together in one QRaporQuery body. The report methods
            // below differ only in endpoint path and in their failure test.
            var res = SelfService.VeriGetir<QDepoSiparisAnaliz>(SelfService.CloudServiceURL + "/rapor/depo-siparis-analiz-raporu/", Newtonsoft.Json.JsonConvert.SerializeObject(new QRaporQuery()
            {
                Filtreler = filtreler,
                GirisBilgileri = GirisBilgileri
            }));
            if (res == null)
                res = new QDepoSiparisAnaliz()
                {
                    HataMesaj = "Servis bağlantısı kurulamadı."
                };
            return res;
        }

        public static QDepoSiparisAnaliz DepoUrunAnalizGetir(List<QLanguage> filtreler)
        {

            var res = SelfService.VeriGetir<QDepoSiparisAnaliz>(SelfService.CloudServiceURL + "/rapor/depo-saat-analiz-raporu/", Newtonsoft.Json.JsonConvert.SerializeObject(new QRaporQuery()
            {
                Filtreler = filtreler,
                GirisBilgileri = SelfService.GirisBilgileri,
            }));

            // Since && binds tighter than ||, this reads res == null || (Veri == null && Alanlar
            // == null). A reply with neither data nor fields is also replaced by the connection
            // error, while a reply with only Alanlar passes through.
            if (res == null || res.Veri == null && res.Alanlar == null)
                res = new QDepoSiparisAnaliz()
                {
                    HataMesaj = "Servis bağlantısı kurulamadı."
                };
            return res;
        }


        public static QDepoSiparisAnaliz ZRaporu(List<QLanguage> filtreler)
        {

            var res = SelfService.VeriGetir<QDepoSiparisAnaliz>(SelfService.CloudServiceURL + "/rapor/z-raporu/", Newtonsoft.Json.JsonConvert.SerializeObject(new QRaporQuery()
            {
                Filtreler = filtreler,
                GirisBilgileri = SelfService.GirisBilgileri,
            }));

            if (res == null)
                res = new QDepoSiparisAnaliz()
                {
                    HataMesaj = "Servis bağlantısı kurulamadı."
                };
            return res;
        }
        public static QDepoSiparisAnaliz GunsonuRaporu(List<QLanguage> filtreler)
        {

            // Unlike the other report paths, this one has no trailing slash.
            var res = SelfService.VeriGetir<QDepoSiparisAnaliz>(SelfService.CloudServiceURL + "/rapor/gunsonu-raporu", Newtonsoft.Json.JsonConvert.SerializeObject(new QRaporQuery()
            {
                Filtreler = filtreler,
                GirisBilgileri = SelfService.GirisBilgileri
            }));
            if (res == null)
                res = new QDepoSiparisAnaliz()
                {
                    HataMesaj = "Servis bağlantısı kurulamadı."
                };
            return res;
        }

        /// <summary>
        /// Copies only the document guid, period, number, dates and renewal mode from the
        /// subscription, adds credentials, and posts that subset.
        /// </summary>
        public static QDepoSiparisAnaliz AbonelikEvrakDetayOlustur(QAbonelik abonelikBilgileri)
        {
            var sendModel = new QAbonelikEvrakDetayOlustur();
            sendModel.Evrak_Guid = abonelikBilgileri.Evrak_Guid;
            sendModel.Abonelik_Periyodu = abonelikBilgileri.Abonelik_Periyodu;
            sendModel.Abonelik_Numarasi = abonelikBilgileri.Abonelik_Numarasi;
            sendModel.Abonelik_Baslangic_Tarih = abonelikBilgileri.Abonelik_Baslangic_Tarih;
            sendModel.Abonelik_Bitis_Tarih = abonelikBilgileri.Abonelik_Bitis_Tarih;
            sendModel.Abonelik_Yenileme_Sekli = abonelikBilgileri.Abonelik_Yenileme_Sekli;
            sendModel.GirisBilgileri = SelfService.GirisBilgileri;
            var res = SelfService.VeriGetir<QDepoSiparisAnaliz>(SelfService.CloudServiceURL + "/abonelik/evrak-detay-olustur",
                Newtonsoft.Json.JsonConvert.SerializeObject(sendModel));
            if (res == null)
                res = new QDepoSiparisAnaliz()
                {
                    HataMesaj = "Servis bağlantısı kurulamadı."
                };
            return res;
        }

        public static RAbonelikAnalizRaporu AbonelikAnalizRaporu(QAbonelikAnalizRaporu abonelikAnalizRaporu)
        {
            // Credentials are written into the caller's object, so the instance passed in is
            // changed.
            abonelikAnalizRaporu.GirisBilgileri = SelfService.GirisBilgileri;
            var res = SelfService.VeriGetir<RAbonelikAnalizRaporu>(SelfService.CloudServiceURL + "/abonelik/analiz-raporu-getir",
                Newtonsoft.Json.JsonConvert.SerializeObject(abonelikAnalizRaporu));

            if (res == null)
                res = new RAbonelikAnalizRaporu()
                {
                    HataMesaj = "Servis bağlantısı kurulamadı."
                };
            return res;
        }

        public static RAbonelikFaturalastir AbonelikFaturalastir(QAbonelikAnalizRaporu abonelikAnalizRaporu)
        {
            abonelikAnalizRaporu.GirisBilgileri = SelfService.GirisBilgileri;
            // Same body shape and credential stamping as AbonelikAnalizRaporu, sent to the
            // invoicing endpoint.
            var res = SelfService.VeriGetir<RAbonelikFaturalastir>(SelfService.CloudServiceURL + "/abonelik/faturalastir",
                Newtonsoft.Json.JsonConvert.SerializeObject(abonelikAnalizRaporu));
            if (res == null)
                res = new RAbonelikFaturalastir()
                {
                    HataMesaj = "Servis bağlantısı kurulamadı."
                };

            return res;
        }

        public static RAbonelikFaturalastir EvrakIptal(QEvrakIptal evrakIptal)
        {
            // Stamps credentials onto the caller's cancel request before posting; the reply is
            // read into the invoicing result type.
            evrakIptal.GirisBilgileri = SelfService.GirisBilgileri;
            var res = SelfService.VeriGetir<RAbonelikFaturalastir>(SelfService.CloudServiceURL + "/evrak/iptal-olustur",
                Newtonsoft.Json.JsonConvert.SerializeObject(evrakIptal));
            if (res == null)
                res = new RAbonelikFaturalastir()
                {
                    HataMesaj = "Servis bağlantısı kurulamadı."
                };

            return res;
        }

        public static RBulutKullaniciGiris KullaniciGiris(string sirketAdi, string guvenlikKodu, string subeAdi, string Sifre)
        {
            var res = SelfService.VeriGetir<RBulutKullaniciGiris>(CloudServiceURL + "/kullanici/giris-yap/", Newtonsoft.Json.JsonConvert.SerializeObject(new QBulutKullaniciGiris()
            {
                KullaniciSifre = Sifre,
                ServisAnahtar = guvenlikKodu,
                SirketAdi = sirketAdi,
                Sube = subeAdi
            }));
            // Success means a reply with no error text. Only then is the session stored, so
            // GirisBilgileri and the watchdog use it afterwards.
            if (res != null && res.HataMesaj == null)
            {
                AppServices.CurrentLoggedInUserSessionId = res.KullaniciSessionId;
                // The returned task is not awaited, so this method returns the login result while
                // the socket connects in the background. Connection errors reach
                // CallbackSocketData subscribers rather than the caller.
                OpenConnectionAsync(sirketAdi, subeAdi, guvenlikKodu, res.KullaniciSessionId, CancellationToken.None);
            }

            if (res == null)
                res = new RBulutKullaniciGiris()
                {
                    HataMesaj = "Servis bağlantısı kurulamadı."
                };

            return res;
        }

        public static RTNBBilgi TNBBilgiSorgula(string kn)
        {
            // Only the queried number is escaped; the API key and the active branch's tax number
            // are inserted as they are.
            var res = VeriGetir<RTNBBilgi>("https://eservice.example/api/tnb-bilgi-sorgula/?apikey=" + AppServices.ParametreService.EPrometrikApiKey + "&vkn=" + AppServices.AktifSube.VergiNumarasi + "&no=" + Uri.EscapeDataString(kn), null);
            if (res == null)
                res = new RTNBBilgi()
                {
                    HataMesaj = "Bulut sunucu ile bağlantı kurulamadı"
                };
            return res;
        }

        /// <summary>
        /// Reports true only while the current client is in Open state; no client yet means false.
        /// </summary>
        public static bool CloudServiceConnectionStatus()
        {
            if (wsClient == null)
                return false;
            return wsClient.State == System.Net.WebSockets.WebSocketState.Open;
        }

        /// <summary>
        /// True while a watchdog loop is meant to run. It stops OpenConnectionAsync from starting a
        /// second loop, and the loop exits when it turns false.
        /// </summary>
        private static bool SocketConnectionControlMethod = false;

        /// <summary>
        /// Replaces the socket with a fresh one, connects, starts the receive loop, sends the login
        /// details as the first message and starts the watchdog if none runs. Returns true when all
        /// of that finished; any exception gives false and an HATA notice to subscribers.
        /// </summary>
        public static async Task<bool> OpenConnectionAsync(string sirketAdi, string subeAdi, string bulutGuvenlikAnahtar, string sessionKey, CancellationToken token)
        {
            bool result = false;

            try
            {
                // Any previous client is disposed, with errors ignored, so each call starts from a
                // new instance. A receive loop on the old socket ends when that socket stops being
                // Open.
                if (wsClient != null)
                {
                    try
                    {
                        wsClient.Dispose();
                    }
                    catch { }
                    wsClient = null;
                    wsClient = new System.Net.WebSockets.ClientWebSocket();
                }

                if (wsClient == null)
                    wsClient = new System.Net.WebSockets.ClientWebSocket();

                // After the steps above the client is always new and not Open, so this branch runs
                // each time and connects a fresh instance.
                if (wsClient.State != System.Net.WebSockets.WebSocketState.Open)
                {
                    wsClient.Dispose();
                    wsClient = null;
                    wsClient = new System.Net.WebSockets.ClientWebSocket();
                    string serviceUrl = CloudServiceURL.Replace("https", "wss").Replace("http", "ws")
                        + "/ws" + "?key=" + LocalSettings.MachineCode + "&version=" + LocalSettings.AppVersion;
                    await wsClient.ConnectAsync(new Uri(serviceUrl), token).ConfigureAwait(false);


                    // Started without await, so it keeps reading for the life of this socket while
                    // this method goes on.
                    ReceiveMessageAsync();
                }
                // The login details go out as the first message, with ProgramId and SirketVeriYolu
                // as fixed values. Wait blocks until the send finishes, so a failure lands in the
                // catch below.
                SendAsync(
                            Newtonsoft.Json.JsonConvert.SerializeObject(new QBulutGirisBilgileri
                            {
                                ProgramId = 3,
                                SirketVeriYolu = "X",
                                SirketAdi = sirketAdi,
                                ServisAnahtar = bulutGuvenlikAnahtar,
                                TerminalAdi = Environment.MachineName,
                                TerminalKodu = LocalSettings.MachineCode,
                                KullaniciSessionId = sessionKey,
                                SubeAdi = subeAdi
                            })
                            , token).Wait();
                result = true;

                // Starts the watchdog on a pool thread only once. Later reconnects made from
                // inside the watchdog find the flag already set.
                if (!SocketConnectionControlMethod)
                {
                    SocketConnectionControlMethod = true;
                    Task.Run(() => ConnectionControlWebSocket());
                }
            }
            catch (Exception ex)
            {
                // Clearing the flag lets the next successful call start a watchdog again. When the
                // watchdog itself made this call, it sets the flag back after the false result.
                SocketConnectionControlMethod = false;
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "WebSocket Exception");
                string message = "Bağlantı hatası. ";
                // A 403 seen in the inner exception text adds a hint that the connection may be
                // refused when several copies of the app are running.
                if (ex.InnerException != null && ex.InnerException.Message.Contains("403"))
                    message += "Birden fazla uygulama açık olması durumunda bağlantı izni verilmeyebilir.";
                message += Environment.NewLine + "DETAY : " + (ex.InnerException != null ? ex.InnerException.Message : ex.Message);

                foreach (SocketDataResponse item in CallbackSocketData)
                {
                    item(new SocketData() { Baslik = "HATA", Mesaj = message });
                }
            }

            return result;
        }

        /// <summary>
        /// Encodes the text as UTF-8 and sends it as one complete text frame on whichever client is
        /// current at that moment.
        /// </summary>
        public static async Task SendAsync(string message, CancellationToken token)
        {
            var messageBuffer = Encoding.UTF8.GetBytes(message);
            await wsClient.SendAsync(new ArraySegment<byte>(messageBuffer), WebSocketMessageType.Text, true, token).ConfigureAwait(false);
        }


        /// <summary>
        /// Runs until SocketConnectionControlMethod is cleared and checks the socket about every
        /// second. When the socket is not open it reconnects with the current company, branch and
        /// session; while it is open it times a ping against the PONG handled in
        /// ReceiveMessageAsync. Thread.Sleep blocks the pool thread the loop runs on.
        /// </summary>
        static async Task ConnectionControlWebSocket()
        {
            SocketConnectionControlMethod = true;
            while (true)
            {
                if (!SocketConnectionControlMethod) break;
                Thread.Sleep(1000);
                // An open socket adds five seconds, so checks slow to roughly every six seconds
                // while connected.
                if (wsClient.State == System.Net.WebSockets.WebSocketState.Open)
                {
                    Thread.Sleep(5000);
                }
                else
                {
                    // Without an enabled company or branch there is nothing to reconnect with.
                    // Subscribers get an HATA with empty text, and after ten seconds the
                    // subscriber list is replaced with an empty one, so they must subscribe again.
                    if (LocalSettings.EnabledCompany == null || AppServices.AktifSube == null)
                    {
                        foreach (var callbackSocketData in CallbackSocketData)
                        {
                            callbackSocketData(new Aldavel.Domain.Model.SocketData() { Baslik = "HATA", Mesaj = "" });
                        }
                        Thread.Sleep(10000);
                        CallbackSocketData = new List<SocketDataResponse>();
                        continue;
                    }
                    if (!await OpenConnectionAsync(LocalSettings.EnabledCompany.CompanyName,
                            AppServices.AktifSube.Sube_Adi,
                            LocalSettings.EnabledCompany.BulutGuvenlikAnahtari,
                            AppServices.CurrentLoggedInUserSessionId,
                            CancellationToken.None))
                    {
                        // OpenConnectionAsync clears this flag when it fails. Setting it back
                        // keeps the loop from exiting at its next check, and the four-second pause
                        // spaces out retries.
                        SocketConnectionControlMethod = true;
                        Thread.Sleep(4000);
                    }
                }

                if (wsClient.State == System.Net.WebSockets.WebSocketState.Open)
                {
                    // A ping is sent only when none is pending. The receive loop clears sw on
                    // PONG, so a later pass can send the next ping.
                    if (sw == null)
                    {
                        sw = new Stopwatch();
                        sw.Start();

                        SendAsync("ping", CancellationToken.None).Wait();
                    }
                }
            }
        }

        /// <summary>
        /// Applies a connection string pushed by the server. Returns true when the message has no
        /// text, or when the named company exists locally and was updated; returns false when no
        /// company matches or an error occurs.
        /// </summary>
        public static bool SirketBaglantiBilgileriGuncelle(Aldavel.Domain.Model.SocketData socketData)
        {
            // The company name is the title with the prefix removed, e.g. "CONNECTIONSTRING ABC"
            // gives "ABC".
            string _sirketAdi = socketData.Baslik.Replace("CONNECTIONSTRING ", "");
            // No text means nothing to apply, which still counts as success, so the caller sends
            // its acknowledgement.
            if (socketData.Mesaj == null)
                return true;
            string _connectionString = socketData.Mesaj.ToString();
            try
            {
                DB _sirket = LocalSettings.CompanyList.Where(a => a.CompanyName == _sirketAdi).FirstOrDefault();
                if (_sirket != null)
                {
                    // The message text is decrypted before use, and the database type is set to
                    // MSSql whatever it was before.
                    _sirket.DBConnectionString = EncryptionService.Decrypt(_connectionString, true);
                    _sirket.DBType = DatabaseType.MSSql;

                    // When the updated company is the one in use, it is enabled again and
                    // WorkspaceFactory is reset, so later database work picks up the new
                    // connection string.
                    if (LocalSettings.EnabledCompany != null && LocalSettings.EnabledCompany.CompanyName == _sirket.CompanyName)
                    {
                        var _worksirket = LocalSettings.CompanyList.Where(x => x.CompanyName == _sirket.CompanyName).FirstOrDefault();
                        if (_worksirket != null)
                        {
                            _worksirket.DBConnectionString = _sirket.DBConnectionString;

                            LocalSettings.SetEnabledCompany(_sirket.CompanyName);
                            WorkspaceFactory.Reset();
                        }
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "SirketBaglantiBİlgileriGuncelle");
            }
            return false;
        }


        /// <summary>
        /// Subscribers for every decoded socket message, plus the HATA and CONNECTIONCLOSE notices
        /// sent on failures and on close.
        /// </summary>
        public static List<SocketDataResponse> CallbackSocketData = new List<SocketDataResponse>();
        /// <summary>
        /// Subscribers for status updates. They are called with connection state and ping after a
        /// PONG, with a date for a new subscription end date, and with code 1 when a connection
        /// string message has no text.
        /// </summary>
        public static List<WebSocketConnectionControl> CallbacksSocketConnectionControl = new List<WebSocketConnectionControl>();


        /// <summary>
        /// Reads messages from the socket that is current when it starts, until that socket leaves
        /// Open state or a receive fails, then tells subscribers with CONNECTIONCLOSE.
        /// </summary>
        private static async Task ReceiveMessageAsync()
        {
            // Keeping a local reference means a reconnect that replaces wsClient does not move
            // this loop to the new socket; the new socket gets its own loop.
            var wSocket = wsClient;
            ArraySegment<byte> buffer = new ArraySegment<byte>(new byte[1024]);

            while (wSocket.State == System.Net.WebSockets.WebSocketState.Open)
            {
                using (var ms = new System.IO.MemoryStream())
                {
                    System.Net.WebSockets.WebSocketReceiveResult receiveResult = null;
                    // A message can arrive in several frames. Each chunk of up to 1024 bytes is
                    // appended to the stream until the frame marked EndOfMessage, e.g. a 2500-byte
                    // message arrives as 1024, 1024 and 452.
                    do
                    {
                        try
                        {
                            receiveResult = await wSocket.ReceiveAsync(buffer, CancellationToken.None);
                        }
                        catch (Exception)
                        {
                            // A failed receive leaves the inner loop with a null result, which
                            // ends the outer loop as well.
                            receiveResult = null;
                            break;
                        }
                        await ms.WriteAsync(buffer.Array, buffer.Offset, receiveResult.Count);
                    } while (!receiveResult.EndOfMessage); // Mesaj sonuna gelene kadar okumaya devam et
                    if (receiveResult == null)
                        break;

                    ms.Seek(0, System.IO.SeekOrigin.Begin);

                    // StreamReader kullanarak tam stringi al
                    using (var reader = new StreamReader(ms, Encoding.UTF8))
                    {
                        string message = await reader.ReadToEndAsync();
                        try
                        {
                            Console.WriteLine("1");
                            Console.WriteLine(message);
                            try
                            {
                                // A PONG answers the watchdog's ping: the elapsed time becomes
                                // Ping, status subscribers get it, and sw is cleared so another
                                // ping may go out. A PONG with no pending ping is ignored. E.g.
                                // 37.6 ms elapsed gives Ping 37, because the cast truncates.
                                if (message == "PONG")
                                {
                                    if (sw != null)
                                    {
                                        sw.Stop();
                                        var x = sw.Elapsed;
                                        Ping = (int)x.TotalMilliseconds;
                                        foreach (WebSocketConnectionControl c in CallbacksSocketConnectionControl)
                                        {
                                            c(wsClient.State == System.Net.WebSockets.WebSocketState.Open, Ping, 0, null);
                                        }
                                        sw = null;
                                    }
                                    continue;
                                }

                                // Any text that is not valid JSON for SocketData throws here and
                                // lands in the catch below, which is how bare command words are
                                // handled.
                                Aldavel.Domain.Model.SocketData socketData = Newtonsoft.Json.JsonConvert.DeserializeObject<Aldavel.Domain.Model.SocketData>(message);
                                if (socketData != null)
                                {
                                    // A PING from another terminal is sent back with the receiver
                                    // set to the original sender.
                                    if (LocalSettings.WebSocketTerminalKodlar.Split(',').ToList().Count > 0 && socketData.Baslik != null && socketData.Baslik == "PING")
                                    {
                                        socketData.Mesaj_Alici_TerminalKodu = socketData.Mesaj_Gonderici_TerminalKodu;
                                        SendAsync(Newtonsoft.Json.JsonConvert.SerializeObject(socketData), CancellationToken.None);
                                    }

                                    // If the date text does not parse, d stays DateTime.MinValue,
                                    // and that value is still stored and passed on.
                                    if (socketData.Baslik.StartsWith("ABONELIKBITISTARIH") && socketData.Mesaj != null)
                                    {
                                        DateTime d;
                                        DateTime.TryParse(socketData.Mesaj.ToString(), out d);
                                        Abonelik_Bitis_Tarih = d;

                                        foreach (var item in CallbacksSocketConnectionControl)
                                        {
                                            item(null, null, 0, d);
                                        }
                                    }
                                    // A CONNECTIONSTRING message is applied to local company
                                    // settings and, when that reports success, acknowledged to the
                                    // server.
                                    if (socketData.Baslik.StartsWith("CONNECTIONSTRING"))
                                    {
                                        if (socketData.Mesaj == null)
                                        {
                                            foreach (var item in CallbacksSocketConnectionControl)
                                            {
                                                item(null, null, 1, null);
                                            }
                                        }
                                        if (SirketBaglantiBilgileriGuncelle(socketData))
                                        {
                                            SendAsync("CONNECTIONSTRING SUCCESSFULL ", CancellationToken.None);
                                        }
                                    }

                                    Console.WriteLine("2");
                                    // Every decoded message, including those handled above, is
                                    // also passed to all subscribers.
                                    foreach (SocketDataResponse item in CallbackSocketData)
                                    {
                                        item(socketData);
                                    }
                                }
                            }
                            catch
                            {
                                // Bare request words fail JSON decoding, so they are answered
                                // here. Each known word is sent back as the title, with the
                                // matching local data (settings, system info, cash register,
                                // integration settings or company list) as the message. Unknown
                                // words are dropped.
                                if (message == "GETIRAYAR")
                                {
                                    SendAsync(Newtonsoft.Json.JsonConvert.SerializeObject(new Aldavel.Domain.Model.SocketData() { Baslik = message, Mesaj = LocalSettings._settingsObject }), CancellationToken.None);
                                }
                                if (message == "GETIRCIHAZBILGI")
                                {
                                    SendAsync(Newtonsoft.Json.JsonConvert.SerializeObject(new Aldavel.Domain.Model.SocketData() { Baslik = message, Mesaj = ExceptionReportGenerator.CreateSysInfoResults() }), CancellationToken.None);
                                }
                                if (message == "GETIRYAZARKASABILGI")
                                {
                                    SendAsync(Newtonsoft.Json.JsonConvert.SerializeObject(new Aldavel.Domain.Model.SocketData() { Baslik = message, Mesaj = LocalSettings.CashRegisterPOS }), CancellationToken.None);
                                }
                                if (message == "GETIRENTEGRASYONAYAR")
                                {
                                    SendAsync(Newtonsoft.Json.JsonConvert.SerializeObject(new Aldavel.Domain.Model.SocketData() { Baslik = message, Mesaj = LocalSettings.SoftwareIntegrationSettings }), CancellationToken.None);
                                }
                                if (message == "GETIRSIRKETLISTESI")
                                {
                                    SendAsync(Newtonsoft.Json.JsonConvert.SerializeObject(new Aldavel.Domain.Model.SocketData() { Baslik = message, Mesaj = LocalSettings.CompanyList }), CancellationToken.None);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("3" + ex.Message);
                        }
                    }
                }
            }

            foreach (var callbackSocketData in CallbackSocketData)
            {
                callbackSocketData(new Aldavel.Domain.Model.SocketData() { Baslik = "CONNECTIONCLOSE" });
            }
        }


        public static async Task HandleMessagesAsync(CancellationToken token)
        {
            var buffer = new byte[4096];
            do
            {
            } while (wsClient.State == System.Net.WebSockets.WebSocketState.Open);


            var socketState = wsClient.State;
        }
    }
}
