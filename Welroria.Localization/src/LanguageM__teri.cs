/*
 * Holds string constants whose values all start with "Ekran_MusteriArama_Sepet_", in most cases
 * followed by the member name. As const fields they are compiled into callers, so changing a value
 * requires rebuilding those callers. LanguageTedarikci uses many of the same suffixes under
 * "Ekran_Tedarikci_Sepet_", so the two sets of values never collide.
 */
namespace Welroria.Localization
{
    public class LanguageMüşteri
    {
        /// <summary>
        /// Barkod here differs from LanguageAlışveriş.Barkod ("Sepet_Barkod") and from
        /// LanguageZ.Barkod. Each class carries its own prefix, so the same member name in two
        /// classes holds a different value.
        /// </summary>
        public const string Barkod = "Ekran_MusteriArama_Sepet_Barkod";
        public const string CariKod = "Ekran_MusteriArama_Sepet_CariKod";
        public const string Unvan = "Ekran_MusteriArama_Sepet_Unvan";
        public const string Yetkili = "Ekran_MusteriArama_Sepet_Yetkili";
        public const string Mail = "Ekran_MusteriArama_Sepet_Mail";
        public const string Adres = "Ekran_MusteriArama_Sepet_Adres";
        public const string Tarif = "Ekran_MusteriArama_Sepet_Tarif";
        public const string Telefon = "Ekran_MusteriArama_Sepet_Telefon";
        public const string Telefon2 = "Ekran_MusteriArama_Sepet_Telefon2";
        public const string Borc = "Ekran_MusteriArama_Sepet_Borc";
        public const string Alacak = "Ekran_MusteriArama_Sepet_Alacak";
        public const string Bakiye = "Ekran_MusteriArama_Sepet_Bakiye";
        public const string VadeBakiye = "Ekran_MusteriArama_Sepet_VadeBakiye";
        public const string VergiDairesi = "Ekran_MusteriArama_Sepet_VergiDairesi";
        /// <summary>
        /// VNo keeps its short form in the value. LanguageTedarikci has VergiNo instead, with a
        /// value ending in "VergiNo".
        /// </summary>
        public const string VNo = "Ekran_MusteriArama_Sepet_VNo";
        public const string VarsayilanOdemeTuru = "Ekran_MusteriArama_Sepet_VarsayilanOdemeTuru";
        public const string Bolge = "Ekran_MusteriArama_Sepet_Bolge";
        public const string FiyatTipi = "Ekran_MusteriArama_Sepet_FiyatTipi";
        /// <summary>
        /// The underscore in Ana_Bakiye is not in the value, which ends in "AnaBakiye".
        /// </summary>
        public const string Ana_Bakiye = "Ekran_MusteriArama_Sepet_AnaBakiye";
        public const string ToplamLimit = "Ekran_MusteriArama_Sepet_ToplamLimit";
        public const string Limit2 = "Ekran_MusteriArama_Sepet_Limit2";
        public const string Sorumlu = "Ekran_MusteriArama_Sepet_Sorumlu";
        public const string Puan = "Ekran_MusteriArama_Sepet_Puan";
        /// <summary>
        /// The Alan1 and Alan2 pair also appears in LanguageMinimumStock and LanguagePDetail, each
        /// with that class's own prefix.
        /// </summary>
        public const string Alan1 = "Ekran_MusteriArama_Sepet_Alan1";
        public const string Alan2 = "Ekran_MusteriArama_Sepet_Alan2";
        public const string ParaBirimi = "Ekran_MusteriArama_Sepet_ParaBirimi";
        public const string Durum = "Ekran_MusteriArama_Sepet_Durum";
        public const string Fax = "Ekran_MusteriArama_Sepet_Fax";
        public const string GSM = "Ekran_MusteriArama_Sepet_GSM";
        public const string Il = "Ekran_MusteriArama_Sepet_Il";
        public const string Ilce = "Ekran_MusteriArama_Sepet_Ilce";
        public const string Sektor = "Ekran_MusteriArama_Sepet_Sektor";
        public const string Sube = "Ekran_MusteriArama_Sepet_Sube";
        public const string Vade = "Ekran_MusteriArama_Sepet_Vade";
        public const string CariTuru = "Ekran_MusteriArama_Sepet_CariTuru";
        /// <summary>
        /// The value ends in "EntegrasyonCariKod", without the trailing u of the member name.
        /// </summary>
        public const string EntegrasyonCariKodu = "Ekran_MusteriArama_Sepet_EntegrasyonCariKod";
        public const string MuhasebeKodu1 = "Ekran_MusteriArama_Sepet_MuhasebeKodu1";
        public const string MuhasebeKodu2 = "Ekran_MusteriArama_Sepet_MuhasebeKodu2";
        public const string FaturaTipi = "Ekran_MusteriArama_Sepet_FaturaTipi";
        /// <summary>
        /// EFaturaEtiket holds a value ending in "EFaturaEtiketi", while EIrsaliyeEtiket below
        /// keeps its name unchanged in its value.
        /// </summary>
        public const string EFaturaEtiket = "Ekran_MusteriArama_Sepet_EFaturaEtiketi";
        public const string HesapKesimGunu = "Ekran_MusteriArama_Sepet_HesapKesimGunu";
        public const string FaturalanmamisBakiye = "Ekran_MusteriArama_Sepet_FaturalanmamisBakiye";
        public const string ResmiBakiye = "Ekran_MusteriArama_Sepet_ResmiBakiye";
        public const string AnaVadeBakiye = "Ekran_MusteriArama_Sepet_AnaVadeBakiye";
        /// <summary>
        /// KayitTarihi, KayitKullaniciAdi and the two Guncelleme members below follow the
        /// prefix-plus-name rule, so their values can be written from the name.
        /// </summary>
        public const string KayitTarihi = "Ekran_MusteriArama_Sepet_KayitTarihi";
        public const string KayitKullaniciAdi = "Ekran_MusteriArama_Sepet_KayitKullaniciAdi";
        public const string GuncellemeTarihi = "Ekran_MusteriArama_Sepet_GuncellemeTarihi";
        public const string GuncellemeKullaniciAdi = "Ekran_MusteriArama_Sepet_GuncellemeKullaniciAdi";
        /// <summary>
        /// BakiyeTarihi's value ends in "BakiyeTarih".
        /// </summary>
        public const string BakiyeTarihi = "Ekran_MusteriArama_Sepet_BakiyeTarih";
        public const string ResmiBakiyeAna = "Ekran_MusteriArama_Sepet_ResmiBakiyeAna";
        public const string FaturaDoviz = "Ekran_MusteriArama_Sepet_FaturaDoviz";
        public const string EIrsaliyeEtiket = "Ekran_MusteriArama_Sepet_EIrsaliyeEtiket";
        public const string TurnikeGrup = "Ekran_MusteriArama_Sepet_TurnikeGrup";
        /// <summary>
        /// The member's eFatura part is not in the value, which ends in just "MusteriNo".
        /// </summary>
        public const string eFaturaMusteriNo = "Ekran_MusteriArama_Sepet_MusteriNo";
        public const string PostaKodu = "Ekran_MusteriArama_Sepet_PostaKodu";
        public const string GecenVadeGun = "Ekran_MusteriArama_Sepet_GecenVadeGun";
        public const string Ulke = "Ekran_MusteriArama_Sepet_Ulke";
        public const string GerceklesenOrtalamaVade = "Ekran_MusteriArama_Sepet_GerceklesenOrtalamaVade";
        public const string BakiyeOrtalamaVade = "Ekran_MusteriArama_Sepet_BakiyeOrtalamaVade";
        /// <summary>
        /// GuncelAnaBakiye, AnaVadeBakiye and Ana_Bakiye hold three separate values, so each needs
        /// its own resource entry when looked up.
        /// </summary>
        public const string GuncelAnaBakiye = "Ekran_MusteriArama_Sepet_GuncelAnaBakiye";
    }
}
