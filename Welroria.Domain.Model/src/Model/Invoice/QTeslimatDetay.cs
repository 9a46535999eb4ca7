/*
 * Five plain strings, Adi, Soyadi, Unvan, Kargo and Plaka, with no logic or defaults.
 */
using Welroria.Localization;

namespace Welroria.Domain.Model.Model.Invoice
{
    public class QTeslimatDetay
    {
        public string Adi { get; set; }
        public string Soyadi { get; set; }
        public string Unvan { get; set; }
        public string Kargo { get; set; }
        public string Plaka { get; set; }
    }
}
