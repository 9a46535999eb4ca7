using Welroria.Infrastructure.Data.Model.Ayar;
using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    /// <summary>
    /// Request of BPrint.PrintTicketDocument: one document (Evrak_Id) or several (Coklu_Evrak_Id),
    /// printed on PrinterInfo, else on the printer named PrinterName, else on the one the user picks.
    /// Written from its callers (004, 011, 019, 046): no file of the first commit declares it.
    /// </summary>
    public class QPrintTicketDocument
    {
        public Int32 Evrak_Id { get; set; }

        public List<Int32> Coklu_Evrak_Id { get; set; }

        public string PrinterName { get; set; }

        public TBL_YAZICI PrinterInfo { get; set; }

        /// <summary>
        /// The document is not saved: it prints without document barcodes and numbers.
        /// </summary>
        public bool KayitsizEvrak { get; set; }
    }
}
