/*
 * Bundles an e-invoice import: the listing row and its QInvoice detail, currency rates, the
 * GidenFaturalar direction, and flags for tax deduction, rounding differences and manual rates.
 */
using System.Collections.Generic;
using Welroria.Domain.Model.Model.Invoice;

namespace Welroria.Domain.Model
{
    public class QImportEInvoiceQuery
    {
        public QGetEInvoice Invoice { get; set; }

        public List<QPriceCurrency> Currencys { get; set; }

        public bool GidenFaturalar { get; set; }

        public bool UrunBirimFiyatVergiDusurulecek { get; set; }

        public QInvoice InvoiceDetail { get; set; }

        public bool KusuratFarkiKabulEdiliyor { get; set; }

        public bool KurManuel { get; set; }
    }
}
