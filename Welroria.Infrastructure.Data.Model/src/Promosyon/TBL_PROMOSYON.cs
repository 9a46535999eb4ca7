/*
 * Entity class mapped to URUN_PROMOSYONLAR that keeps each record's settings as plain columns,
 * with no navigation properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Promosyon
{
    [Table("URUN_PROMOSYONLAR")]
    public class TBL_PROMOSYON : IEntity
    {
        public int Id { get; set; }

        [MaxLength(100)]
        public string PromosyonAdi { get; set; }
        public double Toplam_Bedel { get; set; }
        public double Toplam_Satis_Tutar { get; set; }
        public int? Fiyat_Tipi_Kodu { get; set; }
        public int Oncelik_Sira { get; set; }
        /// <summary>
        /// All four date and time bounds are nullable, so a row may carry any mix of them,
        /// including none.
        /// </summary>
        public DateTime? Baslangic_Tarih { get; set; }
        public DateTime? Bitis_Tarih { get; set; }
        public long? Baslangic_Saat { get; set; }
        public long? Bitis_Saat { get; set; }
        [MaxLength(100)]
        public string Aktif_Gunler { get; set; }
        /// <summary>
        /// A MaxLength of int.MaxValue puts no practical cap on the length of this text.
        /// </summary>
        [MaxLength(int.MaxValue)]
        public string Cari_SQLKosul { get; set; }
        public int Maksimum_Kullanim { get; set; }
        public bool Aktif { get; set; }
        public int? Uygulama_Turu { get; set; }
    }
}
