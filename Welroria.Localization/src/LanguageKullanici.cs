/*
 * Holds string constants whose values share the prefix "Sepet_Kullanici_".
 */
namespace Welroria.Localization
{
    public class LanguageKullanici
    {
        public const string Ad = "Sepet_Kullanici_Ad";
        public const string Soyisim = "Sepet_Kullanici_Soyisim";
        public const string Telefon = "Sepet_Kullanici_Telefon";
        public const string Adres = "Sepet_Kullanici_Adres";
        public const string Depo = "Sepet_Kullanici_Depo";
        public const string EntegrasyonKodu = "Sepet_Kullanici_EntegrasyonKodu";
        public const string SorumlulukKodu = "Sepet_Kullanici_SorumlulukKodu";
        /// <summary>
        /// Unlike the ASCII member names, the values for KullaniciAdi and Sifre contain the letters
        /// ı and Ş. Any matching resource name must use those exact characters.
        /// </summary>
        public const string KullaniciAdi = "Sepet_Kullanici_KullanıcıAdı";
        public const string Sifre = "Sepet_Kullanici_Şifre";
        public const string Kasa = "Sepet_Kullanici_Kasa";
        public const string Plasiyer = "Sepet_Kullanici_Plasiyer";
    }
}
