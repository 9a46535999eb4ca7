/*
 * Holds one product tevkifat line: code, name, rate, amount and base. Unlike QEFaturaTevkifat, the
 * rate here is a double.
 */
using Welroria.Localization;

namespace Welroria.Domain.Model
{
    public class QFaturaUrunTevkifat
    {
        public string TevkifatKodu { get; set; }

        public string TevkifatAdi { get; set; }

        public double TevkifatOran { get; set; }

        public double TevkifatTutar { get; set; }

        public double TevkifatMatrah { get; set; }
    }
}
