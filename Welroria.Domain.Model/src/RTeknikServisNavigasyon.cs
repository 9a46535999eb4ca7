/*
 * Holds only an error text, with no success flag to check.
 */
namespace Welroria.Domain.Model
{
    public class RTeknikServisNavigasyon
    {
        public string HataMesaj { get; set; }
    }
}
