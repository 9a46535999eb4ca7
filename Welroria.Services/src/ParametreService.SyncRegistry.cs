/*
 * Holds one group of stored settings, each exposed as a property with a lazily filled string
 * backing field, plus a helper that opens the program's registry key under the current user. Each
 * getter reads its value once through ParametreValueGetir. If nothing is stored, it saves a
 * default through ParametreKaydet, so later reads come from memory. Each setter updates the cached
 * string and saves the new value at once. Boolean settings are kept as text and parsed on every
 * read. The comma-separated required-field setting also has a list view that its setter
 * invalidates.
 */
using Welroria.Localization.Properties;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using System.Security.AccessControl;
using Newtonsoft.Json;
using Welroria.Infrastructure;
using System.Windows.Forms;

namespace Welroria.Services
{
    public partial class ParametreService
    {
        /// <summary>
        /// Set once, when the class is first initialized, not per instance.
        /// </summary>
        static DateTime ParametreServiceCreateDate = DateTime.Now;

        /// <summary>
        /// Senkronizasyonla gönderilen evraklar (Yalnız Cari ve Stok hareketlerine göre belli evrak türleri gönderilebilir)
        /// Bu parametre ile merkez kaynaklı gelen evraklar merkeze geri gönderilir
        /// </summary>
        public bool ResmiOlmayanEvraklariAktarma
        {
            // Reads in three stages: load from storage on the first call, write a "false" default
            // if storage had nothing, then parse the cached text; the second null check is
            // separate from the first so it also covers a load that returned null.
            get
            {
                if (_resmiOlmayanEvraklariAktarma == null)
                {
                    _resmiOlmayanEvraklariAktarma = ParametreValueGetir("ResmiOlmayanEvraklariAktarma");
                }
                if (_resmiOlmayanEvraklariAktarma == null)
                {
                    _resmiOlmayanEvraklariAktarma = "false";
                    // The two-argument save persists the default, so the next process finds a
                    // stored value instead of null.
                    ParametreKaydet("ResmiOlmayanEvraklariAktarma", _resmiOlmayanEvraklariAktarma);
                }
                bool tempbool = false;
                // Text that fails to parse, such as "evet", gives false; it stays cached, so every
                // later read returns false without going back to storage.
                if (!bool.TryParse(_resmiOlmayanEvraklariAktarma, out tempbool))
                    return false;

                return tempbool;
            }
            set
            {
                // bool.ToString() yields "True" or "False", and bool.TryParse ignores case, so a
                // saved "True" reads back as true.
                _resmiOlmayanEvraklariAktarma = value.ToString();
                ParametreKaydet("ResmiOlmayanEvraklariAktarma", value.ToString(), true);
            }
        }

        /// <summary>
        /// Ödeme alma ekranı gibi bazı ekranlarda gelişmişe göre jetx mi yoksa cashierpro mu seçilmiş bu değere göre otomatik yazdırılır
        /// </summary>
        public string AutoPrintingPrinterName
        {
            get
            {
                if (_autoPrintingPrinterName == null)
                {
                    // Loaded only while the field is null; once it holds a value, even an empty
                    // one, storage is not read again.
                    _autoPrintingPrinterName = ParametreValueGetir("AutoPrintingPrinterName");
                    if (_autoPrintingPrinterName == null)
                    {
                        // An empty string is both cached and saved, so a missing printer name and
                        // an empty one behave the same.
                        _autoPrintingPrinterName = "";
                        ParametreKaydet("AutoPrintingPrinterName", _autoPrintingPrinterName);
                    }
                }
                return _autoPrintingPrinterName;
            }
            set
            {
                _autoPrintingPrinterName = value;
                ParametreKaydet("AutoPrintingPrinterName", value.ToString(), true);
            }
        }

        /// <summary>
        /// Syncronizasyonda göndereceğim evrak türlerini belirlememi sağlayan ayar
        /// </summary>
        public string SyncGonderilecekEvrakTurleri
        {
            get
            {
                if (_syncGonderilecekEvrakTurleri == null)
                {
                    // Same load-once pattern as the printer name, with an empty string as the
                    // default when nothing is stored.
                    _syncGonderilecekEvrakTurleri = ParametreValueGetir("SyncGonderilecekEvrakTurleri");
                    if (_syncGonderilecekEvrakTurleri == null)
                    {
                        _syncGonderilecekEvrakTurleri = "";
                        ParametreKaydet("SyncGonderilecekEvrakTurleri", _syncGonderilecekEvrakTurleri);
                    }
                }
                return _syncGonderilecekEvrakTurleri;
            }
            set
            {
                _syncGonderilecekEvrakTurleri = value;
                ParametreKaydet("SyncGonderilecekEvrakTurleri", value.ToString(), true);
            }
        }

