/*
 * Keeps the application's license state in a static cache backed by LocalSettings. A key arrives
 * from the remote auto-license call, from ActiveLicense, or from a one-shot license file that
 * CheckLicense moves into settings and then deletes. CheckLicense parses and verifies the key
 * against a certificate fetched once from the service, and caches the parsed license in _lic. Each
 * CheckLicense call may also start an asynchronous machine check, at most once per hour after the
 * first. That check's completion handler can wipe the stored key and replace the mandatory-update
 * conditions. LicenseResponse turns the resulting status into the flags callers read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welroria.Infrastructure;
using Welroria.Services.ControlService.WelroriaService;
using Welroria.Services.ControlService.UpdateService;
using System.Xml;
using System.IO;

namespace Welroria.Services.ControlService
{
    public class License
    {

        /// <summary>
        /// Shared proxy, created lazily by GetService. MakineKontrol attaches its completion
        /// handler to this one instance, so creating new proxies would lose that handler.
        /// </summary>
        static Servis servis = null;

        static string LicenseFileName = "license.lce";

        /// <summary>
        /// Parsed license cache. While it is null, the next CheckLicense re-reads and re-parses the
        /// stored key, so every path that changes or clears the key also resets it.
        /// </summary>
        static LicenseEntity _lic = null;
               
        /// <summary>
        /// Start time of the last machine check. It stays null until the first check, which makes
        /// the first CheckLicense always start one.
        /// </summary>
        static DateTime? Kontrol_Tarih = null;

        /// <summary>
        /// Regenerates the UID from the app name on every call and stores it in
        /// LocalSettings.MachineCode as a side effect.
        /// </summary>
        public static string GetMachine()
        {
            string MachineCode = LicenseHandler.GenerateUID(LocalSettings.AppName);
            LocalSettings.MachineCode = MachineCode;
            return MachineCode;
        }

        /// <summary>
        /// Sums each character code of the machine code multiplied by its 1-based position. For
        /// example, "AB" gives 65*1 + 66*2 = 197, returned as "197".
        /// </summary>
        public static string ControlCode()
        {
            string MachineCode = GetMachine();

            int str = 0;

            int count = 0;
            foreach (char c in MachineCode)
            {
                count++;
                int value = Convert.ToInt32(c) * count;
                str += value;
            }

            string sOut = str.ToString();

            return sOut;
        }

        /// <summary>
        /// Url and Timeout are reassigned on every call, including on the cached instance. The
        /// timeout is 30000 ms, which is 30 seconds.
        /// </summary>
        static Servis GetService()
        {
            if (servis == null)
                servis = new Servis();

            servis.Url = "https://licensing.example/servis/servis.asmx";
            servis.Timeout = 30000;
            return servis;
        }

        /// <summary>
        /// Builds a fresh proxy on every call; unlike servis, it is not cached.
        /// </summary>
        static Service1 GetUpdateService()
        {
            Service1 updateService = new Service1();
            updateService.Url = "http://crm.example/WelroriaCRM.asmx";
            return updateService;
        }

        /// <summary>
        /// Requests a key for this machine. A reply starting with "OK" has "OK|" removed, and the
        /// key is saved. Any other reply starts a machine check and is returned as-is. Exceptions
        /// are returned as their message and never thrown.
        /// </summary>
        public static string AutoLicense()
        {
            try
            {               
                string strData = GetService().CariProgramLisansAlApplication(GetMachine());
                if (strData.StartsWith("OK"))
                {
                    strData = strData.Replace("OK|", "");
                    LocalSettings.LicenceKey = strData;
                    LocalSettings.SaveSettings();
                    // Dropping the cache makes the next CheckLicense parse the newly saved key.
                    _lic = null;

                    return "İşlem başarıyla tamamlanmıştır.";
                }
                else
                {
                    // getLicense başarısız olursa, bu kez kontrol edelim
                    MakineKontrol();
                    return strData;
                }
            }
            catch (Exception exc)
            {

                return exc.Message;
            }

        }

        /// <summary>
        /// Kontrol_Tarih is stamped before the call, so the hourly throttle in CheckLicense counts
        /// from the start of the check, not its completion. The customer code is -1 when no license
        /// is parsed, and the last argument is 3 or 4 depending on the app name.
        /// </summary>
        private static void MakineKontrol()
        {
            Kontrol_Tarih = DateTime.Now;

            Servis myService = GetService();
            // The handler is attached only while the proxy's MakineKontroluV2OperationCompleted is
            // null.
            if (myService.MakineKontroluV2OperationCompleted == null)
                myService.MakineKontroluV2Completed += new MakineKontroluV2CompletedEventHandler(Service_MakineKontroluV2Completed);

            myService.MakineKontroluV2Async(LocalSettings.LicenceKey, GetMachine(),"",
                       _lic == null ? -1 : _lic.CustomerCode, LocalSettings.AppName == "DordaRen" ? 3 : 4);
        }

        /// <summary>
        /// Runs when the asynchronous machine check finishes. A call that ended with an error
        /// changes nothing.
        /// </summary>
        static void Service_MakineKontroluV2Completed(object sender, MakineKontroluV2CompletedEventArgs e)
        {
            if (e.Error == null)
            {               
                // A "NO" verdict wipes the stored key and the cache, so the next CheckLicense
                // reports UNDEFINED.
                if (e.Result.HataMesaj == "NO")
                {
                    LicenseHandler.Log("ControlCompletedLicenceKeyEmpty");
                    LocalSettings.LicenceKey = "";
                    LocalSettings.SaveSettings();
                    _lic = null;
                }
                // After a "NO" reply, _lic is already null here, so only a surviving cached
                // license is marked Volume.
                if (_lic != null)
                {
                    _lic.Type = LicenseTypes.Volume;
                }

                // Each server entry carries two strings of the form "name:value;name:value". For
                // example, "A:1;;B" keeps A=1, skips the empty item, and drops "B" because
                // indexing a missing second part throws and the empty catch swallows it. In
                // "A:1:2", only "1" is kept.
                RZorunluGuncellemeSartlar[] zorunluguncellemeSart = e.Result.ZorunluGuncellemeSartlar;
                if (zorunluguncellemeSart != null && zorunluguncellemeSart.Length>0)
                {
                    List<QZorunluGuncellemeSartlar> ZorunluGuncellemeSartlarList = new List<QZorunluGuncellemeSartlar>();
                    foreach (RZorunluGuncellemeSartlar z in zorunluguncellemeSart)
                    {
                        QZorunluGuncellemeSartlar qGuncellemeSart = new QZorunluGuncellemeSartlar();
                        qGuncellemeSart.ZorunluGuncellemeDosyaSart = new List<QZorunluGuncellemeDosyaSart>();
                        qGuncellemeSart.ZorunluGuncellemeParametreSart = new List<QZorunluGuncellemeParametreSart>();
                        
                            List<string> items = z.ParametreBilgi.Split(new char[] { ';' }).ToList();
                            List<string> items1 = z.DosyaBilgi.Split(new char[] { ';' }).ToList();

                            foreach (string item in items)
                            {
                                if (item == null || item == "")
                                    continue;

                                List<string> itemValue = item.Split(new char[] { ':' }).ToList();
                                string sItemName = "";
                                string sItemValue = "";

                                try
                                {
                                    sItemName = itemValue[0];
                                    sItemValue = itemValue[1];

                                    qGuncellemeSart.ZorunluGuncellemeParametreSart.Add(new QZorunluGuncellemeParametreSart {
                                         ParametreAdi = sItemName,
                                         ParametreVeri = sItemValue
                                    });
                                }
                                catch { }
                            }

                            foreach (string item in items1)
                            {
                                if (item == null || item == "")
                                    continue;

                                List<string> itemValue = item.Split(new char[] { ':' }).ToList();
                                string sItemName = "";
                                string sItemValue = "";

                                try
                                {
                                    sItemName = itemValue[0];
                                    sItemValue = itemValue[1];

                                    qGuncellemeSart.ZorunluGuncellemeDosyaSart.Add(new QZorunluGuncellemeDosyaSart
                                    {
                                        DosyaAdi = sItemName,
                                        Versiyon = sItemValue
                                    });
                                }
                                catch { }
                            }

                            // One converted entry is added per server entry, even when both of its
                            // inner lists ended up empty.
                            ZorunluGuncellemeSartlarList.Add(qGuncellemeSart);
                        
                    }

                    // Conditions are replaced only when the server sent at least one entry;
                    // otherwise the previous ones stay.
                    LocalSettings.ZorunluGuncellemeSartlarGuncelle(ZorunluGuncellemeSartlarList);
                }


            }

        }






        /// <summary>
        /// The key is saved before checking, so CheckLicense parses it, and it stays saved even if
        /// invalid. The VALID test excludes UNDEFINED, which ActiveLicense alone would still
        /// accept.
        /// </summary>
        public static bool ActiveLicense(string key)
        {
            _lic = null;

            LocalSettings.LicenceKey = key;
            LocalSettings.SaveSettings();

            LicenseResponse r = CheckLicense();
            if (r.ActiveLicense && r.LicenseStatus == LicenseStatus.VALID)
                return true;

            return false;
        }

        /// <summary>
        /// Name optionally names a property of the parsed license to test as a boolean feature
        /// flag.
        /// </summary>
        public static LicenseResponse CheckLicense(string Name = null)
        {
            if (LocalSettings.MachineCode == null || LocalSettings.MachineCode.Length == 0)
            {
                LocalSettings.MachineCode = GetMachine();
            }

            LicenseResponse response = new LicenseResponse();
            response.ErrorMessage = null;
            response.Successful = true;
            LicenseStatus status = LicenseStatus.UNDEFINED;
           
            // A cold start reads and parses the key. With a cached license, only DoExtraValidation
            // runs again.
            if (_lic == null)
            {
                // The file is imported once and then deleted, so it cannot overwrite a key set
                // later.
                if (File.Exists(LicenseFileName))
                {
                    LocalSettings.LicenceKey = File.ReadAllText(LicenseFileName);
                    LocalSettings.SaveSettings();
                    File.Delete(LicenseFileName);
                }

                if (LocalSettings.LicenceKey != null && LocalSettings.LicenceKey.Length > 0)
                {
                    // The verification certificate is downloaded once and saved as base64. If the
                    // update call is unsuccessful, it stays unset and is retried on the next cold
                    // check.
                    if (LocalSettings.VerifyCertificate == null || LocalSettings.VerifyCertificate == "")
                    {
                        QUpdateResult result = GetService().
                            ApplicationUpdateService(new List<QUpdateFile>().ToArray(), 
                            LocalSettings.AppName, LocalSettings.MachineCode);

                        if (result.Successful)
                        {
                            foreach (QFile f in result.Files.Where(x=>x.Filename== "LicenseDordaRenVerify.cer"))
                            {
                                LocalSettings.VerifyCertificate = Convert.ToBase64String(f.File);
                                LocalSettings.SaveSettings();
                            }
                        }

                    }

                    if (_lic == null)
                    {
                        _lic = (QLicense)LicenseHandler.ParseLicenseFromBASE64String(typeof(QLicense), LocalSettings.LicenceKey, LocalSettings.VerifyCertificate, out status);
                    }

                }
                else
                {
                    // With no stored key, the status is UNDEFINED, which LicenseResponse reports
                    // as a demo license.
                    status = LicenseStatus.UNDEFINED;
                }
            }
            else
            {
                status = _lic.DoExtraValidation();
            }

            switch (status)
            {
                case LicenseStatus.VALID:
                    {
                        // The property's value goes through bool.TryParse, so any text other than
                        // "true" (case-insensitive) turns VALID into CLOSED. A null value keeps
                        // VALID but sets Unknown.
                        if (Name != null)
                        {
                            var value = _lic.GetType().GetProperty(Name).GetValue(_lic, null);
                            if (value != null)
                            {
                                bool res = false;
                                bool.TryParse(value.ToString(), out res);
                                if (!res)
                                    status = LicenseStatus.CLOSED;
                            }
                            else
                            {
                                response.Unknown = true;
                            }
                        }
                        response.ProductName = _lic.ProductName;
                    }
                    break;
                // A cracked key is wiped together with the cache, so later calls fall back to
                // UNDEFINED.
                case LicenseStatus.CRACKED:
                    LicenseHandler.Log("LicenceCRACKED");
                    LocalSettings.LicenceKey = "";
                    LocalSettings.SaveSettings();
                    _lic = null;
                    break;
                default:
                    //do nothing!
                    break;
            }
            response.LicenseStatus = status;

            // Son sorgulamanın üzerinden 60 dk geçmiş olsa bir sonraki license okuma işleminde tekrar kontrol yapalım
            if (Kontrol_Tarih != null)
            {
                DateTime tarih1 = DateTime.Now,
                                tarih2 = ((DateTime)Kontrol_Tarih);
                System.TimeSpan? fark = tarih1 - tarih2;

                if (fark.Value.TotalMinutes>60 )
                    MakineKontrol();
            }
            else
            {
                 MakineKontrol();
            }


            // Any status other than VALID marks the response unsuccessful, including UNDEFINED,
            // which still counts as ActiveLicense.
            if (response.ErrorMessage != null || response.LicenseStatus != LicenseStatus.VALID)
                response.Successful = false;
            

            return response;
        }

        /// <summary>
        /// Handles the single-string machine-check reply. Only exactly "NO" clears the key and the
        /// cache; errors and any other reply leave the state unchanged.
        /// </summary>
        private static void Service_MakineKontroluCompleted(object sender, MakineKontroluCompletedEventArgs e)
        {


            if (e.Error == null)
            {
                string s = e.Result;
                if (s == "NO")
                {
                    LicenseHandler.Log("ControlCompletedLicenceKeyEmpty");
                    LocalSettings.LicenceKey = "";
                    LocalSettings.SaveSettings();
                    _lic = null;
                }
            }

        }
    }



    /// <summary>
    /// Base class for parsed licenses. AppName is excluded from XML and can be set only by
    /// subclasses, and Browsable(false) hides these properties from property grids.
    /// </summary>
    public abstract class LicenseEntity
    {
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore()]
        public string AppName { get; protected set; }
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlElement("UID")]
        public string UID { get; set; }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlElement("Type")]
        public LicenseTypes Type { get; set; }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlElement("CreateDateTime")]
        public DateTime CreateDateTime { get; set; }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlElement("CustomerCode")]
        public int CustomerCode { get; set; }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlElement("ProductName")]
        public string ProductName { get; set; }

        /// <summary>
        /// CheckLicense calls this on the cached license on every warm check, and its status
        /// replaces a fresh parse.
        /// </summary>
        public abstract LicenseStatus DoExtraValidation();
    }

    /// <summary>
    /// ActiveLicense accepts VALID or UNDEFINED, while DemoLicense accepts only UNDEFINED. CLOSED,
    /// CRACKED and all other statuses satisfy neither.
    /// </summary>
    public class LicenseResponse
    {

        public LicenseStatus LicenseStatus { get; set; }
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }
        public string ProductName { get; set; }
        /// <summary>
        /// Set when the property requested through CheckLicense's Name argument holds null.
        /// </summary>
        public bool Unknown { get; set; }

        public bool ActiveLicense
        {
            get
            {
                return LicenseStatus == LicenseStatus.VALID || LicenseStatus == LicenseStatus.UNDEFINED;
            }
        }
        public bool DemoLicense
        {
            get
            {
                return LicenseStatus == LicenseStatus.UNDEFINED;
            }
        }
    }
}
