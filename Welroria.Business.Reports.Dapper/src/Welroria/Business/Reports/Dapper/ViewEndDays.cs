/*
 * Holds one row of summary figures: a date, text fields such as Sube and Personel, and plain
 * settable amounts and counts. Two read-only values, IadeCiro and NetKar, are computed on each
 * read from stored ones. Properties without LocalizedDisplayName fall back to their member name
 * wherever display names are read through System.ComponentModel. Group totals such as Tahsilat and
 * Ödeme are stored directly and are not summed from their per-method parts.
 */
using Welroria.Localization;
using System;
namespace Welroria.Business.Reports.Dapper
{
    public class ViewEndDays
    {

        public System.DateTime Tarih { get; set; }
        public double Ciro { get; set; }
        public double Kar { get; set; }
        /// <summary>
        /// Alım and Ödeme use non-ASCII letters in their identifiers, so any lookup or mapping by
        /// property name must use exactly the same spelling.
        /// </summary>
        public double Alım { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_NakitCiro")]
        public double NakitCiro { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_KrediCiro")]
        public double KrediCiro { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_VeresiyeCiro")]
        public double VeresiyeCiro { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_NakitBakiye")]
        public double Nakit { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_KrediBakiye")]
        public double Kredi { get; set; }
        public double Iskonto { get; set; }
        public double Gider { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_NakitTahsilat")]
        public double NakitTahsilat { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_KrediTahsilat")]
        public double KrediTahsilat { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_BankaTahsilat")]
        public double BankaTahsilat { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_CekTahsilat")]
        public double CekTahsilat { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_SenetTahsilat")]
        public double SenetTahsilat { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_TahsilatToplam")]
        public double Tahsilat { get; set; }
        public double Ödeme { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_OdemeNakit")]
        public double OdemeNakit { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_OdemeKredi")]
        public double OdemeKredi { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_OdemeBanka")]
        public double OdemeBanka { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_AcikAdisyonlar")]
        public double AcikAdisyonCiro { get; set; }
        public string Sube { get; set; }
        public double Zarar { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_ZararEvrakSayisi")]
        public int ZararEvrakSayisi { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_Personel")]
        public string Personel { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_ToplamMiktar")]
        public double ToplamMiktar { get; set; }

        /// <summary>
        /// Computed on each read as BrutCiro minus Ciro: BrutCiro 1000 and Ciro 850 give 150. It
        /// turns negative if Ciro is larger than BrutCiro.
        /// </summary>
        [LocalizedDisplayName("Sepet_ViewEndDays_IadeCiro")]
        public double IadeCiro { get => BrutCiro - Ciro; }

        [LocalizedDisplayName("Sepet_ViewEndDays_IadeSayisi")]
        public int IadeAdet { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_BrutCiro")]
        public double BrutCiro { get; set; }

        /// <summary>
        /// Kredi1, Kredi2 and Kredi3 are stored separately from Kredi and KrediCiro, and none of
        /// these is derived from the others.
        /// </summary>
        [LocalizedDisplayName("Sepet_ViewEndDays_Kredi1")]
        public double Kredi1 { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_Kredi2")]
        public double Kredi2 { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_Kredi3")]
        public double Kredi3 { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_SatisSayisi")]
        public int SatisSayisi { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_SatisOrtalamaFiyat")]
        public double SatisOrtalamaFiyat { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_BedelsizIslemTutar")]
        public double BedelsizTutar { get; set; }
        /// <summary>
        /// Computed on each read as Kar minus Gider, so Kar 300 and Gider 120 give 180. Zarar is a
        /// separate stored value and plays no part here.
        /// </summary>
        [LocalizedDisplayName("Sepet_ViewEndDays_NetKar")]
        public double NetKar { get => Kar - Gider; }

    }
}
