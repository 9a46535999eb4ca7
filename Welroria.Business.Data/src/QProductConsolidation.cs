/*
 * Pairs a product's code and id with a new code and a new id.
 */
namespace Welroria.Business.Data
{
    public class QProductConsolidation
    {
        public string ProductCode { get; set; }
        public string NewProductCode { get; set; }

        public int ProductId { get; set; }

        public int NewProductId { get; set; }
    }
}
