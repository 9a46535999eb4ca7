/*
 * Holds string constants for line fields, each value starting with "Sepet_". As const fields,
 * their values are copied into every calling assembly at compile time, so a changed value takes
 * effect only after those callers are rebuilt.
 */
namespace Welroria.Localization
{
    public class LanguageAlışveriş
    {
        public const string Barkod = "Sepet_Barkod";
        public const string StokKod = "Sepet_StokKod";
        public const string UrunAdi = "Sepet_UrunAdi";
        public const string Birim = "Sepet_Birim";
        public const string EvrakBirim = "Sepet_EvrakBirim";
        public const string Miktar = "Sepet_Miktar";
        public const string EvrakBirimMiktar = "Sepet_EvrakBirimMiktar";
        public const string Fiyat = "Sepet_Fiyat";
        /// <summary>
        /// The member name and the value differ here: FiyatVergiDahil holds "Sepet_KdvliFiyat", so
        /// searching by member name will not find the value elsewhere.
        /// </summary>
        public const string FiyatVergiDahil = "Sepet_KdvliFiyat";
        public const string Tutar = "Sepet_Tutar";
        public const string TutarKdvli = "Sepet_TutarKdvli";
        public const string TutarKdvliAnaParaBirim = "Sepet_TutarKdvliAnaParaBirim";
        public const string IndirimOrani = "Sepet_IndirimOrani";
        public const string Indirim = "Sepet_Indirim";
        public const string VergiOran = "Sepet_VergiOran";
        public const string VergiTutar = "Sepet_VergiTutar";
        public const string Grup = "Sepet_Grup";
        public const string Depo = "Sepet_Depo";
        public const string DovizCinsi = "Sepet_DovizCinsi";
        /// <summary>
        /// Stok here is "Sepet_Stok". It is a different value from LanguageZ.Stok and
        /// LanguageDepo.Stok, which carry their own prefixes.
        /// </summary>
        public const string Stok = "Sepet_Stok";
        public const string LotNumarasi = "Sepet_LotNumarasi";
        public const string NetFiyat = "Sepet_NetFiyat";
        public const string NetTutar = "Sepet_NetTutar";
        public const string FiyatAdi = "Sepet_FiyatAdi";
        public const string PlasiyerAdi = "Sepet_PlasiyerAdi";
        public const string SorumlulukMerkezi = "Sepet_SorumlulukMerkezi";
        public const string SatirAciklama = "Sepet_SatirAciklama";
        public const string Beden = "Sepet_Beden";
        public const string FireOran = "Sepet_FireOran";
        public const string IndirimOraniNot = "Sepet_IndirimOraniNot";
        public const string IstisnaKodu = "Sepet_IstisnaKodu";
        /// <summary>
        /// KartFiyat maps to "Sepet_KartFiyati", and Fark below maps to "Sepet_SayimFark". The
        /// values, not the member names, are what must match elsewhere.
        /// </summary>
        public const string KartFiyat = "Sepet_KartFiyati";
        public const string KarOran = "Sepet_KarOran";
        public const string Sira = "Sepet_Sira";
        public const string Fark = "Sepet_SayimFark";
        public const string Renk = "Sepet_Renk";
        public const string KullanimMiktar = "Sepet_KullanimMiktar";
        public const string TevkifatKodu = "Sepet_TevkifatKodu";
        public const string TevkifatTutar = "Sepet_TevkifatTutar";
    }
}
