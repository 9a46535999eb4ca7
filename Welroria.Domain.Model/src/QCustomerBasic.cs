namespace Welroria.Domain.Model
{
    /// <summary>
    /// Cari göstermek için kullanılan ilk sütunlar
    /// </summary>
    public class QCustomerBasic
    {
        /// <summary>
        /// First columns shown for a customer, with the accounting code.
        /// </summary>
        public string Adi { get; set; }

        public string VergiDairesi { get; set; }

        public string VergiNumarasi { get; set; }

        public string Kodu { get; set; }

        public int Id { get; set; }

        public string MuhasebeKodu { get; set; }

    }
}
