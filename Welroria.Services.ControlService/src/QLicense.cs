/*
 * Holds the set of licensed feature flags that the licence XML fills in, and adds one
 * machine-binding rule on top of the base entity's checks. The parameterless constructor runs
 * first and sets AppName, then the XML deserializer sets each bool whose element it finds.
 * DoExtraValidation later reuses AppName to build this machine's code and compare it with UID. Any
 * flag whose element is absent from the payload stays at false, so a feature not named in the key
 * stays closed.
 */
using Welroria.Infrastructure;

namespace Welroria.Services.ControlService
{
    /// <summary>
    /// The licence payload: the signed XML inside the Base64 licence key is read into this class
    /// by LicenseHandler.ParseLicenseFromBASE64String. License.CheckLicense(name) reads the bool
    /// property called name; each property is one module or feature that the licence opens.
    /// </summary>
    public class QLicense : LicenseEntity
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. Setting AppName here from
        /// LocalSettings gives DoExtraValidation the value it passes to GenerateUID.
        /// </summary>
        public QLicense()
        {
            AppName = LocalSettings.AppName;
        }

        /// <summary>
        /// Every XmlElement name equals its property name. Renaming a property while keeping the
        /// attribute still parses old keys. But CheckLicense looks flags up by property name, so
        /// callers passing the old name would no longer find the flag.
        /// </summary>
        [System.Xml.Serialization.XmlElement("CaprazPromosyon")]
        public bool CaprazPromosyon { get; set; }

        [System.Xml.Serialization.XmlElement("CekSenetModule")]
        public bool CekSenetModule { get; set; }

        [System.Xml.Serialization.XmlElement("CompanyModule")]
        public bool CompanyModule { get; set; }

        [System.Xml.Serialization.XmlElement("CustomerModule")]
        public bool CustomerModule { get; set; }

        [System.Xml.Serialization.XmlElement("DepoModule")]
        public bool DepoModule { get; set; }

        [System.Xml.Serialization.XmlElement("DocumentDetail")]
        public bool DocumentDetail { get; set; }

        [System.Xml.Serialization.XmlElement("EAdisyon")]
        public bool EAdisyon { get; set; }

        [System.Xml.Serialization.XmlElement("EvrakBelgeTarama")]
        public bool EvrakBelgeTarama { get; set; }

        [System.Xml.Serialization.XmlElement("ExcelModule")]
        public bool ExcelModule { get; set; }

        [System.Xml.Serialization.XmlElement("ExchangeModule")]
        public bool ExchangeModule { get; set; }

        [System.Xml.Serialization.XmlElement("FiyatDegisimTakip")]
        public bool FiyatDegisimTakip { get; set; }

        [System.Xml.Serialization.XmlElement("FiyatliCalisma")]
        public bool FiyatliCalisma { get; set; }

        [System.Xml.Serialization.XmlElement("IsletmeDurumReport")]
        public bool IsletmeDurumReport { get; set; }

        [System.Xml.Serialization.XmlElement("MYSQL")]
        public bool MYSQL { get; set; }

        [System.Xml.Serialization.XmlElement("MinimumStockReport")]
        public bool MinimumStockReport { get; set; }

        [System.Xml.Serialization.XmlElement("PDFExport")]
        public bool PDFExport { get; set; }

        [System.Xml.Serialization.XmlElement("PaymentModule")]
        public bool PaymentModule { get; set; }

        [System.Xml.Serialization.XmlElement("PriceList")]
        public bool PriceList { get; set; }

        [System.Xml.Serialization.XmlElement("ProductLotTrackingModule")]
        public bool ProductLotTrackingModule { get; set; }

        [System.Xml.Serialization.XmlElement("ProductReceteModule")]
        public bool ProductReceteModule { get; set; }

        [System.Xml.Serialization.XmlElement("ProductReportModule")]
        public bool ProductReportModule { get; set; }

        [System.Xml.Serialization.XmlElement("ProductSerialTrackingModule")]
        public bool ProductSerialTrackingModule { get; set; }

        [System.Xml.Serialization.XmlElement("ProductUnitModule")]
        public bool ProductUnitModule { get; set; }

        [System.Xml.Serialization.XmlElement("ProductZReportModule")]
        public bool ProductZReportModule { get; set; }

        [System.Xml.Serialization.XmlElement("ReportExport")]
        public bool ReportExport { get; set; }

        /// <summary>
        /// SQL, SQLCE and MYSQL are independent flags like the rest: nothing in this class requires
        /// exactly one of them to be set, or forbids several at once.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SQL")]
        public bool SQL { get; set; }

        [System.Xml.Serialization.XmlElement("SQLCE")]
        public bool SQLCE { get; set; }

        [System.Xml.Serialization.XmlElement("SaleTabModule")]
        public bool SaleTabModule { get; set; }

        [System.Xml.Serialization.XmlElement("SalesCalculationFunctions")]
        public bool SalesCalculationFunctions { get; set; }

        [System.Xml.Serialization.XmlElement("SalesRepresentativeModule")]
        public bool SalesRepresentativeModule { get; set; }

        [System.Xml.Serialization.XmlElement("ScaleModule")]
        public bool ScaleModule { get; set; }

        [System.Xml.Serialization.XmlElement("ScaleProductSendModule")]
        public bool ScaleProductSendModule { get; set; }

        [System.Xml.Serialization.XmlElement("SimpleReportModule")]
        public bool SimpleReportModule { get; set; }

        [System.Xml.Serialization.XmlElement("SorumlulukMerkeziModule")]
        public bool SorumlulukMerkeziModule { get; set; }

        [System.Xml.Serialization.XmlElement("TaksitModule")]
        public bool TaksitModule { get; set; }

        [System.Xml.Serialization.XmlElement("TaxModule")]
        public bool TaxModule { get; set; }

        [System.Xml.Serialization.XmlElement("TaxOnlineModule")]
        public bool TaxOnlineModule { get; set; }

        [System.Xml.Serialization.XmlElement("TotalValuesReport")]
        public bool TotalValuesReport { get; set; }

        [System.Xml.Serialization.XmlElement("UserModule")]
        public bool UserModule { get; set; }

        [System.Xml.Serialization.XmlElement("VadeModule")]
        public bool VadeModule { get; set; }

        /// <summary>
        /// To add a feature, add another bool with a matching XmlElement. Keys issued without that
        /// element still parse and leave the new flag false.
        /// </summary>
        [System.Xml.Serialization.XmlElement("VirmanModule")]
        public bool VirmanModule { get; set; }

        /// <summary>
        /// A Single licence holds only on the machine whose code is its UID.
        /// </summary>
        public override LicenseStatus DoExtraValidation()
        {
            // The && short-circuits, so GenerateUID runs only for Single licences; every other
            // type skips the machine check. For example, a Single key with UID "A1" on a machine
            // where GenerateUID(AppName) gives "B2" returns INVALID. The same key on the machine
            // that produces "A1" falls through.
            if (Type == LicenseTypes.Single && UID != LicenseHandler.GenerateUID(AppName))
                return LicenseStatus.INVALID;

            // VALID here means only that the machine-binding condition above did not reject the
            // licence.
            return LicenseStatus.VALID;
        }
    }
}
