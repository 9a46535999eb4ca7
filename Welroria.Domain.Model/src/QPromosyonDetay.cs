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
        /// How often the promotion was used before; the basket keeps only promotions with 0. No
        /// column holds it, so it stays 0.
        /// </summary>
        [Browsable(false)]
        public int Onceki_Promosyon_Kullanimi { get; set; }
        /// <summary>
        /// Upper limit of the eligible sale total. No column holds it, so it is unbounded.
        /// </summary>
        [Browsable(false)]
        public double Maksimum_Tutar { get; set; } = double.MaxValue;
        [Browsable(false)]
        public PromosyonTip PromosyonTipi { get; set; }
        [Browsable(false)]
        public int Promosyonlar_Iptal_Id { get; set; }
        /// <summary>
        /// These lists are not created here and stay null until assigned.
        /// </summary>
        public List<QPromosyonUrun> Urunler { get; set; }
        public List<string> Gecersiz_UrunKodlar { get; set; }
        public List<int> Sube_Id { get; set; }
    }

    /// <summary>
    /// Kind of promotion; 0 is an ordinary promotion.
    /// </summary>
    public enum PromosyonTip
    {
        Hizmet_PromosyonVazgeç = 1
    }
}
