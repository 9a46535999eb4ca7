/*
 * Holds table-field settings and table output requests. QYaziciAyarlar lists QTabloAlanlar entries
 * for a FormAdi and TabloAdi pair. QTabloYazdir carries two DataTables, SMS and Email switches,
 * and the EmailKolonAdi and TelefonKolonAdi column names. The two R types report results.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class QTabloAlanlar
    {
        public string AlanAdi { get; set; }

        public string AlanGorunurAdi { get; set; }

        public bool TekSatirliAlan { get; set; }
    }

    public class QTabloYazdir
    {
        public System.Data.DataTable CokSatirliTablo { get; set; }

        public System.Data.DataTable TekSatirliTablo { get; set; }

        public string FormAdi { get; set; }

        public string TabloAdi { get; set; }

        public bool SMS { get; set; }

        public bool Email { get; set; }

        public string EmailKolonAdi { get; set; }

        public string TelefonKolonAdi { get; set; }

        public bool YaziciTespitEdilemediHataYoksay { get; set; }
    }

    public class QYaziciAyarlar
    {
        public string FormAdi { get; set; }

        public string TabloAdi { get; set; }

        public List<QTabloAlanlar> TabloAlanlar { get; set; }
    }

    public class RTabloYazdir
    {
        public string HataMesaj { get; set; }

        /// <summary>
        /// Derived only from HataMesaj being null, so even an empty string counts as failure.
        /// </summary>
        public bool Basarili
        {
            get
            {
                return HataMesaj == null;
            }
        }
    }

    public class RYaziciAyarlar
    {
        public string HataMesaj { get; set; }

        /// <summary>
        /// Follows the same rule as RTabloYazdir: any non-null HataMesaj, including an empty one,
        /// means failure.
        /// </summary>
        public bool Basarili
        {
            get
            {
                return HataMesaj == null;
            }
        }
    }
}
