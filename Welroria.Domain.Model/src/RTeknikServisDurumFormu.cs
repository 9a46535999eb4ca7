/*
 * Holds only an error text, with no derived success flag.
 */
namespace Welroria.Domain.Model
{
    public class RTeknikServisDurumFormu
    {
        public string HataMesaj { get; set; }
    }
}
