/*
 * Holds one order line item as plain settable properties: product codes, name, quantity, price,
 * discounts, tax and currency.
 */
namespace Welroria.Modules.IdeasoftModule.Model.Model
{
    public class QEntegraSiparisUrun
    {
        public string productSku { get; set; }
        public string model { get; set; }
        public string productName { get; set; }
        public double productQuantity { get; set; }
        public double productPrice { get; set; }
        public double productDiscount { get; set; }
        public double discount { get; set; }
        /// <summary>
        /// Tax is an int while price, quantity and discounts are doubles, so a fractional tax value
        /// cannot be stored here.
        /// </summary>
        public int productTax { get; set; }
        public string productCurrency { get; set; }
        public string productBarcode { get; set; }
    }
}
