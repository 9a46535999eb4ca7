/*
 * Carries per-row tax and cost figures with no attributes or logic: an integer KDV_Oran, double
 * amounts, and a flag.
 */
using Welroria.Localization;

namespace Welroria.Business.Reports
{
    public class QTaxDb
    {
        public int KDV_Oran { get; set; }

        public double KDV_Tutar { get; set; }

        public double Ana_Miktar { get; set; }

        public double Orj_Fiyat { get; set; }

        public double Orj_Maliyet { get; set; }
        public double Kur { get; set; }
        public double Iskonto_Tutar { get; set; }
        /// <summary>
        /// Nullable, so an absent value stays distinct from a cost of zero.
        /// </summary>
        public double? Fifo_Maliyet { get; set; }

        public bool IskontoKDVDahil { get; set; }
    }
}
