/*
 * Result type carrying only a HataMesaj string and no other data.
 */
namespace Welroria.Domain.Model.Model.Abonelik
{
    public class RAbonelikEkrani
    {
        public string HataMesaj { get; set; }
    }
}
