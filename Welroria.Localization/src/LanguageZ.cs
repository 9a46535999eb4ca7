/*
 * Holds string constants whose values begin with "Sepet_ZRapor_", mostly followed by the member
 * name. Many values are identical to those in LanguageCustomerZ, among them Satis, Alim, Iade,
 * Ciro, Kar and Siparis. A lookup through either class therefore reads the same entry, and
 * changing such a value affects both. As const fields, the values are compiled into callers.
 */
namespace Welroria.Localization
{
    public class LanguageZ
    {
        /// <summary>
        /// Stok Kodu
        /// </summary>
        public const string StokKodu = "Sepet_ZRapor_StokKodu";

        /// <summary>
        /// Barkod
        /// </summary>
        public const string Barkod = "Sepet_ZRapor_Barkod";

        /// <summary>
        /// Ürün Adı
        /// </summary>
        public const string UrunAdi = "Sepet_ZRapor_UrunAdi";

        public const string Beden = "Sepet_ZRapor_Beden";

        /// <summary>
        /// Satış
        /// </summary>
        public const string Satis = "Sepet_ZRapor_Satis";

        /// <summary>
        /// SatisEvrakAdet and SonEvrakTarih carry the same values as in LanguageCustomerZ.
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
        /// From CiroVergisi to NetKar the values match LanguageCustomerZ one for one. OrtFiyat and
        /// OrtAlisFiyat exist only here.
        /// </summary>
        public const string CiroVergisi = "Sepet_ZRapor_CiroVergisi";
        public const string Ciro = "Sepet_ZRapor_Ciro";
        public const string CiroMaliyeti = "Sepet_ZRapor_CiroMaliyeti";
        public const string Kar = "Sepet_ZRapor_Kar";
        public const string NetKar = "Sepet_ZRapor_NetKar";
        public const string OrtFiyat = "Sepet_ZRapor_OrtFiyat";
        public const string OrtAlisFiyat = "Sepet_ZRapor_OrtAlisFiyat";
        /// <summary>
        /// KarYuzde is shared with LanguageCustomerZ as well.
        /// </summary>
        public const string KarYuzde = "Sepet_ZRapor_KarYuzde";

        /// <summary>
        /// Depo Transfer
        /// </summary>
        public const string DepoTransfer = "Sepet_ZRapor_DepoTransfer";

        /// <summary>
        /// Transfer Çıkış
        /// </summary>
        public const string TransferCikis = "Sepet_ZRapor_TransferCikis";

        /// <summary>
        /// Siparis and IptalAlisveris are shared with LanguageCustomerZ. KalanSiparis, KalanUretim,
        /// IptalAlisverisToplam and Uretim exist only here.
        /// </summary>
        public const string Siparis = "Sepet_ZRapor_Siparis";
        public const string KalanSiparis = "Sepet_ZRapor_KalanSiparis";
        public const string KalanUretim = "Sepet_ZRapor_KalanUretim";
        public const string IptalAlisveris = "Sepet_ZRapor_IptalAlisveris";
        public const string IptalAlisverisToplam = "Sepet_ZRapor_IptalAlisverisToplam";
        /// <summary>
        /// Uretim, UretimDeger and UretimdeKullanilanDeger are three separate values; note the
        /// lower-case d in "Uretimde".
        /// </summary>
        public const string Uretim = "Sepet_ZRapor_Uretim";

        /// <summary>
        /// Üretim Değeri
        /// </summary>
        public const string UretimDeger = "Sepet_ZRapor_UretimDeger";

        /// <summary>
        /// Üretimde Kullanılan Değer
        /// </summary>
        public const string UretimdeKullanilanDeger = "Sepet_ZRapor_UretimdeKullanilanDeger";

        /// <summary>
        /// Sayim is a separate value from Sayimfark and the other Sayim entries further down.
        /// </summary>
        public const string Sayim = "Sepet_ZRapor_Sayim";

