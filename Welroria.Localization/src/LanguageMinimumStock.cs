namespace Welroria.Localization
{
    /// <summary>
    /// Resource keys for the minimum stock grid. Values must match resource names exactly.
    /// </summary>
    public class LanguageMinimumStock
    {
        /// <summary>
        /// ürün kodu             
        /// </summary>
        public const string ProductCode = "Sepet_MinimumStock_ProductCode";

        /// <summary>
        /// ürün adı             
        /// </summary>
        public const string ProductName = "Sepet_MinimumStock_ProductName";

        /// <summary>
        /// stok             
        /// </summary>
        public const string Stock = "Sepet_MinimumStock_Stock";

        /// <summary>
        /// maximum stok             
        /// </summary>
        public const string MaximumStok = "Sepet_MinimumStock_MaximumStock";

        /// <summary>
        /// minimum stok             
        /// </summary>
        public const string MinimumStock = "Sepet_MinimumStock_MinimumStock";

        /// <summary>
        /// alım miktar             
        /// </summary>
        public const string BuyingAmount = "Sepet_MinimumStock_BuyingAmount";

        /// <summary>
        /// alınan firma             
        /// </summary>
        public const string BuyingCustomer = "Sepet_MinimumStock_BuyingCustomer";

        /// <summary>
        /// alınan firma kodu             
        /// </summary>
        public const string BuyingCustomerCode = "Sepet_MinimumStock_BuyingCustomerCode";

        /// <summary>
        /// alım fiyatı             
        /// </summary>
        public const string BuyingPrice = "Sepet_MinimumStock_BuyingPrice";

        /// <summary>
        /// depo             
        /// </summary>
        public const string Store = "Sepet_MinimumStock_Store";

        /// <summary>
        /// These keys follow the Turkish field names, while the ones above are English.
        /// </summary>
        public const string AlternatifUrunAdi = "Sepet_MinimumStock_AlternatifUrunAdi";
        public const string Alan1 = "Sepet_MinimumStock_Alan1";
        public const string Alan2 = "Sepet_MinimumStock_Alan2";
        public const string SatisMiktar = "Sepet_MinimumStock_SatisMiktar";

        /// <summary>
        /// The constant MaximumStok above maps to the key ending in MaximumStock; the name and the
        /// key differ in spelling.
        /// </summary>
        public const string Miktar2 = "Sepet_MinimumStock_Miktar2";
        public const string Birim2 = "Sepet_MinimumStock_Birim2";
        public const string Payda = "Sepet_MinimumStock_Payda";
    }
}