        /// <summary>
        /// Tüm ekranlardan hızlı tuş özelliğinin açık olmasını sağlar
        /// </summary>
        public bool HizliTuslarSurekliAcik
        {
            get
            {
                if (_hizliTuslarHerZamanAcik == null)
                {
                    // The stored key is "HizliTuslarSurekliAcik", while the cache field is named
                    // _hizliTuslarHerZamanAcik; keep both names when changing this property.
                    _hizliTuslarHerZamanAcik = ParametreValueGetir("HizliTuslarSurekliAcik");
                }
                if (_hizliTuslarHerZamanAcik == null)
                {
                    _hizliTuslarHerZamanAcik = "false";
                    ParametreKaydet("HizliTuslarSurekliAcik", _hizliTuslarHerZamanAcik);
                }
                bool tempbool = false;
                if (!bool.TryParse(_hizliTuslarHerZamanAcik, out tempbool))
                    return false;

                return tempbool;
            }
            set
            {
                _hizliTuslarHerZamanAcik = value.ToString();
                ParametreKaydet("HizliTuslarSurekliAcik", value.ToString(), true);
            }
        }

        /// <summary>
        /// Ürün güncellemelerinde senkronizasyon kapsamında güncellemeyi istemiyorsam burayı True Yaparım
        /// </summary>
        public bool UrunBirimveBarkodlariGuncellemeyiEngelle
        {
            get
            {
                if (_urunBirimveBarkodlariGuncellemeyiEngelle == null)
                {
                    // Defaults to "false" like the other flags, so product unit and barcode
                    // updates stay allowed until the setting is switched on.
                    _urunBirimveBarkodlariGuncellemeyiEngelle = ParametreValueGetir("UrunBirimveBarkodlariGuncellemeyiEngelle");
                }
                if (_urunBirimveBarkodlariGuncellemeyiEngelle == null)
                {
                    _urunBirimveBarkodlariGuncellemeyiEngelle = "false";
                    ParametreKaydet("UrunBirimveBarkodlariGuncellemeyiEngelle", _urunBirimveBarkodlariGuncellemeyiEngelle);
                }
                bool tempbool = false;
                if (!bool.TryParse(_urunBirimveBarkodlariGuncellemeyiEngelle, out tempbool))
                    return false;

                return tempbool;
            }
            set
            {
                _urunBirimveBarkodlariGuncellemeyiEngelle = value.ToString();
                ParametreKaydet("UrunBirimveBarkodlariGuncellemeyiEngelle", value.ToString(), true);
            }
        }
        /// <summary>
        /// Merkezdeki ürünlerde olmayan ürünleri lokalden sil
        /// </summary>
        public bool SYNCMerkezdeOlmayanUrunleriSil
        {
            get
            {
                if (_syncMerkezdeOlmayanUrunleriSil == null)
                {
                    // Stored and cached as text like the other flags, so only a value that
                    // bool.TryParse accepts turns local deletion on.
                    _syncMerkezdeOlmayanUrunleriSil = ParametreValueGetir("SYNCMerkezdeOlmayanUrunleriSil");
                }
                if (_syncMerkezdeOlmayanUrunleriSil == null)
                {
                    _syncMerkezdeOlmayanUrunleriSil = "false";
                    ParametreKaydet("SYNCMerkezdeOlmayanUrunleriSil", _syncMerkezdeOlmayanUrunleriSil);
                }
                bool tempbool = false;
                if (!bool.TryParse(_syncMerkezdeOlmayanUrunleriSil, out tempbool))
                    return false;

                return tempbool;
            }
            set
            {
                _syncMerkezdeOlmayanUrunleriSil = value.ToString();
                ParametreKaydet("SYNCMerkezdeOlmayanUrunleriSil", value.ToString(), true);
            }
        }

        /// <summary>
        /// Boş ise, Merkeze gönderilen tüm evraklara ödeme yap,
        /// Başkada ise bu seriye sahip evraklara ödeme yap
        /// Bunun anlamı -> Telefonda Peşinatmada Z raporu alındığı anda, bilgisayarda da peşinat evraklarını çek ve ödemeyi gir. yoksa ödeme girmiyor
        /// </summary>
        public string GonderilecekEvrakSeri
        {
            get
            {
                if (_gonderilecekEvrakSeri == null)
                {
                    // An empty stored value is kept as "", never null, so callers can test for
                    // empty to get the "all documents" case.
                    _gonderilecekEvrakSeri = ParametreValueGetir("GonderilecekEvrakSeri");
                    if (_gonderilecekEvrakSeri == null)
                    {
                        _gonderilecekEvrakSeri = "";
                        ParametreKaydet("GonderilecekEvrakSeri", _gonderilecekEvrakSeri);
                    }
                }
                return _gonderilecekEvrakSeri;
            }
            set
            {
                _gonderilecekEvrakSeri = value;
                ParametreKaydet("GonderilecekEvrakSeri", value.ToString(), true);
            }
        }

