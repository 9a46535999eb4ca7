/*
 * Returns KalanOdeme, CariOdeme and EvraklaOdeme amounts. Basarili reflects only whether HataMesaj
 * is null, and the amounts stay zero unless assigned.
 */
namespace Welroria.Domain.Model
{
    public class RTeknikServisOdemeDurumuGetir
    {
        public string HataMesaj { get; set; }

        public bool Basarili
        {
            get
            {
                return HataMesaj == null;
            }
        }

        public double KalanOdeme { get; set; }

        public double CariOdeme { get; set; }

        public double EvraklaOdeme { get; set; }
    }
}
