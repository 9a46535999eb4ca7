/*
 * Describes a product unit: id, unit and price names, whether quantity or price is asked, and a
 * Beden id, which may be null, with its name.
 */
using Welroria.Localization;

namespace Welroria.Business.Data
{
    public class QProductUnitInfo
    {
        public int UnitId { get; set; }

        public string UnitName { get; set; }

        public string PriceName { get; set; }

        public bool QuantityQuestions { get; set; }

        public bool PriceQuestions { get; set; }

        public int? Beden_Id { get; set; }
        public string Beden { get; set; }
    }
}
