/*
 * Groups a product code with its QProductPrice list and exposes the price names as a derived view.
 */
using System.Collections.Generic;
using System.Linq;

namespace Welroria.Business.Data.Model.Urunler
{
    public class QProductPriceV2
    {
        public string ProductCode { get; set; }
        public List<QProductPrice> Prices { get; set; }
        /// <summary>
        /// Builds a new list from Prices on every read, so Prices must be set first, and edits to
        /// the returned list leave Prices unchanged.
        /// </summary>
        public List<string> PriceTypeNames { get => Prices.Select(x => x.PriceName).ToList(); }
    }
}
