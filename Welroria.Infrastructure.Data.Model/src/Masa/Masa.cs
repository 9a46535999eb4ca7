/*
 * Entity classes that the Table attribute maps to four tables, with integer key properties paired
 * with virtual navigation properties that link the rows. A TBL_MASA_YER holds a list of TBL_MASA
 * rows matched through YerId, and each TBL_MASA holds its TBL_MASA_HAREKET rows matched through
 * MasaId. TBL_MASA_ODEME_KAYIT points back at a TBL_MASA, an optional TBL_MASA_HAREKET, a TBL_KASA
 * and a TBL_KULLANICI. Nullable keys mark links a row may lack, and non-nullable keys need a value
 * on every row.
 */
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Infrastructure.Data.Model.Urun;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Masa
{
    [Table("MASALAR")]
    public class TBL_MASA : IEntity
    {
        public int Id { get; set; }
        public string Adi { get; set; }
        /// <summary>
        /// X and Y are stored as strings, not numbers, so any arithmetic on them needs parsing
        /// first.
        /// </summary>
        public string X { get; set; }
        public string Y { get; set; }
        public int YerId { get; set; }
        /// <summary>
        /// Nullable, so a TBL_MASA row may have no TBL_CARI, and Cari is then null.
        /// </summary>
        public int? Cari_Id { get; set; }
        public bool Kilitli { get; set; }
        public string SorumlulukMerkezi { get; set; }
        public DateTime Guncelleme_Tarih { get; set; }
        public int? Aktif_Kullanici_Id { get; set; }
        public string Adisyon_Belge_Numarasi { get; set; }
        public Guid? Adisyon_Guid { get; set; }

        public virtual TBL_MASA_YER Yer { get; set; }
        public virtual TBL_CARI Cari { get; set; }
        public virtual List<TBL_MASA_HAREKET> Masa_Hareketler { get; set; }
    }


    [Table("MASA_HAREKET")]
    public class TBL_MASA_HAREKET : IEntity
    {
        public int Id { get; set; }
        public int MasaId { get; set; }
        public int UrunId { get; set; }
        public bool Ikram { get; set; }
        public double Fiyat { get; set; }
        public double Miktar { get; set; }
        public DateTime KayitTarih { get; set; }
        public int KullaniciId { get; set; }
        public double Indirim_Tutar { get; set; }
        /// <summary>
        /// DurumId, AdisyonId and SiparisId have no navigation property here, so they are read and
        /// written as plain integers with no related object attached.
        /// </summary>
        public int DurumId { get; set; }
        public int AdisyonId { get; set; }
        public int KdvOran { get; set; }
        public int SiparisId { get; set; }
        public int BirimId { get; set; }
        [MaxLength(255)]
        public string Aciklama { get; set; }
        public DateTime? SonKullanmaTarihi { get; set; }

        public virtual TBL_URUN_BIRIM Birim { get; set; }
        public virtual TBL_MASA Masa { get; set; }
        public virtual TBL_URUN Urun { get; set; }
        public virtual TBL_KULLANICI Kullanici { get; set; }
    }


    [Table("MASA_ODEME_KAYITLARI")]
    public class TBL_MASA_ODEME_KAYIT : IEntity
    {
        public int Id { get; set; }
        public int Masa_Id { get; set; }
        /// <summary>
        /// Nullable, so a TBL_MASA_ODEME_KAYIT row may point at no TBL_MASA_HAREKET row, and
        /// Hareket is then null.
        /// </summary>
        public int? Hareket_Id { get; set; }
        public double Tutar { get; set; }
        public int Kasa_Id { get; set; }
        public DateTime Odeme_Kayit_Tarih { get; set; }
        public int Kullanici_Id { get; set; }

        public virtual TBL_KULLANICI Kullanici { get; set; }
        public virtual TBL_MASA_HAREKET Hareket { get; set; }
        public virtual TBL_MASA Masa { get; set; }
        public virtual TBL_KASA Kasa { get; set; }
    }


    [Table("MASA_YERLER")]
    public class TBL_MASA_YER : IEntity
    {
        public int Id { get; set; }
        public string YerAd { get; set; }
        public string X { get; set; }
        public string Y { get; set; }

        public virtual List<TBL_MASA> Masalar { get; set; }
    }
}
