/*
 * Carries a customer's editable fields keyed by CariKodu: phone, title, address, tax office and
 * number, Il, Ilce and mail, all as strings.
 */
namespace Welroria.Domain.Model
{
    public class QEditCustomer
    {
        public string Phone { get; set; }

        public string Unvan { get; set; }

        public string Adres { get; set; }

        public string VergiDairesi { get; set; }

        public string VergiNumarasi { get; set; }

        public string Il { get; set; }

        public string Ilce { get; set; }

        public string Mail { get; set; }

        public string CariKodu { get; set; }

    }
}
