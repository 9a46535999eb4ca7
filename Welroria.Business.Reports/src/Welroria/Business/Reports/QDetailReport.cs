/*
 * Plain data holder for a report result: a status flag, error text, document and payment lists,
 * and a date flag.
 */
namespace Welroria.Business.Reports
{
    using System.Collections.Generic;

    public class QDetailReport
    {
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }

        /// <summary>
        /// Both lists have no initializer, so they stay null until assigned.
        /// </summary>
        public List<DocumentDetail> Documents { get; set; }
        public List<PaymentDetail> Payments { get; set; }
        public bool DateEnabled { get; set; }
    }
}
