/*
 * Flat row of current-account data for search and list screens, with no [Table] attribute and no
 * IEntity. Each shown column takes a localized caption from LocalizedDisplayName, which is keyed
 * by a resource name. Id and Not are marked Browsable(false), so grids and property editors that
 * honor that attribute hide them. VadeTarih has no display attribute, so such UIs fall back to its
 * property name as the caption.
 */
using System;
using System.ComponentModel;
using Welroria.Localization;

namespace Welroria.Infrastructure.Data.Model.Cari
{
    public class VIEW_CARI
    {
        /// <summary>
        /// Hidden from browsable UIs but still readable in code, for example to find the selected
        /// row's account.
        /// </summary>
        [Browsable(false)]
        public int Id { get; set; }

        /// <summary>
        /// Every caption key follows the pattern Ekran_MusteriArama_Sepet_ plus a suffix. The
        /// suffix usually matches the property name, and the exceptions are noted where they occur.
        /// </summary>
        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Barkod")]
        public string Barkod { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_CariKod")]
        public string CariKod { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Unvan")]
        public string Unvan { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Yetkili")]
        public string Yetkili { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Mail")]
        public string Mail { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Adres")]
        public string Adres { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Tarif")]
        public string Tarif { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Telefon")]
        public string Telefon { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Telefon2")]
        public string Telefon2 { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Borc")]
        public double Borc { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Alacak")]
        public double Alacak { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Bakiye")]
        public double Bakiye { get; set; }
        
        /// <summary>
        /// Nullable, unlike Bakiye, so a row can carry a balance while this value stays null.
        /// </summary>
        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_VadeBakiye")]
        public double? VadeBakiye { get; set; }

        /// <summary>
        /// Non-nullable, while GuncelAnaBakiye further down is nullable.
        /// </summary>
        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_AnaBakiye")]
        public double Ana_Bakiye { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_FiyatTipi")]
        public string FiyatTipi { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_VergiDairesi")]
        public string VergiDairesi { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_VNo")]
        public string VNo { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Bolge")]
        public string Bolge { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_ToplamLimit")]
        public double ToplamLimit { get; set; }

        /// <summary>
        /// Nullable, while ToplamLimit is not, so code that sums or compares limits must handle
        /// null here.
        /// </summary>
        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Limit2")]
        public double? Limit2 { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Sorumlu")]
        public string Sorumlu { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Puan")]
        public double Puan { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Alan1")]
        public string Alan1 { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Alan2")]
        public string Alan2 { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_ParaBirimi")]
        public string ParaBirimi { get; set; }

        /// <summary>
        /// A plain bool, so a row can never be in an unknown state. It is either true or false.
        /// </summary>
        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Durum")]
        public bool Durum { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Fax")]
        public string Fax { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_GSM")]
        public string GSM { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Il")]
        public string Il { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Ilce")]
        public string Ilce { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Sektor")]
        public string Sektor { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Sube")]
        public string Sube { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_CariTuru")]
        public string CariTuru { get; set; }

        /// <summary>
        /// Whole-number value, unlike the DateTime VadeTarih below.
        /// </summary>
        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Vade")]
        public int Vade { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_EntegrasyonCariKod")]
        public string EntegrasyonCariKod { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_MuhasebeKodu1")]
        public string MuhasebeKodu1 { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_MuhasebeKodu2")]
        public string MuhasebeKodu2 { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_FaturaTipi")]
        public string FaturaTipi { get; set; }

        /// <summary>
        /// Has no LocalizedDisplayName, unlike its neighbours, so its caption is not localized.
        /// </summary>
        public DateTime VadeTarih { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_EFaturaEtiketi")]
        public string EFaturaEtiketi { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_HesapKesimGunu")]
        public int HesapKesimGunu { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_FaturalanmamisBakiye")]
        public double FaturalanmamisBakiye { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_ResmiBakiye")]
        public double ResmiBakiye { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_AnaVadeBakiye")]
        public double AnaVadeBakiye { get; set; }

        /// <summary>
        /// Both audit dates are nullable. BakiyeTarihi further down is not, so it holds
        /// DateTime.MinValue when it is never set.
        /// </summary>
        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_KayitTarihi")]
        public DateTime? KayitTarihi { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_GuncellemeTarihi")]
        public DateTime? GuncellemeTarihi { get; set; }

        /// <summary>
        /// The caption key ends in GuncellemeKullaniciAdi rather than the property name. Search by
        /// this key when tracing the caption.
        /// </summary>
        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_GuncellemeKullaniciAdi")]
        public string SonGuncelleyenKullanici { get; set; }

        /// <summary>
        /// The key suffix KayitKullaniciAdi differs from the property name OlusturanKullanici.
        /// </summary>
        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_KayitKullaniciAdi")]
        public string OlusturanKullanici { get; set; }

        /// <summary>
        /// The key suffix is BakiyeTarih, without the trailing i of the property name.
        /// </summary>
        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_BakiyeTarih")]
        public DateTime BakiyeTarihi { get; set; }

        /// <summary>
        /// The key reverses the word order: ResmiBakiyeAna for the property ResmiAnaBakiye.
        /// </summary>
        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_ResmiBakiyeAna")]
        public double ResmiAnaBakiye { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_FaturaDoviz")]
        public string FaturaDoviz { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_EIrsaliyeEtiket")]
        public string EIrsaliyeEtiket { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_TurnikeGrup")]
        public string TurnikeGrup { get; set; }

        /// <summary>
        /// The key suffix is MusteriNo, without the eFatura prefix.
        /// </summary>
        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_MusteriNo")]
        public string eFaturaMusteriNo { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_PostaKodu")]
        public string PostaKodu { get; set; }

        /// <summary>
        /// Nullable, so a row can have no value for these days.
        /// </summary>
        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_GecenVadeGun")]
        public int? GecenVadeGun { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_Ulke")]
        public string Ulke { get; set; }

        /// <summary>
        /// Hidden like Id, so a note never shows up as a grid column.
        /// </summary>
        [Browsable(false)]
        public string Not {get;set;}

        /// <summary>
        /// Both average values are nullable ints, so a row may have neither.
        /// </summary>
        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_GerceklesenOrtalamaVade")]
        public int? GerceklesenOrtalamaVade { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_BakiyeOrtalamaVade")]
        public int? BakiyeOrtalamaVade { get; set; }

        [LocalizedDisplayName("Ekran_MusteriArama_Sepet_GuncelAnaBakiye")]
        public double? GuncelAnaBakiye { get; set; }
    }
}
