/*
 * Flat product record in the Scale namespace. It holds Barkod, Satis_Fiyat and Alis_Fiyat, two
 * descriptions, Birim, KDV, four free Alan fields, Raf_Omru and Plu_No, all plain auto-properties
 * with no validation.
 */
namespace Welroria.Domain.Model.Model.Scale
{
    public class QScaleView
    {
        public string Barkod
        {
            get;
            set;
        }

        public double Satis_Fiyat
        {
            get;
            set;
        }

        public double Alis_Fiyat
        {
            get;
            set;
        }

        public string Aciklama
        {
            get;
            set;
        }

        public string Birim
        {
            get;
            set;
        }

        public string Alternatif_Aciklama
        {
            get;
            set;
        }

        /// <summary>
        /// An int, so a fractional KDV rate cannot be stored here.
        /// </summary>
        public int KDV
        {
            get;
            set;
        }

        public string Alan1
        {
            get;
            set;
        }

        public string Alan2
        {
            get;
            set;
        }

        public string Alan3
        {
            get;
            set;
        }

        public string Alan4
        {
            get;
            set;
        }

        /// <summary>
        /// Raf_Omru and Plu_No are strings, so no numeric format or range is enforced.
        /// </summary>
        public string Raf_Omru
        {
            get;
            set;
        }

        public string Plu_No
        {
            get;
            set;
        }
    }
}
