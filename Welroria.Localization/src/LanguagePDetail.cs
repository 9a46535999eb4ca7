/*
 * Holds string constants whose values all begin with "Sepet_ProductDetail_". Several values insert
 * "Product" before the member name, and Kur's value ends in "DovizKur", so a value cannot always
 * be rebuilt from its name; refer to the constant rather than retyping its text. Being const, each
 * value is built into callers at compile time.
 */
namespace Welroria.Localization
{
    public class LanguagePDetail
    {
        public const string Date = "Sepet_ProductDetail_Date";
        public const string DocumentId = "Sepet_ProductDetail_DocumentId";
        /// <summary>
        /// Code and Name map to values ending in "ProductCode" and "ProductName", and GroupName
        /// maps to one ending in "ProductGroupName".
        /// </summary>
        public const string Code = "Sepet_ProductDetail_ProductCode";
        public const string Name = "Sepet_ProductDetail_ProductName";
        public const string GroupName = "Sepet_ProductDetail_ProductGroupName";

        /// <summary>
        /// Birim fiyat                 
        /// </summary>
        public const string Price = "Sepet_ProductDetail_ProductPrice";

        /// <summary>
        /// Vergi Dahil Fiyat                
        /// </summary>
        public const string PriceTax = "Sepet_ProductDetail_ProductPriceTax";
        /// <summary>
        /// Quantity becomes "ProductQuantity" and Quantity2 becomes "ProductQuantity2", but Price2
        /// keeps just "Price2" without the Product part.
        /// </summary>
        public const string Quantity = "Sepet_ProductDetail_ProductQuantity";

        /// <summary>
        /// Miktar 2                      
        /// </summary>
        public const string Quantity2 = "Sepet_ProductDetail_ProductQuantity2";

        /// <summary>
        /// Miktar 2 Fiyat                      
        /// </summary>
        public const string Price2 = "Sepet_ProductDetail_Price2";

        /// <summary>
        /// Kar                 
        /// </summary>
        public const string Gain = "Sepet_ProductDetail_Gain";
        /// <summary>
        /// Unit and Unit2 likewise carry Product in their values.
        /// </summary>
        public const string Unit = "Sepet_ProductDetail_ProductUnit";

        /// <summary>
        /// Birim 2                      
        /// </summary>
        public const string Unit2 = "Sepet_ProductDetail_ProductUnit2";
        /// <summary>
        /// These five values use the member name unchanged, as do most members after them.
        /// </summary>
        public const string CustomerName = "Sepet_ProductDetail_CustomerName";
        public const string CustomerArea = "Sepet_ProductDetail_CustomerArea";
        public const string WithoutDiscountTotal = "Sepet_ProductDetail_WithoutDiscountTotal";
        public const string Discount = "Sepet_ProductDetail_Discount";
        public const string Total = "Sepet_ProductDetail_Total";

        /// <summary>
        /// Barkod                      
        /// </summary>
        public const string Barcode = "Sepet_ProductDetail_Barcode";

        /// <summary>
        /// Lot                      
        /// </summary>
        public const string Lot = "Sepet_ProductDetail_Lot";
        /// <summary>
        /// DocumentType and DocumentId are distinct values, and EvrakNumarasi further down is a
        /// third, separate one.
        /// </summary>
        public const string DocumentType = "Sepet_ProductDetail_DocumentType";
        public const string IskontoDahilFiyat = "Sepet_ProductDetail_IskontoDahilFiyat";
        public const string Kullanici = "Sepet_ProductDetail_Kullanici";
        /// <summary>
        /// Alan1 and Alan2 share their suffixes with LanguageMüşteri and LanguageMinimumStock but
        /// differ from them by prefix.
        /// </summary>
        public const string Alan1 = "Sepet_ProductDetail_Alan1";

        /// <summary>
        /// Alan2                      
        /// </summary>
        public const string Alan2 = "Sepet_ProductDetail_Alan2";

        /// <summary>
        /// Açıklama                     
        /// </summary>
        public const string SatirAciklamasi = "Sepet_ProductDetail_SatirAciklamasi";

        /// <summary>
        /// Maliyet Evrak Id                     
        /// </summary>
        public const string Maliyet_EvrakId = "Sepet_ProductDetail_Maliyet_EvrakId";

        /// <summary>
        /// Şube                     
        /// </summary>
        public const string Sube = "Sepet_ProductDetail_Sube";

        /// <summary>
        /// İndirim %                     
        /// </summary>
        public const string DiscountRate = "Sepet_ProductDetail_DiscountRate";

        /// <summary>
        /// Renk                     
        /// </summary>
        public const string Renk = "Sepet_ProductDetail_Renk";
        /// <summary>
        /// Giris, Cikis and Bakiye keep their member names in the values. LanguageKasa has
        /// KasaGiris and KasaCikis under a different prefix.
        /// </summary>
        public const string Giris = "Sepet_ProductDetail_Giris";
        public const string Cikis = "Sepet_ProductDetail_Cikis";
        public const string Bakiye = "Sepet_ProductDetail_Bakiye";
        /// <summary>
        /// Beden also exists in LanguageAlışveriş and LanguageZ, each with its own value.
        /// </summary>
        public const string Beden = "Sepet_ProductDetail_Beden";
        /// <summary>
        /// This member matches LanguageAlışveriş.SorumlulukMerkezi by name only; the two values
        /// differ in prefix.
        /// </summary>
        public const string SorumlulukMerkezi = "Sepet_ProductDetail_SorumlulukMerkezi";

        /// <summary>
        /// Depo                     
        /// </summary>
        public const string Depo = "Sepet_ProductDetail_Depo";

        /// <summary>
        /// Evrak No                     
        /// </summary>
        public const string EvrakNumarasi = "Sepet_ProductDetail_EvrakNumarasi";

        /// <summary>
        /// Kur                     
        /// </summary>
        public const string Kur = "Sepet_ProductDetail_DovizKur";
    }
}
