/*
 * Has the same five members as BelgeIndirimArtIslem; UrunIndirimRequest carries one as
 * IndArtIslem.
 */
namespace LanraRex.Model
{
    public class UrunIndirimArtIslem
    {
        public bool Duzeltme { get; set; }

        public eIndrimArtirim IndirimArtirim { get; set; }

        public decimal YuzdeInfoDeger { get; set; }

        public eIndArtTipi YuzdeTutar { get; set; }

        public decimal Miktar { get; set; }
    }
}
