namespace Welroria.Localization
{
    /// <summary>
    /// Resource keys for the customer Z report. Most values are the same keys as in LanguageZ, so
    /// both reports show the same texts.
    /// </summary>
    public class LanguageCustomerZ
    {
        /// <summary>
        /// Cari Kodu
        /// </summary>
        public const string CariKodu = "Sepet_ZRapor_CariKodu";

        /// <summary>
        /// Ünvan
        /// </summary>
        public const string CariUnvan = "Sepet_ZRapor_CariUnvan";

        /// <summary>
        /// Satış
        /// </summary>
        public const string Satis = "Sepet_ZRapor_Satis";

        /// <summary>
        /// These keys are shared with LanguageZ.
        /// </summary>
        public const string SatisEvrakAdet = "Sepet_ZRapor_SatisEvrakAdet";
        public const string SonEvrakTarih = "Sepet_ZRapor_SonEvrakTarih";

        /// <summary>
        /// Alım
        /// </summary>
        public const string Alim = "Sepet_ZRapor_Alim";

        /// <summary>
        /// Alım Değeri
        /// </summary>
        public const string AlimDeger = "Sepet_ZRapor_AlimDeger";

        /// <summary>
        /// Gider
        /// </summary>
        public const string Gider = "Sepet_ZRapor_Gider";

        /// <summary>
        /// Gider Değeri
        /// </summary>
        public const string GiderDeger = "Sepet_ZRapor_GiderDeger";

        /// <summary>
        /// İade
        /// </summary>
        public const string Iade = "Sepet_ZRapor_Iade";

        /// <summary>
        /// İade Değeri
        /// </summary>
        public const string IadeDeger = "Sepet_ZRapor_IadeDeger";

        /// <summary>
        /// Alım İade
        /// </summary>
        public const string AlimIade = "Sepet_ZRapor_AlimIade";

        /// <summary>
        /// Alım İade Değeri
        /// </summary>
        public const string AlimIadeDeger = "Sepet_ZRapor_AlimIadeDeger";

        /// <summary>
        /// These keys are shared with LanguageZ.
        /// </summary>
        public const string CiroVergisi = "Sepet_ZRapor_CiroVergisi";
        public const string Ciro = "Sepet_ZRapor_Ciro";
        public const string CiroMaliyeti = "Sepet_ZRapor_CiroMaliyeti";
        public const string Kar = "Sepet_ZRapor_Kar";
        public const string NetKar = "Sepet_ZRapor_NetKar";
        public const string KarYuzde = "Sepet_ZRapor_KarYuzde";
        public const string Siparis = "Sepet_ZRapor_Siparis";
        public const string IptalAlisveris = "Sepet_ZRapor_IptalAlisveris";
        /// <summary>
        /// The collection keys appear only in this class.
        /// </summary>
        public const string TahsilatToplam = "Sepet_ZRapor_TahsilatToplam";
        public const string NakitTahsilat = "Sepet_ZRapor_NakitTahsilat";
        public const string KrediKartiTahsilat = "Sepet_ZRapor_KrediKartiTahsilat";
        public const string CekSenetTahsilat = "Sepet_ZRapor_CekSenetTahsilat";

        /// <summary>
        /// Bakiye
        /// </summary>
        public const string Bakiye = "Sepet_ZRapor_Bakiye";

        /// <summary>
        /// Bakiye / Kar
        /// </summary>
        public const string BakiyeKarOran = "Sepet_ZRapor_BakiyeKarOran";

        /// <summary>
        /// Bakiye / Ciro
        /// </summary>
        public const string BakiyeCiroOran = "Sepet_ZRapor_BakiyeCiroOran";

        /// <summary>
        /// Ciro / Toplam Ciro
        /// </summary>
        public const string CiroToplamCiroOran = "Sepet_ZRapor_CiroToplamCiroOran";

        /// <summary>
        /// Alım / Bakiye
        /// </summary>
        public const string AlimBakiyeOran = "Sepet_ZRapor_AlimBakiyeOran";

        /// <summary>
        /// Açık Hesap
        /// </summary>
        public const string AcikHesapCiro = "Sepet_ZRapor_AcikHesap";
    }
}
