/*
 * Pairs a Baslik caption with a Veri value, both strings.
 */
namespace Welroria.Domain.Model
{
    public class QFaturaUrunSatirXSLT
    {
        public string Baslik { get; set; }
        public string Veri { get; set; }
    }
}
