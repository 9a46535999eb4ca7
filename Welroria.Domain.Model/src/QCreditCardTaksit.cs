namespace Welroria.Domain.Model
{
    /// <summary>
    /// Instalment option of a card register: the count, its name and the commission rate.
    /// </summary>
    public class QCreditCardTaksit
    {
        public int Taksit { get; set; }

        public string TaksitName { get; set; }

        public double TaksitKomisyon { get; set; }
    }
}
