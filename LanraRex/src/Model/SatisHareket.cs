/*
 * Serializable sales line held in Belge.Satislar, with stored amounts and quantities plus two
 * computed read-only properties.
 */
using LanraRex.Extension;
using System;

namespace LanraRex.Model
{
    [Serializable]
    public class SatisHareket
    {
        public int PluNo { get; set; }

        public string UrunAdi { get; set; }

        public string StokKodu { get; set; }

        public string Barkod { get; set; }

        public decimal Kdv { get; set; }

        public byte DepNo { get; set; }

        public decimal Miktar { get; set; }

        public decimal Tutar { get; set; }

        public decimal IndirimTutar { get; set; }

        public decimal ArtirimTutar { get; set; }

        public string ReferansKodu { get; set; }

        public decimal IptalMiktar { get; set; }

        public decimal IptalTutar { get; set; }

        /// <summary>
        /// Rebuilds the amount before adjustments by adding back discount and cancelled amount and
        /// taking off the increase; Tutar 90, IndirimTutar 10, ArtirimTutar 5 and IptalTutar 0 give
        /// 90 + 10 - 5 + 0 = 95.
        /// </summary>
        public decimal IlkTutar
        {
            get
            {
                return Tutar + IndirimTutar - ArtirimTutar + IptalTutar;
            }
        }

        /// <summary>
        /// True when a Barkod, a StokKodu or a positive PluNo is present, or the quantity is
        /// neither 0 nor 1. Because &amp;&amp; binds tighter than ||, the last test reads (Miktar
        /// != 0 &amp;&amp; Miktar != 1); with no Barkod, no StokKodu and PluNo 0, Miktar 2 gives
        /// true while Miktar 1 gives false.
        /// </summary>
        public bool UrunSatisi
        {
            get
            {
                return
                    !(Barkod.IsNullOrEmpty())
                    || !(StokKodu.IsNullOrEmpty())
                    || PluNo > 0
                    || Miktar != decimal.Zero && Miktar != decimal.One;

            }
        }
    
    }
}
