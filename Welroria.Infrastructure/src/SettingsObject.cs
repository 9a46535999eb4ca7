/*
 * Holds application settings as plain property classes with no behaviour beyond the SettingsObject
 * constructor. SettingsObject is the root: it nests DB entries, grid column templates, a cash
 * register of type Tax, integration settings, a barcode printing template, terminal licences,
 * logged-in users and held baskets of ProductBasketView rows. The constructor fills only
 * DefaultHtmlReportHeader and CashRegisterPOS. Every list and every other nested object therefore
 * starts null, and callers must create or check it before use. QTerminal, QTerminalKdvDepartman,
 * QBarcodeProduct and the QZorunluGuncelleme classes are not referenced by SettingsObject.
 */
using System.Collections.Generic;

namespace Welroria.Infrastructure
{
    public class SettingsObject
    {
        public int GridFontSize { get; set; }
        public string CurrentLanguage { get; set; }
        public bool OverrideWindowsRegionalSettings { get; set; }
        public string ScalePort { get; set; }
        public List<GridColumnSetting> GridColumnTemplates { get; set; }
        /// <summary>
        /// Each DB entry pairs a connection string with its DatabaseType, the same pair the
        /// ConnectionStringProperty helpers take.
        /// </summary>
        public List<DB> DbList { get; set; }
        public string PrintFontFamily { get; set; }
        public Tax CashRegisterPOS { get; set; }
        public bool TouchScreen { get; set; }
        public SoftwareIntegrationSetting SoftwareIntegrationSettings { get; set; }
        public List<ProductBasketView> AskıdaKalanIslemler { get; set; }
        public QBarcodePrintingTemplate BarcodePrintingTemplate { get; set; }
        /// <summary>
        /// MachineCode and LicenseKey form one local pair. TerminalLicence keeps the same pairing
        /// per terminal as QTerminalLicence entries.
        /// </summary>
        public string MachineCode { get; set; }
        public string LicenseKey { get; set; }
        public List<QTerminalLicence> TerminalLicence { get; set; }
        public string DefaultHtmlReportHeader { get; set; }
        public bool SmartDeviceEnabled { get; set; }
        public List<QLoginedUser> LoginedUser { get; set; }
        public bool RememberMe { get; set; }
        /// <summary>
        /// Nullable, so an unsaved value stays null, distinct from false, and readers must choose a
        /// default for it.
        /// </summary>
        public bool? MusteriEkraniAktif { get; set; }
        /// <summary>
        /// Integer settings read 0 when never assigned, so zero here cannot be told apart from
        /// unset.
        /// </summary>
        public int TaxTimeout { get; set; }
        public int QuickSalesModuleShortcutsDistance { get; set; }
        public int QuickSalesModuleSearchDistance { get; set; }
        public int RestorantSepetDistance { get; set; }
        public int RestorantUrunDistance { get; set; }
        /// <summary>
        /// Position and size all start at 0, so a window restored before anything is saved gets
        /// zero width and height.
        /// </summary>
        public int RestoranTicketWindowLocationX { get; set; }
        public int RestoranTicketWindowLocationY { get; set; }
        public int RestoranTicketWindowSizeWidth { get; set; }
        public int RestoranTicketWindowSizeHeight { get; set; }
        public bool IslemlerRaporuDetayKapali { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from a stored 0.
        /// </summary>
        public double? TeraziDaraUstLimit { get; set; }
        public string VerifyCertificateFile { get; set; }
        public string WebSocketTerminalKodlar { get; set; }
        public int SYNCSuresi { get; set; }
        public SettingsObject()
        {
            // The default header is a style element that sets a monospace font on html. It starts
            // with a CRLF and holds no other markup.
            DefaultHtmlReportHeader = "\r\n<style type='text/css'> \r\nhtml\r\n{\r\n  font-family: 'Courier New', monospace;\r\n} \r\n</style>";
            // No cash register until the settings screen saves one; it saves empty texts, not null.
            CashRegisterPOS = new Tax { IpAdress = "", FiscalId = "" };
        }
    }

    public class QTerminalLicence
    {
        public string TerminalMakineKodu { get; set; }
        public string LicenceKey { get; set; }
    }

