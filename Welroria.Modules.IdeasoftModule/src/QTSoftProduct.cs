/*
 * QTSoftProduct holds a list of QTSoftProductCard entries, each carrying only a supplier product
 * code string.
 */
using System.Collections.Generic;

namespace Welroria.Modules.IdeasoftModule.Model
{
    public class QTSoftProduct
    {
        public List<QTSoftProductCard> data { get; set; }
    }

    public class QTSoftProductCard
    {
        public string SupplierProductCode { get; set; }
    }
}
