/*
 * Holds only an error text, with no success flag to check.
 */
namespace Welroria.Domain.Model
{
    public class RTeknikServisFormu
    {
        public string HataMesaj { get; set; }
    }
}
