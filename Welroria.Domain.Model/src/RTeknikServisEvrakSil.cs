/*
 * Reports only an error text; Basarili is true when HataMesaj is null.
 */
namespace Welroria.Domain.Model
{
    public class RTeknikServisEvrakSil
    {
        public string HataMesaj { get; set; }

        public bool Basarili
        {
            get
            {
                return HataMesaj == null;
            }
        }
    }
}
