using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    /// <summary>
    /// Card register offered for payment, with its active instalment options. OdemeModulId names
    /// the payment module that must take the card, when set.
    /// </summary>
    public class QCreditCardSafe
    {
        public string KasaAdi { get; set; }

        public int? OdemeModulId { get; set; }

        public List<QCreditCardTaksit> Taksitler { get; set; }
    }
}
