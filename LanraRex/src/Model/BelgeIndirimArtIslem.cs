/*
 * Carries one adjustment as a Duzeltme flag, two enum selectors and two decimals, with the same
 * five members as UrunIndirimArtIslem.
 */
namespace LanraRex.Model
{
    public class BelgeIndirimArtIslem
    {
        public bool Duzeltme { get; set; }

        public eIndrimArtirim IndirimArtirim { get; set; }

        public decimal YuzdeInfoDeger { get; set; }

        public eIndArtTipi YuzdeTutar { get; set; }

        public decimal Miktar { get; set; }
    }
}
