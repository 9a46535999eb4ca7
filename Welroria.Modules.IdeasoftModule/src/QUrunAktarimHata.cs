/*
 * Groups three strings, UrunKodu, UrunAdi and Hata, with no behavior.
 */
namespace Welroria.Modules.IdeasoftModule.Model
{
    public class QUrunAktarimHata
    {
        public string UrunKodu { get; set; }
        public string UrunAdi { get; set; }
        public string Hata { get; set; }
    }
}