        /// <summary>
        /// Stok
        /// </summary>
        public const string Stok = "Sepet_ZRapor_Stok";

        /// <summary>
        /// Mevcut Stok Değer
        /// </summary>
        public const string MevcutStokDeger = "Sepet_ZRapor_MevcutStokDeger";


        /// <summary>
        /// From here to AltGrup, each value is the prefix plus the member name.
        /// </summary>
        public const string Uretici = "Sepet_ZRapor_Uretici";

        /// <summary>
        /// Ağırlık
        /// </summary>

        public const string Agirlik = "Sepet_ZRapor_Agirlik";

        public const string AlternatifAciklama = "Sepet_ZRapor_AlternatifAciklama";

        /// <summary>
        /// Marka
        /// </summary>

        public const string Marka = "Sepet_ZRapor_Marka";

        /// <summary>
        /// Ana Grup
        /// </summary>

        public const string AnaGrup = "Sepet_ZRapor_AnaGrup";

        /// <summary>
        /// Alt Grup
        /// </summary>
        public const string AltGrup = "Sepet_ZRapor_AltGrup";
        /// <summary>
        /// The Kart entries keep the member's letter case, for example "KartNetAlisFiyatKDVDahil"
        /// with upper-case KDV. ResourceManager lookups are case-sensitive unless IgnoreCase is
        /// set, so that case must match exactly.
        /// </summary>
        public const string KartAlisFiyat = "Sepet_ZRapor_KartAlisFiyat";
        public const string KartNetAlisFiyat = "Sepet_ZRapor_KartNetAlisFiyat";
        public const string KartSatisFiyat = "Sepet_ZRapor_KartSatisFiyat";
        public const string KartNetAlisFiyatKDVDahil = "Sepet_ZRapor_KartNetAlisFiyatKDVDahil";
        public const string KartAlisFiyatKDVDahil = "Sepet_ZRapor_KartAlisFiyatKDVDahil";
        public const string KartKDV = "Sepet_ZRapor_KartKDV";
        /// <summary>
        /// BedelsizSatisMiktar and NetSatisMiktar are separate values from Satis and
        /// SatisEvrakAdet.
        /// </summary>
        public const string BedelsizSatisMiktar = "Sepet_ZRapor_BedelsizSatisMiktar";
        public const string NetSatisMiktar = "Sepet_ZRapor_NetSatisMiktar";

        /// <summary>
        /// The member Sayimfark has a lower-case f, but its value ends in "SayimFark".
        /// LanguageAlışveriş.Fark holds "Sepet_SayimFark", a different value without the ZRapor
        /// part.
        /// </summary>
        public const string Sayimfark = "Sepet_ZRapor_SayimFark";
        /// <summary>
        /// DevirStok, RaporStok and Stok above are three distinct values.
        /// </summary>
        public const string DevirStok = "Sepet_ZRapor_DevirStok";
        public const string RaporStok = "Sepet_ZRapor_RaporStok";
        public const string ToplamGiren = "Sepet_ZRapor_ToplamGiren";
        public const string ToplamCikan = "Sepet_ZRapor_ToplamCikan";
        public const string GirenCikanFark = "Sepet_ZRapor_GirenCikanFark";
        public const string HesaplananSayimFarki = "Sepet_ZRapor_HesaplananSayimFarki";
        public const string KesinlesenSayimFarki = "Sepet_ZRapor_KesinlesenSayimFarki";
        public const string SayimFarkiSatisOrtalama = "Sepet_ZRapor_SayimFarkiSatisOrtalama";
        /// <summary>
        /// NetCiro is distinct from Ciro and CiroMaliyeti above, and from LanguageCustomerZ.Ciro.
        /// </summary>
        public const string NetCiro = "Sepet_ZRapor_NetCiro";
        public const string SatisDevirHizi = "Sepet_ZRapor_SatisDevirHizi";
        public const string FiyatDegisiklikTarih = "Sepet_ZRapor_FiyatDegisiklikTarih";
    }
}
