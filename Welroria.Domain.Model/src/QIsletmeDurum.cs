/*
 * Groups the types behind a status view. QIsletmeDurumQuery asks by a date and a QUser. QVarlik
 * rows carry Borc, Alacak, Bakiye and BakiyeTL for a DovizCinsi. QVarlikToplam pairs a name with a
 * value, and QIsletmeDegerCurrency holds a currency name, symbol and rate.
 */
using System;
using System.ComponentModel;

namespace Welroria.Domain.Model
{
    public class QIsletmeDegerCurrency
    {
        public string DovizAdi { get; set; }
        public string DovizSembol { get; set; }
        public double DovizKur { get; set; }
    }

    public class QIsletmeDurumQuery
    {
        public DateTime Tarih { get; set; }
        public QUser User { get; set; }
    }

    public class QVarlik
    {
        public string VarlikAdi { get; set; }
        public string DovizCinsi { get; set; }
        public double Borc { get; set; }
        public double Alacak { get; set; }
        /// <summary>
        /// Bakiye and BakiyeTL are stored as given; this class derives neither from Borc and
        /// Alacak.
        /// </summary>
        public double Bakiye { get; set; }
        public double BakiyeTL { get; set; }
        /// <summary>
        /// Tipi, KartTipi and Sira are Browsable(false), so property-based views show only the
        /// name, currency and amount columns.
        /// </summary>
        [Browsable(false)]
        public int Tipi { get; set; }
        [Browsable(false)]
        public int KartTipi { get; set; }
        [Browsable(false)]
        public int Sira { get; set; }
    }

    public class QVarlikToplam
    {
        public string Adi { get; set; }
        public double Deger { get; set; }
    }
}
