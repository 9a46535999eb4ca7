/*
 * One row of a payment table, with localized columns for display and Browsable(false) members that
 * component-model views skip. VadeGecenGunSayisi, Vade_Gunu and Borclu are derived on each read.
 * The constructor starts Odemeler as an empty list, so Vade_Gunu can sum it on a fresh instance
 * without a null check. Vade_Gunu weights each QEvrakOdemeVade.Vade by its OdemeTutar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Welroria.Localization;
using System.Linq;
using System.Xml.Serialization;

namespace Welroria.Domain.Model.Model.Report.IsletmeDurumu
{
    public class QIsletmeOdemeTablo
    {
        public QIsletmeOdemeTablo()
        {
            Odemeler = new List<QEvrakOdemeVade>();
        }

        [LocalizedDisplayNameAttribute("Sepet_OdemeTablo_Adi")]
        public string Adi
        {
            get;
            set;
        }

        /// <summary>
        /// A DateTime due date read by VadeGecenGunSayisi, unlike Vade_Gunu, which is a day count
        /// built from Odemeler.
        /// </summary>
        [LocalizedDisplayNameAttribute("Sepet_OdemeTablo_Vade")]
        public DateTime Vade
        {
            get;
            set;
        }

        [LocalizedDisplayNameAttribute("Sepet_OdemeTablo_Tutar")]
        public double Tutar
        {
            get;
            set;
        }

        [LocalizedDisplayNameAttribute("Sepet_OdemeTablo_DovizTipi")]
        public string DovizTipi
        {
            get;
            set;
        }

        [LocalizedDisplayNameAttribute("Sepet_OdemeTablo_EvrakTarih")]
        public DateTime Evrak_Tarih
        {
            get;
            set;    
        }

        [LocalizedDisplayNameAttribute("Sepet_OdemeTablo_VadeGecenGunSayisi")]
        public int VadeGecenGunSayisi
        {
            get
            {
                // Whole days from Vade to the current local time, truncated: a Vade 3.8 days ago
                // gives 3, and one half a day ahead gives 0. The result changes each time it is
                // read.
                return (int)(DateTime.Now - Vade).TotalDays;
            }
        }

        /// <summary>
        /// Cari türü
	    /// Cari veya Banka....
        /// </summary>
        [Browsable(false)]
        public string CariTuru
        {
            get;
            set;
        }

        [Browsable(false)]
        public int Cari_Id
        {
            get;
            set;
        }

        /// <summary>
        /// Excel yazdirirken kolaylik saglamasi icin eklendi. 
        /// </summary>
        [Browsable(false)]
        public int Hesap_Hareket_Id
        {
            get;
            set;
        }

        [Browsable(false)]
        public int Kur
        {
            get;
            set;
        }
        
        [Browsable(false)]
        public double Tutar_DB
        {
            get;
            set;
        }

        [Browsable(false)]
        public int Evrak_Id
        {
            get;
            set;
        }

        [Browsable(false)]
        public int Evrak_Cinsi
        {
            get;
            set;
        }

        /// <summary>
        /// Replacing this list with null makes Vade_Gunu fail on its first Sum call.
        /// </summary>
        [Browsable(false)]
        public List<QEvrakOdemeVade> Odemeler
        {
            get;
            set;
        }
        
        [Browsable(false)]
        public int Vade_Gunu
        {
            get
            {
                // Example: 100 paid after 10 days and 300 after 30 days gives (1000+9000)/400 =
                // 25. If the list is empty or the amounts sum to zero, the result is 0.
                var toplamTutar = Odemeler.Sum(a => a.OdemeTutar);
                if (toplamTutar == 0)
                    return 0;
                // Rounding to two decimals comes before the int cast, which still truncates, so
                // 24.7 becomes 24.
                return (int)Math.Round(Odemeler.Sum(a => a.OdemeTutar * a.Vade) / toplamTutar, 2, MidpointRounding.AwayFromZero);
            }
        }

        [Browsable(false)]
        public bool Borclu
        {
            get
            {
                // True only for a strictly positive Tutar; zero and negative amounts both read as
                // false.
                return Tutar > 0;
            }
        }
    }
}
