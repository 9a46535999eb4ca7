using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Welroria.Domain.Model
{
    /// <summary>
    /// Promotion header together with its product lines and branch limits. The Browsable(false)
    /// fields are hidden from grids.
    /// </summary>
    public class QPromosyonDetay
    {
        [Browsable(false)]
        public int Id { get; set; }
        public string PromosyonAdi { get; set; }
        [Browsable(false)]
        public double Toplam_Bedel { get; set; }
        [Browsable(false)]
        public double Toplam_Satis_Tutar { get; set; }
        [Browsable(false)]
        public int? Fiyat_Tipi_Kodu { get; set; }
        public int Oncelik_Sira { get; set; }
        public DateTime? Baslangic_Tarih { get; set; }
        public DateTime? Bitis_Tarih { get; set; }
        /// <summary>
        /// Start and end times are stored as long values, not TimeSpan.
        /// </summary>
        public long? Baslangic_Saat { get; set; }
        public long? Bitis_Saat { get; set; }
        [Browsable(false)]
        public string Aktif_Gunler { get; set; }
        [Browsable(false)]
        public string Cari_SQLKosul { get; set; }
        [Browsable(false)]
        public int Maksimum_Kullanim { get; set; }
        public bool Aktif { get; set; }
        [Browsable(false)]
        public string SubeIdler { get; set; }
        /// <summary>
        /// These lists are not created here and stay null until assigned.
        /// </summary>
        public List<QPromosyonUrun> Urunler { get; set; }
        public List<string> Gecersiz_UrunKodlar { get; set; }
        public List<int> Sube_Id { get; set; }
    }
}
