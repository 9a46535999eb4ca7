using System.Drawing.Imaging;

namespace Welroria.Business.Data
{
    /// <summary>
    /// Plain settable data holder with no validation; both question flags default to false, so a
    /// new instance asks neither quantity nor price at sale unless set.
    /// </summary>
    public class QProductUnitInfo
    {
        /// <summary>
        /// ای دی واحد
        /// </summary>
        public int UnitId { get; set; }

        /// <summary>
        /// عنوان واحد
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// عنوان قیمت
        /// </summary>
        public string PriceName { get; set; }

        /// <summary>
        /// پرسیده شدن تعداد با واحد پشتیبانی می شود
        /// <example>false</example>
        /// </summary>
        public bool QuantityQuestions { get; set; }

        /// <summary>
        /// نشان داده شدن قیمت هنگام فروش با واحد پشتیبانی می شود
        /// <example>false</example>
        /// </summary>
        public bool PriceQuestions { get; set; }
    }
}
