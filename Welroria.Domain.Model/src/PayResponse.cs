/*
 * Holds the outcome of a payment request as a success flag, an error message and the Payment lines
 * produced. It also defines QPayCustomer, the customer shape that MultiplePayQuery uses.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class PayResponse
    {
        public bool Successful { get; set; }
        public List<Payment> Payments { get; set; }
        public string ErrorMessage { get; set; }

    }

    public class QPayCustomer
    {
        public string Name { get; set; }
        public int Vade { get; set; }
        public int Code { get; set; }
        public double Puan { get; set; }
    }
    public class Payment
    {
        public int Code { get; set; }
        public string Name { get; set; }
        public string Taksit { get; set; }
        public double Total { get; set; }
        public string Banka { get; set; }
        public double KomisyonTutar { get; set; }
        /// <summary>
        /// Nullable, so a payment line may carry no date at all.
        /// </summary>
        public DateTime? Date { get; set; }
        public double Rate { get; set; }
        /// <summary>
        /// Nullable, so a line may be left without an OdemeModulId.
        /// </summary>
        public int? OdemeModulId { get; set; }
        public string Description { get; set; }
    }


}
