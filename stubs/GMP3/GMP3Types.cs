// Stand-in for the vendor's GMP3 SDK (Beko fiscal register): status codes, payment and
// adjustment kinds, and the records the SDK fills. Only what 036 BekoModule uses.
namespace Pridetra.Okc.External
{
    public enum ARStatus
    {
        ERROR_OK = 0,
        ERROR_NOT_PAIRED = -1,
        ERROR_NO_DEVICE = -2,
        ERROR_NO_PORT = -3,
        ERROR_NOT_LOGGED_IN = -10,
        ERROR_WRONG_PASSWORD = -11,
        ERROR_NO_RECEIPT = -20,
        ERROR_RECEIPT_OPEN = -21,
        ERROR_NO_BASKET = -22,
        ERROR_INVALID_ITEM = -23,
        ERROR_INVALID_AMOUNT = -24,
        ERROR_PAYMENT_FAILED = -48
    }

    public enum PaymentType
    {
        PAYMENT_TYPE_CASH = 1,
        PAYMENT_TYPE_CREDITCARD = 2
    }

    public enum CurrencyID
    {
        CURRENCY_LOCAL = 0
    }

    public enum AdjustmentMode
    {
        ADJUSTMENT_MODE_DISCOUNT = 0,
        ADJUSTMENT_MODE_SURCHARGE = 1
    }

    public enum AdjustmentType
    {
        ADJUSTMENT_TYPE_AMOUNT = 0,
        ADJUSTMENT_TYPE_PERCENTAGE = 1
    }

    /// <summary>One sale line as the register takes it.</summary>
    public class Item
    {
        public string name;
        public int plu;
        public double price;
        public SectionID section;
        public int unit;
        public double quantity;
        public string barcode;
        public int vatId;

        public Item(string name, int plu, double price, SectionID section, int unit, double quantity, string barcode, int vatId)
        {
            this.name = name;
            this.plu = plu;
            this.price = price;
            this.section = section;
            this.unit = unit;
            this.quantity = quantity;
            this.barcode = barcode;
            this.vatId = vatId;
        }
    }

    public struct SaleReceiptDetails
    {
        public int receiptId;
        public int itemCount;
        public double gross_total;
        public double adjustment_total;
        public double net_total;
        public double paid_total;
        public bool closed;
    }

    /// <summary>statusCode -9 means the device is still busy with the last command.</summary>
    public struct ReceiptStatus
    {
        public int statusCode;
    }

    public struct FiscalReportDate
    {
        public int day;
        public int month;
        public int year;

        public FiscalReportDate(int day, int month, int year)
        {
            this.day = day;
            this.month = month;
            this.year = year;
        }

        public override string ToString()
        {
            return string.Format("{0:00}.{1:00}.{2:0000}", day, month, year);
        }
    }
}
