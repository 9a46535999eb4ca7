using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Serialization;

namespace Welroria.Infrastructure
{
    /// <summary>
    /// The local settings of the program. The saved part is one SettingsObject (_settingsObject),
    /// read as XML when the class is first used: from the user settings file when there is one,
    /// else from the main settings file beside the program, else a new empty one. SaveSettings
    /// writes it to the user settings file, UserSettingsToDefaultSettings to the main one. The
    /// enabled company, terminal, branch ids and session values are kept only while the program
    /// runs. Setting a property does not save it: callers call SaveSettings.
    /// </summary>
    public static class LocalSettings
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(SettingsObject));

        /// <summary>
        /// The program's folder; the settings file and the data folders sit in it.
        /// </summary>
        private static readonly string ProgramPath = AppDomain.CurrentDomain.BaseDirectory;

        public static SettingsObject _settingsObject;

        static LocalSettings()
        {
            MySqlCharSetAlias.Register();
            AppName = "DordaRen";
            TempBarcodeProductCode = new List<QBarcodeProduct>();
            TerminalKDVDepartmanlar = new List<QTerminalKdvDepartman>();
            _settingsObject = Load();
        }

        #region Files and folders

        /// <summary>
        /// Settings of the installation, beside the program. Read when there are no user settings
        /// yet.
        /// </summary>
        public static string MainSettingsFileName { get { return Path.Combine(ProgramPath, "Settings.xml"); } }

        /// <summary>
        /// Settings as this program last saved them, in the data folder.
        /// </summary>
        public static string UserSettingsFileName { get { return Path.Combine(DataPath, "UserSettings.xml"); } }

        /// <summary>
        /// Folder for the program's working files (held baskets, receipts, html documents).
        /// Callers add the file name after a backslash.
        /// </summary>
        public static string DataPath { get { return Folder("Data"); } }

        /// <summary>
        /// Folder for the log file and reports.
        /// </summary>
        public static string DocumentPath { get { return Folder("Documents"); } }

        /// <summary>
        /// Folder of the product pictures, with the closing separator: callers append the picture
        /// file name directly.
        /// </summary>
        public static string ProductPicturePath { get { return Folder("Pictures") + Path.DirectorySeparatorChar; } }

        private static string Folder(string name)
        {
            string path = Path.Combine(ProgramPath, name);
            Directory.CreateDirectory(path);
            return path;
        }

        private static SettingsObject Load()
        {
            string fileName = File.Exists(UserSettingsFileName) ? UserSettingsFileName : MainSettingsFileName;
            SettingsObject settings = new SettingsObject();
            if (File.Exists(fileName))
            {
                using (var reader = new StreamReader(fileName, Encoding.UTF8))
                {
                    settings = (SettingsObject)Serializer.Deserialize(reader);
                }
            }
            if (settings.DbList == null)
                settings.DbList = new List<DB>();
            return settings;
        }

        private static void Write(string fileName)
        {
            lock (Serializer)
            {
                using (var writer = new StreamWriter(fileName, false, Encoding.UTF8))
                {
                    Serializer.Serialize(writer, _settingsObject);
                }
            }
        }

        public static void SaveSettings()
        {
            Write(UserSettingsFileName);
        }

        /// <summary>
        /// Makes the current settings the installation's settings (the main settings file).
        /// </summary>
        public static void UserSettingsToDefaultSettings()
        {
            Write(MainSettingsFileName);
        }

        #endregion

        #region Program

        public static string AppName { get; set; }

        /// <summary>
        /// Version of the running program.
        /// </summary>
        public static string AppVersion
        {
            get { return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version.ToString(); }
        }

        /// <summary>
        /// Sets the current thread's UI culture from CurrentLanguage; an empty language is Turkish.
        /// A language name that is no known culture leaves the thread as it is.
        /// </summary>
        public static void UpdateThreadLanguage()
        {
            string language = string.IsNullOrEmpty(CurrentLanguage) ? "tr-TR" : CurrentLanguage;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
            }
            catch (CultureNotFoundException)
            {
            }
        }

        #endregion

        #region Company, branch and terminal (not saved)

        /// <summary>
        /// The company the program works on; null until SetEnabledCompany finds one.
        /// </summary>
        public static DB EnabledCompany { get; private set; }

        /// <summary>
        /// Enables the company of this name from CompanyList. Returns 0 when found, -1 when there
        /// is no such company, in which case the enabled company stays as it was.
        /// </summary>
        public static int SetEnabledCompany(string companyName)
        {
            DB company = CompanyList.FirstOrDefault(x => x.CompanyName == companyName);
            if (company == null)
                return -1;
            EnabledCompany = company;
            return 0;
        }

        /// <summary>
        /// Connection string of the enabled company.
        /// </summary>
        public static string ConnectionString
        {
            get { return EnabledCompany?.DBConnectionString; }
        }

        public static int FirstOfficeId { get; set; }
        public static int EnabledSubeId { get; set; }
        public static QTerminal Terminal { get; set; }
        public static List<QTerminalKdvDepartman> TerminalKDVDepartmanlar { get; set; }
        public static string KullaniciSessionToken { get; set; }
        public static bool DataIsCache { get; set; }
        public static int ActiveBasketDocumentType { get; set; }
        public static List<QBarcodeProduct> TempBarcodeProductCode { get; set; }

        /// <summary>
        /// Conditions of a mandatory update, as last received.
        /// </summary>
        public static List<QZorunluGuncellemeSartlar> ZorunluGuncellemeSart { get; set; }
        public static bool ZorunluGuncelleme { get; set; }

        public static void ZorunluGuncellemeSartlarGuncelle(List<QZorunluGuncellemeSartlar> sartlar)
        {
            ZorunluGuncellemeSart = sartlar;
        }

        #endregion

        #region Permission names

        // Names of the permissions made for each record of a kind; {0} is the record's name.
        public const string IslemYetkiFormat = "İşlem - {0}";
        public const string PermissionFormat = "Cari Tipi - {0}";
        public const string ProductPermissionFormat = "Ürün Kart Türü - {0}";
        public const string ProductUnitFormat = "Ürün Birimi - {0}";
        public const string FiyatTipiYetkiFormat = "Fiyat Tipi - {0}";
        public const string SorumlulukMerkeziYetkiFormat = "Sorumluluk Merkezi - {0}";
        public const string DepoYetkiFormat = "Depo - {0}";

        #endregion

        #region Saved settings

        public static List<DB> CompanyList
        {
            get { return _settingsObject.DbList; }
        }

        public static string CurrentLanguage
        {
            get { return _settingsObject.CurrentLanguage; }
            set { _settingsObject.CurrentLanguage = value; }
        }

        public static int GridFontSize
        {
            get { return _settingsObject.GridFontSize; }
            set { _settingsObject.GridFontSize = value; }
        }

        public static List<GridColumnSetting> GridTemplate
        {
            get { return _settingsObject.GridColumnTemplates; }
            set { _settingsObject.GridColumnTemplates = value; }
        }

        /// <summary>
        /// Empty when no scale is set; callers read its Length directly.
        /// </summary>
        public static string ScalePort
        {
            get { return _settingsObject.ScalePort ?? ""; }
            set { _settingsObject.ScalePort = value; }
        }

        public static Tax CashRegisterPOS
        {
            get { return _settingsObject.CashRegisterPOS; }
            set { _settingsObject.CashRegisterPOS = value; }
        }

        public static bool TouchScreen
        {
            get { return _settingsObject.TouchScreen; }
            set { _settingsObject.TouchScreen = value; }
        }

        public static SoftwareIntegrationSetting SoftwareIntegrationSettings
        {
            get { return _settingsObject.SoftwareIntegrationSettings; }
            set { _settingsObject.SoftwareIntegrationSettings = value; }
        }

        public static QBarcodePrintingTemplate BarcodePrintingTemplate
        {
            get { return _settingsObject.BarcodePrintingTemplate; }
            set { _settingsObject.BarcodePrintingTemplate = value; }
        }

        public static string MachineCode
        {
            get { return _settingsObject.MachineCode; }
            set { _settingsObject.MachineCode = value; }
        }

        public static string LicenceKey
        {
            get { return _settingsObject.LicenseKey; }
            set { _settingsObject.LicenseKey = value; }
        }

        /// <summary>
        /// The licence verification certificate, as Base64 text.
        /// </summary>
        public static string VerifyCertificate
        {
            get { return _settingsObject.VerifyCertificateFile; }
            set { _settingsObject.VerifyCertificateFile = value; }
        }

        public static bool SmartDeviceEnabled
        {
            get { return _settingsObject.SmartDeviceEnabled; }
            set { _settingsObject.SmartDeviceEnabled = value; }
        }

        public static List<QLoginedUser> LoginedUser
        {
            get { return _settingsObject.LoginedUser; }
            set { _settingsObject.LoginedUser = value; }
        }

        public static bool RememberMe
        {
            get { return _settingsObject.RememberMe; }
            set { _settingsObject.RememberMe = value; }
        }

        public static bool? MusteriEkraniAktif
        {
            get { return _settingsObject.MusteriEkraniAktif; }
            set { _settingsObject.MusteriEkraniAktif = value; }
        }

        public static int QuickSalesModuleShortcutsDistance
        {
            get { return _settingsObject.QuickSalesModuleShortcutsDistance; }
            set { _settingsObject.QuickSalesModuleShortcutsDistance = value; }
        }

        public static int QuickSalesModuleSearchDistance
        {
            get { return _settingsObject.QuickSalesModuleSearchDistance; }
            set { _settingsObject.QuickSalesModuleSearchDistance = value; }
        }

        public static int RestorantSepetDistance
        {
            get { return _settingsObject.RestorantSepetDistance; }
            set { _settingsObject.RestorantSepetDistance = value; }
        }

        public static int RestorantUrunDistance
        {
            get { return _settingsObject.RestorantUrunDistance; }
            set { _settingsObject.RestorantUrunDistance = value; }
        }

        public static int RestoranTicketWindowLocationX
        {
            get { return _settingsObject.RestoranTicketWindowLocationX; }
            set { _settingsObject.RestoranTicketWindowLocationX = value; }
        }

        public static int RestoranTicketWindowLocationY
        {
            get { return _settingsObject.RestoranTicketWindowLocationY; }
            set { _settingsObject.RestoranTicketWindowLocationY = value; }
        }

        public static int RestoranTicketWindowSizeWidth
        {
            get { return _settingsObject.RestoranTicketWindowSizeWidth; }
            set { _settingsObject.RestoranTicketWindowSizeWidth = value; }
        }

        public static int RestoranTicketWindowSizeHeight
        {
            get { return _settingsObject.RestoranTicketWindowSizeHeight; }
            set { _settingsObject.RestoranTicketWindowSizeHeight = value; }
        }

        public static bool IslemlerRaporuDetayKapali
        {
            get { return _settingsObject.IslemlerRaporuDetayKapali; }
            set { _settingsObject.IslemlerRaporuDetayKapali = value; }
        }

        public static double? TeraziDaraUstLimiti
        {
            get { return _settingsObject.TeraziDaraUstLimit; }
            set { _settingsObject.TeraziDaraUstLimit = value; }
        }

        /// <summary>
        /// Comma-separated terminal codes; empty when none is set, as callers split it directly.
        /// </summary>
        public static string WebSocketTerminalKodlar
        {
            get { return _settingsObject.WebSocketTerminalKodlar ?? ""; }
            set { _settingsObject.WebSocketTerminalKodlar = value; }
        }

        #endregion
    }
}
