/*
 * Lookup result with a HataMesaj plus Unvan, Il, Ilce, Adres and VergiDairesi strings, all plain
 * settable properties.
 */
namespace Welroria.Domain.Model.Model.Customer
{
    public class RTNBBilgi
    {
        public string HataMesaj { get; set; }

        public string Unvan { get; set; }

        public string Il { get; set; }

        public string Ilce { get; set; }

        public string Adres { get; set; }

        public string VergiDairesi { get; set; }
    }
}
