/*
 * One payment against a document; Vade is derived on every read from EvrakTarih and OdemeTarih.
 */
using System;

namespace Welroria.Domain.Model.Model.Report.IsletmeDurumu
{
    public class QEvrakOdemeVade
    {
        public double OdemeTutar
        {
            get;
            set;
        }

        public DateTime OdemeTarih
        {
            get;
            set;
        }

        public DateTime EvrakTarih
        {
            get;
            set;
        }

        public int Vade
        {
            get
            {
                // Rounds to two decimals, then the int cast truncates, so 9.6 days gives 9. A
                // payment dated before its document gives a negative Vade.
                return (int)Math.Round((OdemeTarih - EvrakTarih).TotalDays, 2, MidpointRounding.AwayFromZero);
            }
        }

        public int OdemeEvrakId
        {
            get;
            set;
        }
    }
}
