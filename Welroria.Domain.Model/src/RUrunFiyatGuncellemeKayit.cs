/*
 * Result with no payload; Basarili is true only while HataMesaj is null.
 */
namespace Welroria.Domain.Model
{
    public class RUrunFiyatGuncellemeKayit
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