    public class QLoginedUser
    {
        public string Password { get; set; }
        public string Company { get; set; }
        public string Branch { get; set; }
        public string ProgramName { get; set; }
    }

    public class QBarcodePrintingTemplate
    {
        public string DesignPath { get; set; }
        public string PrinterName { get; set; }
    }

    public class QBarcodeProduct
    {
        public string ProductCode { get; set; }
        public int ProductQuantity { get; set; }
        public double ProductUnitQuantity { get; set; }
    }

    public class ProductBasketView
    {
        /// <summary>
        /// Quantity and price are doubles, so fractional amounts are accepted and totals carry
        /// floating-point rounding.
        /// </summary>
        public int Index { get; set; }
        public string StokKod { get; set; }
        public double Miktar { get; set; }
        public double Fiyat { get; set; }
    }

    public class SoftwareIntegrationSetting
    {
        public string SertifikaKullanici { get; set; }
        public string SertifikaSifre { get; set; }
        public int AlışFiyatSıra { get; set; }
        public int SatışFiyatSıra { get; set; }
        public int BarkodSıra { get; set; }
        public string PerakendeCariKod { get; set; }
        public string ServiceURL { get; set; }
        public bool AnlikBaglantiAktif { get; set; }
    }

    /// <summary>
    /// The SettingsObject constructor leaves Online unset, so the default register starts with
    /// Online false.
    /// </summary>
    public class Tax
    {
        public string IpAdress { get; set; }
        public string FiscalId { get; set; }
        public bool Online { get; set; }
    }

    /// <summary>
    /// Every id except Departman_Id is nullable, so a row can leave terminal, group or KDV empty
    /// while Departman_Id reads 0.
    /// </summary>
    public class QTerminalKdvDepartman
    {
        public int? Terminal_Id { get; set; }
        public int? Grup_Id { get; set; }
        public int? KDV { get; set; }
        public int Departman_Id { get; set; }
    }

    public class QTerminal
    {
        public int TerminalId { get; set; }
        public string TerminalEntegrasyonSeri { get; set; }
        public string TerminalAktifYazicilar { get; set; }
        public bool OtomatikYaziciAktif { get; set; }
        public bool EFaturaAktif { get; set; }
        public int YaziciSayisi { get; set; }
        public int? FiyatTipi_Id { get; set; }
        public string FiyatTipi_Adi { get; set; }
        public string Satis_Aktarim_Yolu { get; set; }
        public bool Yonetici { get; set; }
        public bool Giris_Onayli { get; set; }
        public string Musteri_Ekrani_DizaynAdi { get; set; }
        public int? Maksimum_CesitSayisi { get; set; }
        public int? Maksimum_Miktar { get; set; }
    }
    /// <summary>
    /// DBType decides how DBConnectionString is read: ConnectionStringProperty parses it for SQL
    /// and MySQL but treats it as a plain name for Text and SQLCE.
    /// </summary>
    public class DB
    {
        public string CompanyName { get; set; }
        public string DBConnectionString { get; set; }
        public DatabaseType DBType { get; set; }
        public string BulutIpNumarasi { get; set; }
        public string BulutGuvenlikAnahtari { get; set; }
        public string OnlineSirketAdi { get; set; }
        public string ApiURL { get; set; }
        public string ApiURLASMX { get; set; }
    }

    /// <summary>
    /// Both lists start null and must be assigned before they are iterated.
    /// </summary>
    public class QZorunluGuncellemeSartlar
    {
        public List<QZorunluGuncellemeDosyaSart> ZorunluGuncellemeDosyaSart { get; set; }
        public List<QZorunluGuncellemeParametreSart> ZorunluGuncellemeParametreSart { get; set; }
    }

    public class QZorunluGuncellemeParametreSart
    {
        public string ParametreAdi { get; set; }

        public string ParametreVeri { get; set; }
    }
    public class QZorunluGuncellemeDosyaSart
    {
        public string DosyaAdi { get; set; }
        /// <summary>
        /// Held as text, not as a parsed version value.
        /// </summary>
        public string Versiyon { get; set; }
    }
}
