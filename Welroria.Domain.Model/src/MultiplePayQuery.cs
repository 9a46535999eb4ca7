/*
 * Carries the inputs of a payment split across several cash safes and credit cards: the total to
 * cover, the paying QPayCustomer, the date and two installment-commission flags.
 */
using System;
using System.Collections.Generic;
using Welroria.Domain.Model.Model.Login;

namespace Welroria.Domain.Model
{
    public class MultiplePayQuery
    {
        public List<QCashSafe> Cash { get; set; }
        public List<QCreditCardSafe> CreditCards { get; set; }
        public double Total { get; set; }
        public QPayCustomer Customer { get; set; }
        public bool InstallmentCommissionExcluding { get; set; }
        public bool InstallmentCommissionAskPaymentType { get; set; }
        public DateTime Date { get; set; }
    }
}
