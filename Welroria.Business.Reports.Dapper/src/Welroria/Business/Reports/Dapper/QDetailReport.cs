/*
 * Bundles a report result: success flag, error text, document and payment lists, a date switch and
 * an optional Cari_Id; both lists start null.
 */
using Welroria.Infrastructure.Data.Model;
using System.Collections.Generic;

namespace Welroria.Business.Reports.Dapper
{
    public class QDetailReport
    {
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }
        public List<DocumentDetail> Documents { get; set; }
        public List<PaymentDetail> Payments { get; set; }
        public bool DateEnabled { get; set; }

        public int? Cari_Id { get; set; }
    }
}
