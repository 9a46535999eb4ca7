/*
 * Holds a code, a name and a rate, with the rate kept as a string.
 */
namespace Welroria.Domain.Model
{
    public class QEFaturaTevkifat
    {
        public string Kodu { get; set; }

        public string Adi { get; set; }

        public string Oran { get; set; }
    }
}
