/*
 * Flat carrier for one Abonelik row, returned in lists by RAbonelikAnalizRaporu.Abonelikler. It
 * holds the Abonelik fields, one Hizmet line with quantity, price, discount, KDV rate and
 * currency, and the Cari currency and ids. It only stores values and computes nothing.
 */
using System;
using Welroria.Localization;

namespace Welroria.Domain.Model.Model.Abonelik
{
    public class QAbonelik
    {
        public string Mesaj { get; set; }
        public int Abonelik_Periyodu { get; set; }
        public int Abonelik_Yenileme_Sekli { get; set; }
        public string Abonelik_Numarasi { get; set; }
        public DateTime Abonelik_Baslangic_Tarih { get; set; }
        /// <summary>
        /// Nullable, so a row can have no Abonelik_Bitis_Tarih, and callers must check HasValue
        /// before reading Value.
        /// </summary>
        public DateTime? Abonelik_Bitis_Tarih { get; set; }
        public string Cari_Unvan { get; set; }
        public DateTime? Son_Faturalandirma_Tarih { get; set; }

        public string Hizmet_Kodu { get; set; }
        public string Hizmet_Adi { get; set; }
        public double Hizmet_Miktar { get; set; }
        public double Hizmet_Fiyat { get; set; }
        /// <summary>
        /// Stored on its own; nothing here keeps Hizmet_Tutar equal to Hizmet_Miktar times
        /// Hizmet_Fiyat.
        /// </summary>
        public double Hizmet_Tutar { get; set; }
        public int Hizmet_KdvOran { get; set; }
        public double Hizmet_IskontoTutar { get; set; }
        public bool Hizmet_IskontoKDVDahil { get; set; }
        public string Hizmet_DovizCinsi { get; set; }
        public int Hizmet_DovizId { get; set; }
        public double Hizmet_Guncel_Kur { get; set; }

        public string Cari_DovizCinsi { get; set; }
        public int Cari_DovizId { get; set; }
        public double Cari_Guncel_Kur { get; set; }
        /// <summary>
        /// Nullable, unlike Evrak_Id, so a row may have no Cari_Id at all.
        /// </summary>
        public int? Cari_Id { get; set; }
        public int Evrak_Id { get; set; }
        public Guid Evrak_Guid { get; set; }
    }
}
