/*
 * Plain data holder for one record: text identifiers, two double values, integer ids, a date and
 * an enum, with no logic of its own.
 */
using System;
using Welroria.Domain.Model;

namespace Welroria.Business.Data
{
    public class QAkaryakitBilgi
    {
        public string Plaka { get; set; }
        public string Islem_Numarasi { get; set; }
        public double Miktar { get; set; }
        public double BirimFiyat { get; set; }
        public int Cari_Id { get; set; }
        public DateTime Tarih { get; set; }
        public string Filo_Kodu { get; set; }
        public string Filo_Adi { get; set; }
        public int Evrak_Tipi { get; set; }
        public string StokKodu { get; set; }
        public string SorumlulukMerkezi { get; set; }
        public EAkaryakitOdemeTuru AkaryakitOdemeTuru { get; set; }
        /// <summary>
        /// Nullable, so a record may carry no Kasa_Id at all.
        /// </summary>
        public int? Kasa_Id { get; set; }
    }
}
