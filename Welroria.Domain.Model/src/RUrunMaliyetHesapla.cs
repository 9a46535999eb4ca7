/*
 * Result with no payload; Basarili reflects only whether HataMesaj is null.
 */
namespace Welroria.Domain.Model
{
    public class RUrunMaliyetHesapla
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
