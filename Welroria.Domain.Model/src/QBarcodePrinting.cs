/*
 * Describes a barcode print job: the printer name, the document design, products as a DataTable
 * and a quantity for each product, keyed by Guid.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Welroria.Domain.Model
{
    public class QBarcodePrinting
    {
        public string PrinterName { get; set; }

        public string DocumentDesign { get; set; }

        public Dictionary<Guid, int> PrintingProductQuantity { get; set; }

        public DataTable PrintingProductList { get; set; }

        public string YerliUretimBarkodBaslangic { get; set; }

    }
}
