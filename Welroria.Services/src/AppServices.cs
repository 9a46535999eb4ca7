/*
 * Holds process-wide static state and runs the session start-up sequence. EditCompany opens a
 * company: it checks the database driver and licence, seeds missing data, registers this machine
 * as a terminal and rebuilds the dynamic permission names. SetSube then picks the active branch,
 * and LoginUser authenticates a user; LoginUser relies on AktifSube and LocalSettings.Terminal
 * already set by those earlier steps. Private static fields cache the workspace, user, role,
 * branch and parameter service, and LogoutUser clears most of them so the lazy getters rebuild on
 * next access. The module properties forward to ExtensionService, and tax and simple-report access
 * are gated by program name, screen size and permissions.
 */
using Welroria.Business.Types;
using Welroria.Domain;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Service;
using Welroria.Domain.Model.Model.Table;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Infrastructure.Extensions;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services.ControlService;
using Welroria.Services.FileService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Welroria.Services
{
    /// <summary>
    /// Every member is static, so each value here is shared by the whole process and visible to
    /// every form and service that reads it.
    /// </summary>
    public class AppServices
    {
        /// <summary>
        /// Stays null until EditCompany gets past the migration check; a company open that returns
        /// an error message leaves the previous value in place.
        /// </summary>
        public static DateService DateService = null;

        /// <summary>
        /// Compared by exact, case-sensitive text in RunTaxModule and LoginUser. Left empty, it
        /// matches neither tax program name, and in LoginUser every role with a non-null name
        /// counts as a program role, because a zero-length prefix always matches.
        /// </summary>
        public static string ProgramName = "";

        /// <summary>
        /// Set to true once the installer started by InstallSqlCe has exited; nothing in this class
        /// reads it back.
        /// </summary>
        public static bool SqlCeInstalled = false;

        /// <summary>
        /// Consumed once by EditCompany. When true and the terminal is not a manager, the terminal
        /// is treated as a manager for that open and the flag is reset to false.
        /// </summary>
        public static bool AdminSifreOnay = false;

        /// <summary>
        /// RestoranGrup, RestoranUrunler and Promosyonlar are all reset by EditCompany on every
        /// company open. The two lists become empty and Promosyonlar goes back to null.
        /// </summary>
        public static List<QRestoranGrup> RestoranGrup = new List<QRestoranGrup>();

        public static List<QRestoranUrun> RestoranUrunler = new List<QRestoranUrun>();

        /// <summary>
        /// Null both at start-up and after each company open, so readers have to allow for null as
        /// well as an empty list.
        /// </summary>
        public static List<QPromosyonDetay> Promosyonlar = null;
        /// <summary>
        /// Backing field for Workspace. LogoutUser sets it to null, so the next read creates a
        /// fresh workspace for the newly chosen company.
        /// </summary>
        private static IWorkspace _workspace;

        /// <summary>
        /// Backing field for WorkspaceDbNone. LogoutUser does not clear it, so it outlives logouts
        /// and company switches unless the setter replaces it.
        /// </summary>
        private static IWorkspace _workspaceDatabaseGenerationNone;

        /// <summary>
        /// LogoutUser and LogoutUserAccount write this field directly and bypass the property
        /// setter, so _currentLoggedInUserRole keeps its previous value in those paths.
        /// </summary>
        private static TBL_KULLANICI _currentLoggedInUser;

        /// <summary>
        /// Role cache filled on the first read of CurrentLoggedInUserRole. Only the
        /// CurrentLoggedInUser setter or the private role setter reset it.
        /// </summary>
        private static TBL_KULLANICI_ROL _currentLoggedInUserRole;

        /// <summary>
        /// Built lazily by the ParametreService property and dropped by LogoutUser, so parameters
        /// are reloaded after a company change.
        /// </summary>
        private static ParametreService _parametreService;

        /// <summary>
        /// Written only through the AktifSube setter, which also persists the branch Id to
        /// LocalSettings, and cleared directly by LogoutUser.
        /// </summary>
        private static TBL_SUBE _aktifSube;

        /// <summary>
        /// Machine code cached after the first successful License.GetMachine call; null and empty
        /// are both treated as not yet computed.
        /// </summary>
        private static string _TerminalMakineKodu;

        public static IWorkspace Workspace
        {
            get
            {
                // The ?? assignment creates the workspace only when the field is null. After
                // LogoutUser or after the setter assigns null, the next read builds a new one from
                // WorkspaceFactory.Create.
                return _workspace ?? (_workspace = WorkspaceFactory.Create());
            }
            set
            {
                _workspace = value;
            }
        }

        public static IWorkspace WorkspaceDbNone
        {
            get
            {
                // Same lazy pattern as Workspace, but the instance comes from
                // WorkspaceFactory.CreateDatabaseGenerationNone.
                return _workspaceDatabaseGenerationNone ?? (_workspaceDatabaseGenerationNone = WorkspaceFactory.CreateDatabaseGenerationNone());
            }
            set
            {
                _workspaceDatabaseGenerationNone = value;
            }
        }

        public static TBL_KULLANICI CurrentLoggedInUser
        {
            get
            {
                return _currentLoggedInUser;
            }
            private set
            {
                _currentLoggedInUser = value;
                // Clearing the role cache here makes the next CurrentLoggedInUserRole read query
                // the role of the new user rather than return the previous user's role.
                _currentLoggedInUserRole = null;
            }
        }

        public static bool CurrentLoggedInUserRoleAdmin
        {
            get
            {
                if (CurrentLoggedInUser == null)
                {
                    return false;
                }
                // Lower-cases the user name and compares it with a fixed literal, so "Admin" and
                // "ADMIN" also pass. This differs from LoginUser and GetAdminControl, which
                // compare with Resources.AdminUserName.
                return CurrentLoggedInUser.KullaniciAdi.ToLower() == "admin";
            }
        }

        public static string CurrentLoggedInUserSessionId { get; set; }

        public static TBL_KULLANICI_ROL CurrentLoggedInUserRole
        {
            get
            {
                // Queries only when nothing is cached and a user is logged in. A user with no
                // RolId returns the still-null cache without a query, and if no role row matches
                // the Id the cache stays null and the next read queries again.
                if (_currentLoggedInUserRole == null && CurrentLoggedInUser != null)
                {
                    int? rolId = CurrentLoggedInUser.RolId;
                    // A null RolId is mapped to -1 so a single check covers the no-role case. For
                    // example, RolId 5 goes on to query Id == 5, while a null RolId returns at
                    // once.
                    int roleIdValue = rolId.HasValue ? CurrentLoggedInUser.RolId.GetValueOrDefault() : -1;
                    if (roleIdValue == -1)
                    {
                        return _currentLoggedInUserRole;
                    }
                    _currentLoggedInUserRole = Dao.Query<TBL_KULLANICI_ROL>((TBL_KULLANICI_ROL a) => a.Id == CurrentLoggedInUser.RolId).FirstOrDefault();
                }
                return _currentLoggedInUserRole;
            }
            private set
            {
                _currentLoggedInUserRole = value;
            }
        }

        /// <summary>
        /// True when the enabled branch is the centre branch whose Id EditCompany stores in
        /// FirstOfficeId. It is also true when both values are equal defaults, for example before
        /// any company has been opened.
        /// </summary>
        public static bool FirstCompany()
        {
            return LocalSettings.FirstOfficeId == LocalSettings.EnabledSubeId;
        }

        public static bool IsSqlce40Installed()
        {
            // Checks only that the SQL CE 4.0 registry key exists under HKEY_LOCAL_MACHINE; it
            // does not open a connection or check any files.
            return Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Microsoft SQL Server Compact Edition\\v4.0") != null;
        }

        public static bool IsMySqlConnectorInstalled()
        {
            // On a 64-bit OS the lookup goes through the WOW6432Node branch, where 32-bit
            // installers write their keys. On a 32-bit OS the path has no such segment.
            string wow64Node = "WOW6432Node\\";
            if (!Environment.Is64BitOperatingSystem)
            {
                wow64Node = "";
            }
            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(string.Concat("SOFTWARE\\", wow64Node, "MySQL AB\\MySQL Connector/Net"));
            if (registryKey == null)
            {
                return false;
            }
            // Needs the Version value to equal this exact string, so a connector of any other
            // version counts as not installed and EditCompany refuses to open a MySQL company.
            return registryKey.GetValue("Version").ToString() == "6.9.8";
        }

        public static bool SmartDeviceEnabled
        {
            get
            {
                // A primary screen shorter than 690 pixels always counts as a smart device,
                // whatever LocalSettings says. Only taller screens fall through to the stored
                // setting.
                if (Screen.PrimaryScreen.Bounds.Height < 690)
                {
                    return true;
                }
                return LocalSettings.SmartDeviceEnabled;
            }
        }

        private static string SqlCeRedistName
        {
            get
            {
                if (!Environment.Is64BitOperatingSystem)
                {
                    // The installer is picked by OS bitness and named without a directory, so it
                    // is resolved relative to the process working directory when the shell starts
                    // it.
                    return "SQLCE-32.exe";
                }
                return "SQLCE-64.exe";
            }
        }

        public static void InstallSqlCe()
        {
            // Starts the installer through the shell and blocks the calling thread in WaitForExit
            // until the installer closes.
            Process process = new Process()
            {
                StartInfo = new ProcessStartInfo()
                {
                    FileName = AppServices.SqlCeRedistName,
                    UseShellExecute = true
                }
            };
            process.Start();
            process.WaitForExit();
            AppServices.SqlCeInstalled = true;
        }

        /// <summary>
        /// Runs the installer only when the registry key is absent. EditCompany checks the key
        /// again afterwards and stops with a message if it is still missing.
        /// </summary>
        public static void IsSqlCe40InstallDriver()
        {
            if (!AppServices.IsSqlce40Installed())
            {
                AppServices.InstallSqlCe();
            }
        }

        public static bool LoggedUser
        {
            get
            {
                // Login state is simply whether a user record is held. GetUser returning null
                // therefore leaves the session logged out.
                return CurrentLoggedInUser != null;
            }
        }

        public static void LogoutUser()
        {
            // Drops the workspace, user, branch and parameter service so that their getters
            // rebuild against the next company. The role cache, session id, WorkspaceDbNone,
            // document count and restaurant lists are left unchanged.
            _workspace = null;
            _currentLoggedInUser = null;
            _aktifSube = null;
            _parametreService = null;
        }

        public static void LogoutUserAccount()
        {
            // Clears only the user. The workspace, active branch and parameter service stay as
            // they are, so a different user can log in to the same company and branch.
            _currentLoggedInUser = null;
        }

        public static bool CashRegisterPOSEnabled
        {
            get
            {
                // No cash-register settings means disabled. With settings present, any IP address
                // of non-zero length enables it.
                if (LocalSettings.CashRegisterPOS == null)
                {
                    return false;
                }
                if (LocalSettings.CashRegisterPOS.IpAdress.Length > 0)
                {
                    return true;
                }
                return false;
            }
        }

        public static string GetLogoURL
        {
            get
            {
                // Built from the process working directory, not the executable's folder, and
                // returned whether or not the file exists.
                return Environment.CurrentDirectory + "\\Logo.GIF";
            }
        }

        public static ITax TaxPOSService
        {
            get
            {
                // The tax module needs a qualifying program name, and smart-device mode then
                // overrides it. For example, ProgramName "KolaySatış" on a screen 600 pixels high
                // returns null.
                bool useTaxService = false;
                if (AppServices.RunTaxModule)
                {
                    useTaxService = true;
                }
                if (AppServices.SmartDeviceEnabled)
                {
                    useTaxService = false;
                }
                if (useTaxService)
                {
                    return ExtensionService.TaxService;
                }
                return null;
            }
        }

        private static bool RunTaxModule
        {
            get
            {
                // Exact, case-sensitive comparison against two program names; any other value,
                // including an empty one, disables the tax module.
                if (AppServices.ProgramName == "DordaRen" || AppServices.ProgramName == "KolaySatış")
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// This property and the module properties below return whatever ExtensionService currently
        /// holds on each read, with no caching or permission check in this class.
        /// </summary>
        public static IQuickSalesModule QuickSalesModule
        {
            get
            {
                return ExtensionService.QuickSalesModule;
            }
        }

        public static ISimpleReportModule SimpleReportModule
        {
            get
            {
                // Returns null unless the user's GunsonuYonetimi permission allows Incele or the
                // parameter lets users take their own end-of-day report. Callers get null instead
                // of an exception when access is denied.
                if (!PermissionService.GunsonuYonetimi.Value.Incele && !ParametreService.KullaniciKendiGunSonuRaporunuAlsin)
                {
                    return null;
                }
                return ExtensionService.SimpleReportModule;
            }
        }

        public static IDocumentDetailModule DocumentDetailModule
        {
            get
            {
                return ExtensionService.DocumentDetailModule;
            }
        }

        public static IProductCountingView ProductCountingView
        {
            get
            {
                return ExtensionService.ProductCountingView;
            }
        }

        public static IProductView ProductModule
        {
            get
            {
                return ExtensionService.ProductModule;
            }
        }

        public static IInvoiceView InvoiceView
        {
            get
            {
                return ExtensionService.InvoiceView;
            }
        }

        public static IProductCountingModule ProductCountingModule
        {
            get
            {
                return ExtensionService.ProductCountingModule;
            }
        }

        public static IOrderModule OrderModule
        {
            get
            {
                return ExtensionService.OrderModule;
            }
        }

        public static IImportExportView ExportModule
        {
            get
            {
                return ExtensionService.ExportModule;
            }
        }

        public static IPrinterModule PrinterService
        {
            get
            {
                return ExtensionService.PrinterService;
            }
        }

        public static IReceteModule ReceteModule
        {
            get
            {
                return ExtensionService.ReceteModule;
            }
        }

        public static ISafeModule SafeModule
        {
            get
            {
                return ExtensionService.SafeModule;
            }
        }

        public static IStoreModule StoreModule
        {
            get
            {
                return ExtensionService.StoreModule;
            }
        }

        public static IUserModule UserModule
        {
            get
            {
                return ExtensionService.UserModule;
            }
        }

        public static ParametreService ParametreService
        {
            get
            {
                // Created on first read after start-up or after LogoutUser, so parameters are read
                // against the company that is current at that moment.
                return _parametreService ?? (_parametreService = new ParametreService());
            }
        }

        public static TBL_SUBE AktifSube
        {
            get
            {
                return _aktifSube;
            }
            set
            {
                // The value must be non-null because its Id is read before the field is set. The
                // branch Id is persisted to LocalSettings first, so FirstCompany and later opens
                // see the same branch.
                LocalSettings.EnabledSubeId = value.Id;
                _aktifSube = value;
            }
        }

        public static string TerminalMakineKodu
        {
            get
            {
                // Calls License.GetMachine only while the cached value is null or empty. A
                // non-empty result is reused for the rest of the process.
                if (_TerminalMakineKodu == null || _TerminalMakineKodu.Length == 0)
                {
                    _TerminalMakineKodu = License.GetMachine();
                }
                return _TerminalMakineKodu;
            }
        }

        public static bool CompanyIsValid
        {
            get
            {
                // Only checks that a branch has been assigned; it does not re-read the branch from
                // the database.
                return AktifSube != null;
            }
        }

        /// <summary>
        /// Needs AktifSube to be set. It starts from Dao.AddToSube's filter, but on the centre
        /// branch it narrows the filter to users whose Sube_Id equals the active branch. Passwords
        /// written as bracketed templates are evaluated in memory before matching.
        /// </summary>
        private static TBL_KULLANICI GetUser(string _kkAdi, string _sifre)
        {
            Expression<Func<TBL_KULLANICI, bool>> q = Dao.AddToSube<TBL_KULLANICI>();
            if (AppServices.AktifSube.Id == LocalSettings.FirstOfficeId)
            {
                q = (TBL_KULLANICI x) => x.Sube_Id == AktifSube.Id;
            }
            List<TBL_KULLANICI> list = Dao.Query<TBL_KULLANICI>(q).ToList();
            // Only passwords that start with "[" are treated as templates. An evaluation error is
            // swallowed, and that user keeps the raw template text, which a typed password would
            // then have to equal.
            foreach (TBL_KULLANICI item in (from a in list
                                            where !a.Sifre.IsNullOrWhiteSpace() && a.Sifre.StartsWith("[")
                                            select a).ToList())
            {
                try
                {
                    // Placeholders are substituted before the brackets are stripped. For example,
                    // "[ESubeKodu]" with EntegrasyonSubeKodu 12 becomes "12", and the result goes
                    // to CompileService.EvaluateString.
                    item.Sifre = CompileService.EvaluateString(item.Sifre.Replace("[ESubeKodu]", AktifSube.EntegrasyonSubeKodu.ToString()).Replace("[VNo]", AktifSube.VergiNumarasi.ToString()).Replace("[", "").Replace("]", ""));
                }
                catch
                {
                }
            }
            Func<TBL_KULLANICI, bool> func = (TBL_KULLANICI x) => x.Id > 0;
            // With a user name, the name must match exactly and the password case-insensitively.
            // With an empty name, the first user in list order whose password matches
            // case-insensitively is chosen.
            if (_kkAdi != "")
            {
                func = (TBL_KULLANICI x) => x.KullaniciAdi == _kkAdi && x.Sifre.ToLower() == _sifre.ToLower();
            }
            else
            {
                func = (TBL_KULLANICI x) => x.Sifre.ToLower() == _sifre.ToLower();
            }
            // FirstOrDefault yields 0 when nothing matches, and 0 is treated the same as no user
            // because valid Ids are positive.
            int userId = (from a in list.Where(func)
                       select a.Id).FirstOrDefault();
            if (userId > 0)
            {
                q = (TBL_KULLANICI x) => x.Id == userId;
            }
            else
            {
                // No user matched, so the lookup gets a filter that no positive Id satisfies.
                q = (TBL_KULLANICI x) => x.Id < 0;
            }
            // Reloads the matched user by Id together with its warehouse, branch, cash box and the
            // cash box's currency. The record returned comes from this query, not from the list
            // where passwords were evaluated.
            return Dao.SingleWithCache(q, (TBL_KULLANICI x) => x.Depo, (TBL_KULLANICI x) => x.Sube, (TBL_KULLANICI x) => x.Kasa, (TBL_KULLANICI x) => x.Kasa.Para_Birimi);
        }

        public static SubeLoginStatus SetSube(string name)
        {
            // More than one centre branch stops the selection before any branch is looked up or
            // any licence is checked.
            if (Dao.Count<TBL_SUBE>((TBL_SUBE x) => x.Merkez) > 1)
            {
                return SubeLoginStatus.MultipleCenter;
            }
            TBL_SUBE sube = Dao.SingleWithCache<TBL_SUBE>((TBL_SUBE x) => x.Sube_Adi == name);
            // Without an active, non-demo CompanyModule licence only the centre branch can be
            // chosen. For example, a demo licence with a non-centre branch "Depo2" returns
            // LicenseFailed.
            LicenseResponse licenseResponse = License.CheckLicense("CompanyModule");
            if (!licenseResponse.ActiveLicense || licenseResponse.DemoLicense)
            {
                if (sube != null && !sube.Merkez)
                {
                    return SubeLoginStatus.LicenseFailed;
                }
            }
            // The active branch changes only on success. An unknown name returns CompanyFailed and
            // keeps the previous AktifSube.
            if (sube != null)
            {
                AktifSube = sube;
            }
            if (sube != null)
            {
                return SubeLoginStatus.Success;
            }
            return SubeLoginStatus.CompanyFailed;
        }

        /// <summary>
        /// Returns null on success, or a message to show to the user. It logs out first and
        /// switches LocalSettings to the company, so every later Dao and Workspace call in this
        /// method runs against the newly chosen company.
        /// </summary>
        public static string EditCompany(string companyName, string sifre = "", string subeAdi = "")
        {
            string str;
            AppServices.LogoutUser();
            LocalSettings.SetEnabledCompany(companyName);
            try
            {
                // All three licence checks run before the database type is known. Only the MYSQL
                // and SQL results decide access, and the SQLCE result is consulted only as an
                // alternative condition for MySQL.
                LicenseResponse licenseResponse = License.CheckLicense("MYSQL");
                LicenseResponse licenseResponse1 = License.CheckLicense("SQL");
                LicenseResponse licenseResponse2 = License.CheckLicense("SQLCE");
                bool flag = false;
                // SQL CE installs its driver if needed and must then pass the registry check.
                // MySQL and MSSQL need licences, and any other database type passes straight
                // through.
                if (LocalSettings.EnabledCompany.DBType == DatabaseType.MSSQL_CE)
                {
                    AppServices.IsSqlCe40InstallDriver();
                    if (AppServices.IsSqlce40Installed())
                    {
                        flag = true;
                    }
                    else
                    {
                        return "Lütfen SQL CE Driver yükleyiniz";
                    }
                }
                else if (LocalSettings.EnabledCompany.DBType == DatabaseType.MYSQL)
                {
                    // MySQL is allowed with an active, non-demo MYSQL licence, or when the SQLCE
                    // licence status is Empty. The connector must also be installed in the
                    // required version.
                    if ((licenseResponse.ActiveLicense && !licenseResponse.DemoLicense) || licenseResponse2.LicenseStatus == LicenseStatus.Empty)
                    {
                        flag = AppServices.IsMySqlConnectorInstalled();
                        if (!flag)
                        {
                            return "Lütfen MySQL Connector Driver yükleyiniz";
                        }
                    }
                    else
                    {
                        flag = false;
                        // Demo and unlicensed cases return different resource messages, so the
                        // user can tell a demo limit from a missing licence.
                        return (licenseResponse.DemoLicense ? Resources.ErrorMessage_DemoMySQL : Resources.ErrorMessage_LicenseMySQL);
                    }
                }
                else if (LocalSettings.EnabledCompany.DBType != DatabaseType.MSSQL)
                {
                    flag = true;
                }
                else if (licenseResponse1.ActiveLicense && !licenseResponse1.DemoLicense)
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                    return (licenseResponse1.DemoLicense ? Resources.ErrorMessage_DemoSQL : Resources.ErrorMessage_LicenseSQL);
                }
                // Every path that leaves flag false has already returned, so this block always
                // runs at this point.
                if (flag)
                {
                    try
                    {
                        DataCreationService dataCreationService = new DataCreationService();
                        // An empty user table triggers full seeding through CreateData. Otherwise
                        // only a missing customer type or product type set is created.
                        if (dataCreationService.ZeroUsers())
                        {
                            Wait.Message = Resources.LoadingMessage_VeritabaniYaratiliyor;
                            dataCreationService.CreateData();
                        }
                        else
                        {
                            if (dataCreationService.ZeroCustomerType())
                            {
                                dataCreationService.CreateCustomerType();
                            }
                            if (dataCreationService.ZeroProductType())
                            {
                                dataCreationService.CreateProductType();
                            }
                        }
                        // Each stored condition set is checked in turn. All of its parameter
                        // conditions and all of its file conditions must hold, and the first set
                        // that holds in full makes the update mandatory and ends the open with a
                        // message.
                        if (LocalSettings.ZorunluGuncellemeSart != null)
                        {
                            string currentDirectory = Environment.CurrentDirectory;
                            List<TBL_PARAMETRE> list = Dao.Query<TBL_PARAMETRE>((TBL_PARAMETRE a) => a.Id > 0).ToList();
                            List<string> strs = new List<string>();
                            foreach (QZorunluGuncellemeSartlar qZorunluGuncellemeSartlars in (from r in LocalSettings.ZorunluGuncellemeSart
                                                                                              where r.ZorunluGuncellemeDosyaSart != null && r.ZorunluGuncellemeDosyaSart.Count > 0
                                                                                              select r).ToList())
                            {
                                strs.AddRange(
                                    from r in qZorunluGuncellemeSartlars.ZorunluGuncellemeDosyaSart
                                    select r.DosyaAdi);
                            }
                            // Reads file details from the working directory for every file named
                            // in any condition set, once, before the per-set checks.
                            List<QFileInfo> qFileInfos = FileService.FileService.FileInfo(currentDirectory, strs);
                            using (List<Welroria.Infrastructure.QZorunluGuncellemeSartlar>.Enumerator enumerator = LocalSettings.ZorunluGuncellemeSart.GetEnumerator())
                            {
                                while (enumerator.MoveNext())
                                {
                                    // flag is reset for each condition set, so a set that fails
                                    // does not affect the sets checked after it.
                                    flag = true;
                                    QZorunluGuncellemeSartlar current = enumerator.Current;
                                    List<QZorunluGuncellemeParametreSart> zorunluGuncellemeParametreSart = current.ZorunluGuncellemeParametreSart;
                                    List<QZorunluGuncellemeDosyaSart> zorunluGuncellemeDosyaSart = current.ZorunluGuncellemeDosyaSart ?? new List<QZorunluGuncellemeDosyaSart>();
                                    using (List<QZorunluGuncellemeParametreSart>.Enumerator enumerator1 = zorunluGuncellemeParametreSart.GetEnumerator())
                                    {
                                        while (enumerator1.MoveNext())
                                        {
                                            QZorunluGuncellemeParametreSart qZorunluGuncellemeParametreSart = enumerator1.Current;
                                            if (!flag)
                                            {
                                                break;
                                            }
                                            TBL_PARAMETRE tBLPARAMETRE = (from r in list
                                                                          where r.Name == qZorunluGuncellemeParametreSart.ParametreAdi
                                                                          select r).FirstOrDefault<TBL_PARAMETRE>();
                                            // A parameter that does not exist in the table counts
                                            // as matching; only an existing parameter with a
                                            // different value fails the set.
                                            if (tBLPARAMETRE != null && tBLPARAMETRE.Value != qZorunluGuncellemeParametreSart.ParametreVeri)
                                            {
                                                flag = false;
                                            }
                                        }
                                    }
                                    using (List<QZorunluGuncellemeDosyaSart>.Enumerator enumerator2 = zorunluGuncellemeDosyaSart.GetEnumerator())
                                    {
                                        while (enumerator2.MoveNext())
                                        {
                                            QZorunluGuncellemeDosyaSart qZorunluGuncellemeDosyaSart = enumerator2.Current;
                                            if (!flag)
                                            {
                                                break;
                                            }
                                            // A file condition holds only when a file with the
                                            // same name also has exactly the required version.
                                            if (!(from r in qFileInfos
                                                  where r.Filename == qZorunluGuncellemeDosyaSart.DosyaAdi && r.FileVersion == qZorunluGuncellemeDosyaSart.Versiyon
                                                  select r).Any<QFileInfo>())
                                            {
                                                flag = false;
                                            }
                                        }
                                    }
                                    if (flag)
                                    {
                                        // The flag is saved and the conditions cleared before
                                        // returning, so later opens are governed by
                                        // ZorunluGuncelleme rather than by re-evaluating the
                                        // conditions.
                                        LocalSettings.ZorunluGuncelleme = true;
                                        LocalSettings.ZorunluGuncellemeSart = null;
                                        str = "Zorunlu güncelleme bulunmaktadır. Güncelleme yapılması gereklidir.";
                                        return str;
                                    }
                                }
                            }
                        }
                        // num ends up as the number of non-manager terminals. It stays 0 when the
                        // probe below throws.
                        int num = 0;
                        try
                        {
                            // The first query only probes that the terminal table can be read. If
                            // either query throws, the database is initialised while a temporary
                            // manager terminal is set in LocalSettings, and that setting is
                            // cleared afterwards.
                            Dao.Query<TBL_TERMINAL>((TBL_TERMINAL a) => a.Id > 0).OrderBy<TBL_TERMINAL, int>((TBL_TERMINAL a) => a.Id).FirstOrDefault<TBL_TERMINAL>();
                            num = Dao.SqlQuery<int>("SELECT COUNT(*) FROM TERMINALLER WHERE Yonetici=0").FirstOrDefault<int>();
                        }
                        catch
                        {
                            LocalSettings.Terminal = new QTerminal()
                            {
                                Yonetici = true
                            };
                            WorkspaceFactory.InitializerDB();
                            LocalSettings.Terminal = null;
                        }
                        // With no non-manager terminals, including after a failed probe, the
                        // lowest-Id terminal is promoted to manager and saved.
                        if (num == 0)
                        {
                            TBL_TERMINAL tBLTERMINAL = Dao.Query<TBL_TERMINAL>((TBL_TERMINAL a) => a.Id > 0).OrderBy<TBL_TERMINAL, int>((TBL_TERMINAL a) => a.Id).FirstOrDefault<TBL_TERMINAL>();
                            if (tBLTERMINAL != null)
                            {
                                tBLTERMINAL.Yonetici = true;
                                AppServices.Workspace.Refresh<TBL_TERMINAL>(tBLTERMINAL);
                                AppServices.Workspace.CommitChanges();
                            }
                        }
                        // Registers this machine on its first visit. It becomes a manager only
                        // when no non-manager terminal existed, and it is re-queried after the
                        // commit to obtain its generated Id.
                        TBL_TERMINAL terminal = Dao.Query<TBL_TERMINAL>((TBL_TERMINAL a) => a.TerminalMakineKodu == AppServices.TerminalMakineKodu).FirstOrDefault<TBL_TERMINAL>();
                        if (terminal == null)
                        {
                            AppServices.Workspace.Add<TBL_TERMINAL>(new TBL_TERMINAL()
                            {
                                Yonetici = num == 0,
                                Giris_Onay = false,
                                TerminalAdi = Environment.MachineName,
                                TerminalMakineKodu = AppServices.TerminalMakineKodu
                            });
                            AppServices.Workspace.CommitChanges();
                            terminal = Dao.Query<TBL_TERMINAL>((TBL_TERMINAL a) => a.TerminalMakineKodu == AppServices.TerminalMakineKodu).FirstOrDefault<TBL_TERMINAL>();
                        }
                        if (terminal != null)
                        {
                            // Copies the terminal record into a fresh LocalSettings.Terminal,
                            // replacing whatever an earlier open or the catch block left there.
                            LocalSettings.Terminal = new QTerminal();
                            LocalSettings.Terminal.TerminalId = terminal.Id;
                            LocalSettings.Terminal.TerminalEntegrasyonSeri = terminal.TerminalEntegrasyonSeri;
                            LocalSettings.Terminal.TerminalAktifYazicilar = terminal.AktifYazicilar;
                            LocalSettings.Terminal.OtomatikYaziciAktif = terminal.OtomatikYazdir.GetValueOrDefault();
                            LocalSettings.Terminal.EFaturaAktif = terminal.eFaturaAktif.GetValueOrDefault();
                            // Counts the non-empty entries of the pipe-separated printer list. For
                            // example, "A||B|" gives 2, and a null list gives 0.
                            LocalSettings.Terminal.YaziciSayisi = (from a in (terminal.AktifYazicilar ?? "").Split(new char[] { '|' })
                                                                   where a.Length > 0
                                                                   select a).Count<string>();
                            LocalSettings.Terminal.FiyatTipi_Id = terminal.Fiyat_Tipi_Id;
                            LocalSettings.Terminal.Satis_Aktarim_Yolu = terminal.Satis_Aktarim_Yolu;
                            LocalSettings.Terminal.Giris_Onayli = terminal.Giris_Onay;
                            LocalSettings.Terminal.Yonetici = terminal.Yonetici;
                            LocalSettings.Terminal.Musteri_Ekrani_DizaynAdi = terminal.Musteri_Ekrani_DizaynAdi ?? "";
                            LocalSettings.Terminal.Maksimum_Miktar = terminal.Maksimum_Sepet_Miktar;
                            LocalSettings.Terminal.Maksimum_CesitSayisi = terminal.Maksimum_Sepet_Cesit_Sayisi;
                            // A stored limit of 0 becomes null, so zero and unset both mean no
                            // basket limit. The reuse of num here has no effect on later steps.
                            if (LocalSettings.Terminal.Maksimum_Miktar.HasValue)
                            {
                                int? nullable = LocalSettings.Terminal.Maksimum_Miktar;
                                num = 0;
                                if ((nullable.GetValueOrDefault() == num ? nullable.HasValue : false))
                                {
                                    LocalSettings.Terminal.Maksimum_Miktar = null;
                                }
                            }
                            if (LocalSettings.Terminal.Maksimum_CesitSayisi.HasValue)
                            {
                                int? nullable1 = LocalSettings.Terminal.Maksimum_CesitSayisi;
                                num = 0;
                                if ((nullable1.GetValueOrDefault() == num ? nullable1.HasValue : false))
                                {
                                    LocalSettings.Terminal.Maksimum_CesitSayisi = null;
                                }
                            }
                            if (terminal.Fiyat_Tipi_Id.HasValue)
                            {
                                // Looks up the price type's name only when the terminal has a
                                // price type; otherwise FiyatTipi_Adi is left unset.
                                LocalSettings.Terminal.FiyatTipi_Adi = Dao.Select<TBL_CARI_FIYATTIPI, string>((TBL_CARI_FIYATTIPI a) => a.FiyatTipi_Ad, (TBL_CARI_FIYATTIPI a) => a.Id == terminal.Fiyat_Tipi_Id).FirstOrDefault<string>();
                            }
                            if ((!AppServices.AdminSifreOnay ? false : !LocalSettings.Terminal.Yonetici))
                            {
                                LocalSettings.Terminal.Yonetici = true;
                                AppServices.AdminSifreOnay = false;
                            }
                            // A manager terminal runs the database initialiser on every company
                            // open, after the one-time AdminSifreOnay promotion has been applied.
                            if (LocalSettings.Terminal.Yonetici)
                            {
                                WorkspaceFactory.InitializerDB();
                            }
                            // The cash-register link is synchronised in one direction only. An
                            // empty terminal path is filled from local settings and saved at the
                            // commit below; otherwise the local settings are overwritten from the
                            // terminal record.
                            if ((terminal.Yazarkasa_Baglanti_Yolu == null ? true : terminal.Yazarkasa_Baglanti_Yolu.Length <= 0))
                            {
                                if ((LocalSettings.CashRegisterPOS == null ? false : LocalSettings.CashRegisterPOS.IpAdress != null))
                                {
                                    flag = LocalSettings.CashRegisterPOS.IpAdress.Length > 0;
                                    if (flag)
                                    {
                                        terminal.Yazarkasa_Baglanti_Yolu = LocalSettings.CashRegisterPOS.IpAdress;
                                        terminal.Yazarkasa_Seri = LocalSettings.CashRegisterPOS.FiscalId;
                                    }
                                }
                            }
                            else if (LocalSettings.CashRegisterPOS != null)
                            {
                                LocalSettings.CashRegisterPOS.FiscalId = terminal.Yazarkasa_Seri;
                                LocalSettings.CashRegisterPOS.IpAdress = terminal.Yazarkasa_Baglanti_Yolu;
                            }
                            // The list is built in three steps: rows for this terminal, then
                            // product groups with a cash-register department, then rows with no
                            // terminal. A no-terminal row is added only when no non-group entry
                            // with the same rate is already present.
                            LocalSettings.TerminalKDVDepartmanlar = new List<QTerminalKdvDepartman>();
                            List<TBL_KDV_DEPARTMAN_AYAR> vatDepartmentSettings = (from a in Dao.Query<TBL_KDV_DEPARTMAN_AYAR>((TBL_KDV_DEPARTMAN_AYAR a) => a.Id > 0)
                                                                  select a).ToList<TBL_KDV_DEPARTMAN_AYAR>();
                            LocalSettings.TerminalKDVDepartmanlar = (from r in vatDepartmentSettings
                                                                     where r.Terminal_Id == LocalSettings.Terminal.TerminalId
                                                                     select r).Select<TBL_KDV_DEPARTMAN_AYAR, QTerminalKdvDepartman>((TBL_KDV_DEPARTMAN_AYAR a) => new QTerminalKdvDepartman()
                                                                     {
                                                                         Departman_Id = a.DepartmanId,
                                                                         KDV = new int?(a.KDV),
                                                                         Terminal_Id = a.Terminal_Id
                                                                     }).ToList<QTerminalKdvDepartman>();
                            List<TBL_URUN_GRUP> departmentGroups = Dao.Query<TBL_URUN_GRUP>((TBL_URUN_GRUP a) => a.YazarkasaDepartmanId > 0).ToList<TBL_URUN_GRUP>();
                            List<QTerminalKdvDepartman> qTerminalKdvDepartmen = (from a in departmentGroups
                                                                                 select new QTerminalKdvDepartman()
                                                                                 {
                                                                                     Grup_Id = new int?(a.Id),
                                                                                     Departman_Id = a.YazarkasaDepartmanId
                                                                                 }).ToList<QTerminalKdvDepartman>();
                            LocalSettings.TerminalKDVDepartmanlar.AddRange(qTerminalKdvDepartmen);
                            foreach (TBL_KDV_DEPARTMAN_AYAR vatDepartmentSetting in vatDepartmentSettings)
                            {
                                // Rows with a Terminal_Id are skipped here, including those of
                                // other terminals. For example, with a terminal row at rate 18, a
                                // global 18 row is skipped, while a global 8 row with no terminal
                                // row is added.
                                if ((vatDepartmentSetting.Terminal_Id.HasValue ? false : (from r in LocalSettings.TerminalKDVDepartmanlar
                                                                                         where !r.Grup_Id.HasValue && r.KDV == vatDepartmentSetting.KDV
                                                                                         select r).FirstOrDefault<QTerminalKdvDepartman>() == null))
                                {
                                    LocalSettings.TerminalKDVDepartmanlar.Add(new QTerminalKdvDepartman()
                                    {
                                        KDV = new int?(vatDepartmentSetting.KDV),
                                        Departman_Id = vatDepartmentSetting.DepartmanId
                                    });
                                }
                            }
                            // Records the last-active time from Dao.GetDate, not from the local
                            // clock, and commits it together with any cash-register path copied
                            // into the terminal above.
                            terminal.Son_Aktif_Tarih = new DateTime?(Dao.GetDate());
                            AppServices.Workspace.Refresh<TBL_TERMINAL>(terminal);
                            AppServices.Workspace.CommitChanges();
                        }
                        // When a tax service is present, a department row at rate 8 with no rate
                        // 10 row gets a rate 10 copy, and a rate 18 row with no rate 20 row gets a
                        // rate 20 copy. Each copy takes the department and terminal of the first
                        // row found at the source rate.
                        if (ExtensionService.TaxService != null)
                        {
                            List<TBL_KDV_DEPARTMAN_AYAR> rateDepartments = (from a in Dao.Query<TBL_KDV_DEPARTMAN_AYAR>((TBL_KDV_DEPARTMAN_AYAR a) => (a.KDV == 8 || a.KDV == 18 || a.KDV == 20 || a.KDV == 10))
                                                                                 select a).ToList<TBL_KDV_DEPARTMAN_AYAR>();
                            TBL_KDV_DEPARTMAN_AYAR vat8Department = (from a in rateDepartments
                                                                           where a.KDV == 8
                                                                           select a).FirstOrDefault<TBL_KDV_DEPARTMAN_AYAR>();
                            TBL_KDV_DEPARTMAN_AYAR vat18Department = (from a in rateDepartments
                                                                           where a.KDV == 18
                                                                           select a).FirstOrDefault<TBL_KDV_DEPARTMAN_AYAR>();
                            TBL_KDV_DEPARTMAN_AYAR vat10Department = (from a in rateDepartments
                                                                           where a.KDV == 10
                                                                           select a).FirstOrDefault<TBL_KDV_DEPARTMAN_AYAR>();
                            TBL_KDV_DEPARTMAN_AYAR vat20Department = (from a in rateDepartments
                                                                           where a.KDV == 20
                                                                           select a).FirstOrDefault<TBL_KDV_DEPARTMAN_AYAR>();
                            if ((vat8Department == null ? false : vat10Department == null))
                            {
                                AppServices.Workspace.Add<TBL_KDV_DEPARTMAN_AYAR>(new TBL_KDV_DEPARTMAN_AYAR()
                                {
                                    KDV = 10,
                                    DepartmanId = vat8Department.DepartmanId,
                                    Terminal_Id = vat8Department.Terminal_Id
                                });
                            }
                            if ((vat18Department == null ? false : vat20Department == null))
                            {
                                AppServices.Workspace.Add<TBL_KDV_DEPARTMAN_AYAR>(new TBL_KDV_DEPARTMAN_AYAR()
                                {
                                    KDV = 20,
                                    DepartmanId = vat18Department.DepartmanId,
                                    Terminal_Id = vat18Department.Terminal_Id
                                });
                            }
                            AppServices.Workspace.CommitChanges();
                        }
                        // Stores the Id of the first centre branch. When there is none it stores
                        // 0, and FirstCompany and GetUser compare against that value.
                        LocalSettings.FirstOfficeId = Dao.Select<TBL_SUBE, int>((TBL_SUBE x) => x.Id, (TBL_SUBE x) => x.Merkez).FirstOrDefault<int>();
                        // A non-empty result from the version check aborts the open with that
                        // message, before DateService is created and before permissions are
                        // rebuilt.
                        string migrationError = WorkspaceFactory.CheckDBDllMigrateVersion();
                        if (migrationError != "")
                        {
                            str = migrationError;
                            return str;
                        }
                        AppServices.DateService = new DateService();
                        // Creates the customer-screen printers only when no printer with this
                        // description exists, so repeated opens do not add duplicates.
                        if (Dao.Count<TBL_YAZICI>((TBL_YAZICI a) => a.Aciklama == "VGA-TVS-H") == 0)
                        {
                            dataCreationService.MusteriEkraniYazicilariYarat();
                        }
                        // These lists feed the dynamic permission names built below. Each
                        // permission name comes from a LocalSettings format string applied to a
                        // record name.
                        List<TBL_CARI_FIYATTIPI> priceTypes = Dao.Query<TBL_CARI_FIYATTIPI>().ToList<TBL_CARI_FIYATTIPI>();
                        List<TBL_CARI_TIPI> customerTypes = Dao.Query<TBL_CARI_TIPI>().ToList<TBL_CARI_TIPI>();
                        List<TBL_URUN_KART_TURU> productCardTypes = Dao.Query<TBL_URUN_KART_TURU>().ToList<TBL_URUN_KART_TURU>();
                        List<TBL_URUN_BIRIM> productUnits = Dao.Query<TBL_URUN_BIRIM>().ToList<TBL_URUN_BIRIM>();
                        List<TBL_SORUMLULUK_MERKEZI> responsibilityCentres = Dao.Query<TBL_SORUMLULUK_MERKEZI>().ToList<TBL_SORUMLULUK_MERKEZI>();
                        List<TBL_DEPO> warehouses = Dao.Query<TBL_DEPO>().ToList<TBL_DEPO>();
                        // Document type names come from localised resources, so the permission
                        // names built from them follow the active UI language.
                        List<string> documentTypeNames = new List<string>()
                        {
                            Resources.EvrakTurleri_SatisFaturasi,
                            Resources.EvrakTurleri_AlisFaturasi,
                            Resources.EvrakTurleri_SatisIrsaliyesi,
                            Resources.EvrakTurleri_TahsilatMakbuzu,
                            Resources.EvrakTurleri_OdemeMakbuzu,
                            Resources.EvrakTurleri_Siparis,
                            Resources.EvrakTurleri_DepoTransfer,
                            Resources.EvrakTurleri_AlimIrsaliye,
                            Resources.EvrakTurleri_Uretim,
                            Resources.EvrakTurleri_Sayim,
                            Resources.EvrakTurleri_Devir,
                            Resources.EvrakTurleri_ZRapor,
                            Resources.EvrakTurleri_IptalAlisveris,
                            Resources.EvrakTurleri_SatisFisi,
                            Resources.EvrakTurleri_Gider,
                            Resources.EvrakTurleri_Kontrol,
                            Resources.EvrakTurleri_KasaTransfer,
                            Resources.EvrakTurleri_YazarkasaIptal,
                            Resources.EvrakTurleri_Virman,
                            Resources.EvrakTurleri_MustahsilMakbuzu,
                            Resources.EvrakTurleri_GiderPusulasi,
                            Resources.EvrakTurleri_VerilenSiparis,
                            Resources.EvrakTurleri_AlinanTeklif,
                            Resources.EvrakTurleri_Teklif,
                            Resources.EvrakTurleri_KrediKartiIleOdeme,
                            Resources.EvrakTurleri_KrediKartiileTahsilat,
                            Resources.EvrakTurleri_BankaGelenTahsilat,
                            Resources.EvrakTurleri_BankaGidenOdeme,
                            Resources.EvrakTurleri_CekSenetOdeme,
                            Resources.EvrakTurleri_CekSenetTahsilat,
                            Resources.EvrakTurleri_KrediKartinaOdeme
                        };
                        AppServices.RestoranGrup = new List<QRestoranGrup>();
                        AppServices.RestoranUrunler = new List<QRestoranUrun>();
                        AppServices.Promosyonlar = null;
                        // The old dynamic names are removed from Names before DinamikYetkiler is
                        // replaced. Reversing these two lines would leave the previous company's
                        // names in Names.
                        PermissionService.Names.RemoveAll((string a) => PermissionService.DinamikYetkiler.Contains(a));
                        PermissionService.DinamikYetkiler = new List<string>();
                        foreach (TBL_CARI_FIYATTIPI item in priceTypes)
                        {
                            // Skips names already present, so two records that produce the same
                            // formatted name add only one permission. The same check is used in
                            // every loop below.
                            string permissionName = string.Format(LocalSettings.FiyatTipiYetkiFormat, item.FiyatTipi_Ad);
                            if (!PermissionService.DinamikYetkiler.Contains(permissionName))
                            {
                                PermissionService.DinamikYetkiler.Add(permissionName);
                            }
                        }
                        foreach (TBL_CARI_TIPI tBLCARITIPI in customerTypes)
                        {
                            string permissionName = string.Format(LocalSettings.PermissionFormat, tBLCARITIPI.Cari_Tipi);
                            if (!PermissionService.DinamikYetkiler.Contains(permissionName))
                            {
                                PermissionService.DinamikYetkiler.Add(permissionName);
                            }
                        }
                        foreach (TBL_URUN_KART_TURU tBLURUNKARTTURU in productCardTypes)
                        {
                            string permissionName = string.Format(LocalSettings.ProductPermissionFormat, tBLURUNKARTTURU.TurAdi);
                            if (!PermissionService.DinamikYetkiler.Contains(permissionName))
                            {
                                PermissionService.DinamikYetkiler.Add(permissionName);
                            }
                        }
                        foreach (TBL_URUN_BIRIM tBLURUNBIRIM in productUnits)
                        {
                            string permissionName = string.Format(LocalSettings.ProductUnitFormat, tBLURUNBIRIM.BirimAdi);
                            if (!PermissionService.DinamikYetkiler.Contains(permissionName))
                            {
                                PermissionService.DinamikYetkiler.Add(permissionName);
                            }
                        }
                        foreach (TBL_SORUMLULUK_MERKEZI tBLSORUMLULUKMERKEZ in responsibilityCentres)
                        {
                            string permissionName = string.Format(LocalSettings.SorumlulukMerkeziYetkiFormat, tBLSORUMLULUKMERKEZ.SorumlulukMerkeziAdi);
                            if (!PermissionService.DinamikYetkiler.Contains(permissionName))
                            {
                                PermissionService.DinamikYetkiler.Add(permissionName);
                            }
                        }
                        foreach (TBL_DEPO tBLDEPO in warehouses)
                        {
                            string permissionName = string.Format(LocalSettings.DepoYetkiFormat, tBLDEPO.DepoAd);
                            if (!PermissionService.DinamikYetkiler.Contains(permissionName))
                            {
                                PermissionService.DinamikYetkiler.Add(permissionName);
                            }
                        }
                        foreach (string documentTypeName in documentTypeNames)
                        {
                            string permissionName = string.Format(LocalSettings.IslemYetkiFormat, documentTypeName);
                            if (!PermissionService.DinamikYetkiler.Contains(permissionName))
                            {
                                PermissionService.DinamikYetkiler.Add(permissionName);
                            }
                        }
                        // Adds the rebuilt dynamic names after the static ones, so Names holds
                        // each dynamic name once per company open.
                        PermissionService.Names.AddRange(PermissionService.DinamikYetkiler);
                    }
                    catch (Exception exception)
                    {
                        // Failures after the licence checks are logged under "EditCompany" and
                        // returned as a connection error followed by the exception text. Any
                        // partial changes already committed remain.
                        Logger.WriteLog(exception, "EditCompany", null);
                        str = string.Concat(Resources.LoadingMessage_ConnectionError, Environment.NewLine, exception.Message);
                        return str;
                    }
                }
            }
            catch (Exception exception)
            {
                // This catch covers failures outside the inner block, such as in the licence
                // checks or the driver checks.
                Logger.WriteLog(exception, "DataCreationService", Resources.ErrorMessage_DatabaseCreateError);
                return string.Concat(Resources.ErrorMessage_DatabaseCreateError, Environment.NewLine, exception.Message);
            }
            // null is the only success result, and callers can tell it apart from every error
            // message.
            str = null;
            return str;
        }

        /// <summary>
        /// Returns the token cached in LocalSettings when present. Otherwise it needs a logged-in
        /// user and an active branch to build the login request.
        /// </summary>
        public static string KullaniciToken()
        {
            if (!string.IsNullOrEmpty(LocalSettings.KullaniciSessionToken))
            {
                return LocalSettings.KullaniciSessionToken;
            }
            string apiURL = LocalSettings.EnabledCompany.ApiURL;
            string loginJson = JsonConvert.SerializeObject(new QServisKullaniciGiris()
            {
                SirketAdi = LocalSettings.EnabledCompany.CompanyName,
                KullaniciSifre = AppServices.CurrentLoggedInUser.Sifre,
                Sube = AppServices.AktifSube.Sube_Adi
            });
            // Posts the JSON login to the company's API URL followed by "/kullanici/giris-yap" and
            // reads the response as RServisKullaniciGiris.
            RServisKullaniciGiris loginResponse = Dao.VeriGetir<RServisKullaniciGiris>(string.Concat(apiURL, "/kullanici/giris-yap"), loginJson);
            if (loginResponse.HataMesaj == null)
            {
                LocalSettings.KullaniciSessionToken = loginResponse.KullaniciSessionId;
                return LocalSettings.KullaniciSessionToken;
            }
            // On failure nothing is cached, and the error comes back prefixed with "!!" so callers
            // can tell it apart from a token.
            return string.Concat("!!", loginResponse.HataMesaj);
        }

        public static int TotalLicensedUsers
        {
            get
            {
                // Fixed at 100, and LoginUser compares open sessions against it.
                return 100;
            }
        }

        private static int totalDocumentCount { get; set; }

        public static int TotalDocumentCount
        {
            get
            {
                // A count of 0 means not yet computed, so a branch with no documents is counted
                // again on every read. Setting 0 forces a recount.
                if (AppServices.totalDocumentCount != 0)
                {
                    return AppServices.totalDocumentCount;
                }
                int SubeId = Dao.Count<TBL_EVRAK>(Dao.AddToSube<TBL_EVRAK>());
                AppServices.totalDocumentCount = SubeId;
                return SubeId;
            }
            set
            {
                AppServices.totalDocumentCount = value;
            }
        }

        public static bool GetAdminControl(string sifre)
        {
            // Compares the password exactly and case-sensitively, unlike GetUser, and counts
            // matching admin rows instead of loading the user.
            return Dao.Count<TBL_KULLANICI>((TBL_KULLANICI a) => a.KullaniciAdi == Resources.AdminUserName && a.Sifre == sifre) > 0;
        }

        public static LoginStatus LoginUser(string kull, string sifre)
        {
            // Counts users with a non-null session id. For example, 100 such users give
            // LicenseFailed before the credentials are checked.
            int aktifOturumSayisi = Dao.Count<TBL_KULLANICI>((TBL_KULLANICI x) => x.KullaniciSessionId != null);
            if (TotalLicensedUsers > aktifOturumSayisi)
            {
                // Assigning through the property clears the role cache. A null result leaves the
                // session logged out and returns UserNotFound below.
                CurrentLoggedInUser = GetUser(kull, sifre);
                if (LoggedUser)
                {
                    string _programAdi = ProgramName;
                    // The admin user skips the role checks. For any other user, roles whose name
                    // starts with ProgramName are that program's roles; for example,
                    // "DordaRenKasiyer" counts as a program role for "DordaRen".
                    if (CurrentLoggedInUser.KullaniciAdi != Resources.AdminUserName)
                    {
                        List<TBL_KULLANICI_ROL> roller = Dao.Query<TBL_KULLANICI_ROL>((TBL_KULLANICI_ROL a) => a.Id > 0).ToList<TBL_KULLANICI_ROL>();
                        List<TBL_KULLANICI_ROL> programRolleri = (from r in roller
                                                                  where r.RolAdi != null && r.RolAdi.Length >= _programAdi.Length && r.RolAdi.Substring(0, _programAdi.Length) == _programAdi
                                                                  select r).ToList<TBL_KULLANICI_ROL>();
                        if (_programAdi == "WelroriaSYNC")
                        {
                            // Set on every non-admin login under WelroriaSYNC, before the role
                            // checks, so it stays set even when the login is later denied.
                            ParametreService.SYNCMerkeziSistemVar = true;
                        }
                        if (_programAdi == "WelroriaSYNC" && programRolleri.Count == 0)
                        {
                            // A separate workspace creates a role named after the program, moves
                            // the user's role-less permissions into it and assigns the role to the
                            // user. A failed commit at either step denies the login.
                            IWorkspace workspace = WorkspaceFactory.Create();
                            TBL_KULLANICI_ROL yeniRol = new TBL_KULLANICI_ROL()
                            {
                                RolAdi = _programAdi
                            };
                            workspace.Add<TBL_KULLANICI_ROL>(yeniRol);
                            if (!workspace.CommitChanges())
                            {
                                CurrentLoggedInUser = null;
                                return LoginStatus.PermissionDenied;
                            }
                            foreach (TBL_KULLANICI_YETKI yetki in Dao.Query<TBL_KULLANICI_YETKI>((TBL_KULLANICI_YETKI a) => a.Kullanici_Id == CurrentLoggedInUser.Id && a.Rol_Id == null).ToList<TBL_KULLANICI_YETKI>())
                            {
                                yetki.Rol_Id = new int?(yeniRol.Id);
                                workspace.Refresh<TBL_KULLANICI_YETKI>(yetki);
                            }
                            CurrentLoggedInUser.RolId = new int?(yeniRol.Id);
                            workspace.Refresh<TBL_KULLANICI>(CurrentLoggedInUser);
                            if (!workspace.CommitChanges())
                            {
                                CurrentLoggedInUser = null;
                                return LoginStatus.PermissionDenied;
                            }
                        }
                        if (programRolleri.Count > 0)
                        {
                            // When program roles exist, the user's role must be one of them. For
                            // example, a user whose role is not one of the program's roles gets
                            // PermissionDenied.
                            if ((from r in programRolleri
                                 where r.Id == CurrentLoggedInUser.RolId
                                 select r).FirstOrDefault<TBL_KULLANICI_ROL>() == null)
                            {
                                CurrentLoggedInUser = null;
                                return LoginStatus.PermissionDenied;
                            }
                        }
                        else
                        {
                            TBL_KULLANICI_ROL kullaniciRolu = (from r in roller
                                                               where r.Id == CurrentLoggedInUser.RolId
                                                               select r).FirstOrDefault<TBL_KULLANICI_ROL>();
                            // With no program roles, a user whose role name starts with "welroria"
                            // in any case is denied. Users with any other role, or with no role at
                            // all, pass.
                            if (kullaniciRolu != null && kullaniciRolu.RolAdi.ToLower().StartsWith("welroria"))
                            {
                                CurrentLoggedInUser = null;
                                return LoginStatus.PermissionDenied;
                            }
                        }
                    }
                    // The permission cache is reset after the role decision, so permissions are
                    // read for the user who was accepted.
                    PermissionService.ResetCache();
                    // The in-memory user is pointed at the active branch and, when the branch has
                    // one, at its warehouse. These values are not committed here.
                    CurrentLoggedInUser.Sube_Id = AktifSube.Id;
                    CurrentLoggedInUser.Sube = AktifSube;
                    if (AktifSube.Depo_Id.HasValue)
                    {
                        CurrentLoggedInUser.Depo_Id = AktifSube.Depo_Id.Value;
                        CurrentLoggedInUser.Depo = Dao.Query<TBL_DEPO>((TBL_DEPO a) => a.Id == AktifSube.Depo_Id.Value).FirstOrDefault<TBL_DEPO>();
                    }
                    // Needs LocalSettings.Terminal from EditCompany. A terminal with no saved
                    // table designs gets them either from the local GridTemplate or from an
                    // existing terminal.
                    List<TBL_TERMINAL_DIZAYN_TABLO> dizaynlar = Dao.Query<TBL_TERMINAL_DIZAYN_TABLO>((TBL_TERMINAL_DIZAYN_TABLO r) => r.Terminal_Id == LocalSettings.Terminal.TerminalId).ToList<TBL_TERMINAL_DIZAYN_TABLO>();
                    if (dizaynlar.Count == 0 && LocalSettings.GridTemplate != null && LocalSettings.GridTemplate.Count > 0)
                    {
                        foreach (GridColumnSetting kolonAyari in LocalSettings.GridTemplate)
                        {
                            kolonAyari.Update = true;
                        }
                        // Every local column setting is marked for update before saving. The local
                        // template is cleared and saved only when the save succeeds, so a failed
                        // save is retried on the next login.
                        if (TableDesignService.SaveTabloDesign())
                        {
                            LocalSettings.GridTemplate = new List<GridColumnSetting>();
                            LocalSettings.SaveSettings();
                        }
                    }
                    else if (dizaynlar.Count == 0)
                    {
                        if (LocalSettings.GridTemplate == null || LocalSettings.GridTemplate.Count == 0)
                        {
                            // Picks the lowest terminal Id that has designs; 0 means none exists,
                            // and then nothing is copied.
                            int ornekTerminalId = Dao.Select<TBL_TERMINAL_DIZAYN_TABLO, int>((TBL_TERMINAL_DIZAYN_TABLO r) => r.Terminal_Id, (TBL_TERMINAL_DIZAYN_TABLO r) => r.Terminal_Id > 0).OrderBy<int, int>((int r) => r).FirstOrDefault<int>();
                            if (ornekTerminalId > 0)
                            {
                                Wait.Message = "Örnek terminal dizayn bilgileri kayıt ediliyor.";
                                foreach (TBL_TERMINAL_DIZAYN_TABLO dizayn in Dao.Query<TBL_TERMINAL_DIZAYN_TABLO>((TBL_TERMINAL_DIZAYN_TABLO r) => r.Terminal_Id == ornekTerminalId).ToList<TBL_TERMINAL_DIZAYN_TABLO>())
                                {
                                    // Each design row is re-pointed at this terminal with Id reset
                                    // to 0 before Add, and is committed one row at a time.
                                    dizayn.Id = 0;
                                    dizayn.Terminal_Id = LocalSettings.Terminal.TerminalId;
                                    AppServices.Workspace.Add<TBL_TERMINAL_DIZAYN_TABLO>(dizayn);
                                    AppServices.Workspace.CommitChanges();
                                }
                            }
                        }
                    }
                    // Runs for every accepted user, after the design rows exist, so
                    // LoadTableDesign can read this terminal's designs.
                    LocalSettings.UserSettingsToDefaultSettings();
                    TableDesignService.LoadTableDesign(null);
                }
                if (CurrentLoggedInUser != null)
                {
                    // Success depends only on a user still being held here; every denial path has
                    // already cleared it and returned.
                    return LoginStatus.Success;
                }
                return LoginStatus.UserNotFound;
            }
            return LoginStatus.LicenseFailed;
        }
    }
}
