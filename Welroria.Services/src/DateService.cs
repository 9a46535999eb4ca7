/*
 * Keeps a running estimate of the current date and time: a one-second timer advances Tarih by a
 * second on each tick and, after more than 1800 counted ticks, replaces it with a value from
 * Dao.GetDate and restarts the count.
 */
using Welroria.Persistance.Data;
using System;

namespace Welroria.Services
{
    public class DateService
    {

        public System.Timers.Timer Tarih_Timer;
        public int TarihTimer_Saniye;
        /// <summary>
        /// Number of ticks counted before the next refresh; the comparison is strict, so the 1802nd
        /// tick refreshes, after the counter reaches 1801.
        /// </summary>
        public int Tarih_GecerlilikSaniye = 1800;
        public DateTime Tarih_GuncellemeTarih = DateTime.Now;
        /// <summary>
        /// Starts from the local clock and only reflects Dao.GetDate after the first refresh.
        /// </summary>
        public DateTime Tarih = DateTime.Now;


        public DateService()
        {
            Tarih_Timer = new System.Timers.Timer();
            Tarih_Timer.Interval = 1000;
            Tarih_Timer.Elapsed += Tarih_Timer_Elapsed;
            Tarih_Timer.Start();
        }

        private void Tarih_Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (TarihTimer_Saniye > Tarih_GecerlilikSaniye)
            {
                Tarih = Dao.GetDate();
                TarihTimer_Saniye = 0;
            }
            else
            {
                Tarih = Tarih.AddSeconds(1);
                TarihTimer_Saniye++;
            }
        }
    }
}
