/*
 * Holds one product row with stored stock levels, supplier, store and free-text fields, plus two
 * read-only quantities computed from them. BuyingAmount derives an order quantity from the stock
 * figures and SatisMiktar, and Miktar2 divides that by Payda, so both change as soon as any of
 * those inputs is set.
 */
using Welroria.Localization;

namespace Welroria.Domain.Model
{
    public class QMinimumStock
    {
        [LocalizedDisplayName("Sepet_MinimumStock_ProductCode")]
        public string ProductCode { get; set; }

        [LocalizedDisplayName("Sepet_MinimumStock_ProductName")]
        public string ProductName { get; set; }

        [LocalizedDisplayName("Sepet_MinimumStock_Stock")]
        public double Stock { get; set; }

        [LocalizedDisplayName("Sepet_MinimumStock_MaximumStock")]
        public double MaximumStock { get; set; }

        [LocalizedDisplayName("Sepet_MinimumStock_MinimumStock")]
        public double MinimumStock { get; set; }

        [LocalizedDisplayName("Sepet_MinimumStock_BuyingAmount")]
        public double BuyingAmount
        {
            get
            {
                // Uses MinimumStock as the target when MaximumStock is 0, else MaximumStock, then
                // subtracts Stock and adds SatisMiktar: Max 0, Min 50, Stock 20, SatisMiktar 10
                // gives 40; Max 100, Stock 20, SatisMiktar 10 gives 90. The result goes negative
                // when Stock exceeds the target plus SatisMiktar.
                return ((this.MaximumStock == 0)
                            ? this.MinimumStock - this.Stock
                            : this.MaximumStock - this.Stock) + this.SatisMiktar;
            }
        }

        [LocalizedDisplayName("Sepet_MinimumStock_BuyingCustomer")]
        public string BuyingCustomer { get; set; }

        [LocalizedDisplayName("Sepet_MinimumStock_BuyingCustomerCode")]
        public string BuyingCustomerCode { get; set; }

        [LocalizedDisplayName("Sepet_MinimumStock_BuyingPrice")]
        public double BuyingPrice { get; set; }

        [LocalizedDisplayName("Sepet_MinimumStock_Store")]
        public string Store { get; set; }

        [LocalizedDisplayName("Sepet_MinimumStock_AlternatifUrunAdi")]
        public string AlternatifUrunAdi { get; set; }

        [LocalizedDisplayName("Sepet_MinimumStock_Alan1")]
        public string Alan1 { get; set; }

        [LocalizedDisplayName("Sepet_MinimumStock_Alan2")]
        public string Alan2 { get; set; }

        [LocalizedDisplayName("Sepet_MinimumStock_SatisMiktar")]
        public double SatisMiktar { get; set; }

        /// <summary>
        /// Divides BuyingAmount by Payda, e.g. 90 / 12 = 7.5; Payda reads 0 until set, and then the
        /// double division gives Infinity or NaN instead of throwing.
        /// </summary>
        [LocalizedDisplayName("Sepet_MinimumStock_Miktar2")]
        public double Miktar2 { get { return this.BuyingAmount / this.Payda; } }

        [LocalizedDisplayName("Sepet_MinimumStock_Birim2")]
        public string Birim2 { get; set; }

        [LocalizedDisplayName("Sepet_MinimumStock_Payda")]
        public double Payda { get; set; }
    }
}
