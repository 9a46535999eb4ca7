/*
 * Reply with a double maliyet; Basarili is true only while HataMesaj is null.
 */
namespace Welroria.Domain.Model
{
    public class RTeknikServisOnarimMaliyetiGetir
    {
        public string HataMesaj { get; set; }
        public bool Basarili { get { return HataMesaj == null; } }
        public double maliyet { get; set; }
    }
}