        /// <summary>
        /// Cari Kartta hiç bir kaydetme kontrolü olmadan düzeltmeyi engellemek için zorunlu alanlar belirlenmiş
        /// </summary>
        public string CariZorunluAlanlar
        {
            get
            {
                if (_cariZorunluAlanlar == null)
                {
                    // Kept as one comma-separated string; CariZorunluAlanlarArr splits it on
                    // demand.
                    _cariZorunluAlanlar = ParametreValueGetir("CariZorunluAlanlar");
                    if (_cariZorunluAlanlar == null)
                    {
                        _cariZorunluAlanlar = "";
                        ParametreKaydet("CariZorunluAlanlar", _cariZorunluAlanlar);
                    }
                }
                return _cariZorunluAlanlar;
            }
            set
            {
                // Clears the split list so the next read of CariZorunluAlanlarArr rebuilds it from
                // the new text instead of returning stale entries.
                _cariZorunluAlanlarArr = null;
                _cariZorunluAlanlar = value;
                ParametreKaydet("CariZorunluAlanlar", value.ToString(), true);
            }
        }

        /// <summary>
        /// Built from CariZorunluAlanlar on first read and cached until the setter clears it.
        /// </summary>
        public List<string> CariZorunluAlanlarArr
        {
            get
            {
                if (_cariZorunluAlanlarArr == null)
                {
                    // Empty pieces are dropped but entries are not trimmed: "Adi,,VergiNo," gives
                    // ["Adi", "VergiNo"], "Adi, VergiNo" keeps " VergiNo" with its space, and an
                    // empty setting gives an empty list.
                    _cariZorunluAlanlarArr = CariZorunluAlanlar.Split(new char[] { ',' }).Where(a => a.Length > 0).ToList();
                }
                return _cariZorunluAlanlarArr;
            }
        }


        public bool SYNCMerkeziSistemVar
        {
            get
            {
                if (_syncMerkeziSistemVar == null)
                {
                    // Defaults to "false" when absent, so the central-system mode stays off until
                    // it is saved as true.
                    _syncMerkeziSistemVar = ParametreValueGetir("SYNCMerkeziSistemVar");
                }
                if (_syncMerkeziSistemVar == null)
                {
                    _syncMerkeziSistemVar = "false";
                    ParametreKaydet("SYNCMerkeziSistemVar", _syncMerkeziSistemVar);
                }
                bool tempbool = false;
                if (!bool.TryParse(_syncMerkeziSistemVar, out tempbool))
                    return false;

                return tempbool;
            }
            set
            {
                _syncMerkeziSistemVar = value.ToString();
                ParametreKaydet("SYNCMerkeziSistemVar", value.ToString(), true);
            }
        }


        /// <summary>
        /// Both arrays hold 12 entries, so each Turkish letter in turk lines up by index with its
        /// ASCII letter in turkp, e.g. "ş" at index 6 with "s".
        /// </summary>
        static string[] turk = new string[] { "ı", "İ", "Ü", "ü", "Ç", "ç", "ş", "Ş", "ğ", "Ğ", "Ö", "ö" };
        static string[] turkp = new string[] { "i", "I", "U", "u", "C", "c", "s", "S", "g", "G", "O", "o" };
    }
    /// <summary>
    /// Hands out one shared RegistryKey for HKEY_CURRENT_USER\Software\Welroria, created or opened
    /// on first use.
    /// </summary>
    class RegistryService
    {
        /// <summary>
        /// Caches the opened key; it stays null after a failed attempt, so the next read tries
        /// again.
        /// </summary>
        static RegistryKey RK;
        public static RegistryKey WelroriaSoftwareRegistry
        {
            get
            {
                if (RK == null)
                {
                    string currentUser = Environment.UserDomainName + "\\" + Environment.UserName;
                    RegistrySecurity rs = new RegistrySecurity();
                    var rt = new RegistryAccessRule(currentUser, RegistryRights.FullControl, AccessControlType.Allow);

                    rs.AddAccessRule(rt);
                    try
                    {
                        // CreateSubKey also opens the key if it already exists; ReadWriteSubTree
                        // asks for write access to the key and its subkeys.
                        RegistryKey OrjinalKey = Registry.CurrentUser.CreateSubKey("Software\\Welroria", RegistryKeyPermissionCheck.ReadWriteSubTree, rs);
                        RK = OrjinalKey;
                        return OrjinalKey;
                    }
                    catch (Exception ex)
                    {
                        // On any error the failure is logged and null is returned, so callers must
                        // check for null before using the key.
                        Logger.WriteLog(ex, "WelroriaSoftwareRegistry", Resources.ErrorMessage_LogHatasi);
                        return null;
                    }
                }
                else
                    return RK;
            }
        }
    }
}
