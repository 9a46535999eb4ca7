namespace Welroria.Localization.Properties {
    public partial class Resources {
        
        public static string Sepet_Urun_SeriNumarasi {
            get {
                return ResourceManager.GetString("Sepet_Urun_SeriNumarasi", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_SonKullanmaTarih {
            get {
                return ResourceManager.GetString("Sepet_Urun_SonKullanmaTarih", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Stok {
            get {
                return ResourceManager.GetString("Sepet_Urun_Stok", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_StokDegeri {
            get {
                return ResourceManager.GetString("Sepet_Urun_StokDegeri", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_StokKod {
            get {
                return ResourceManager.GetString("Sepet_Urun_StokKod", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Sube {
            get {
                return ResourceManager.GetString("Sepet_Urun_Sube", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_ToplamStok {
            get {
                return ResourceManager.GetString("Sepet_Urun_ToplamStok", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_ToplamStokDegeri {
            get {
                return ResourceManager.GetString("Sepet_Urun_ToplamStokDegeri", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_ToplamStokMaliyeti {
            get {
                return ResourceManager.GetString("Sepet_Urun_ToplamStokMaliyeti", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Uretici {
            get {
                return ResourceManager.GetString("Sepet_Urun_Uretici", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_UrunAdi {
            get {
                return ResourceManager.GetString("Sepet_Urun_UrunAdi", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Vergi {
            get {
                return ResourceManager.GetString("Sepet_Urun_Vergi", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Yukseklik {
            get {
                return ResourceManager.GetString("Sepet_Urun_Yukseklik", resourceCulture);
            }
        }
        
        public static string Sepet_UrunAdi {
            get {
                return ResourceManager.GetString("Sepet_UrunAdi", resourceCulture);
            }
        }
        
        public static string Sepet_UrunBarkod_Barkod {
            get {
                return ResourceManager.GetString("Sepet_UrunBarkod_Barkod", resourceCulture);
            }
        }
        
        public static string Sepet_UrunBarkod_Beden {
            get {
                return ResourceManager.GetString("Sepet_UrunBarkod_Beden", resourceCulture);
            }
        }
        
        public static string Sepet_UrunBarkod_Birim {
            get {
                return ResourceManager.GetString("Sepet_UrunBarkod_Birim", resourceCulture);
            }
        }
        
        public static string Sepet_UrunBirim_AnaBirimAdi {
            get {
                return ResourceManager.GetString("Sepet_UrunBirim_AnaBirimAdi", resourceCulture);
            }
        }
        
        public static string Sepet_UrunBirim_BirimAdi {
            get {
                return ResourceManager.GetString("Sepet_UrunBirim_BirimAdi", resourceCulture);
            }
        }
        
        public static string Sepet_UrunBirim_FiyatTipi {
            get {
                return ResourceManager.GetString("Sepet_UrunBirim_FiyatTipi", resourceCulture);
            }
        }
        
        public static string Sepet_UrunBirim_Miktar {
            get {
                return ResourceManager.GetString("Sepet_UrunBirim_Miktar", resourceCulture);
            }
        }
        
        public static string Sepet_UrunBirim_Pay {
            get {
                return ResourceManager.GetString("Sepet_UrunBirim_Pay", resourceCulture);
            }
        }
        
        public static string Sepet_UrunFiyat_Fiyat {
            get {
                return ResourceManager.GetString("Sepet_UrunFiyat_Fiyat", resourceCulture);
            }
        }
        
        public static string Sepet_UrunFiyat_FiyatListeAdi {
            get {
                return ResourceManager.GetString("Sepet_UrunFiyat_FiyatListeAdi", resourceCulture);
            }
        }
        
        public static string Sepet_UrunFiyat_FiyatUygulamaSekli {
            get {
                return ResourceManager.GetString("Sepet_UrunFiyat_FiyatUygulamaSekli", resourceCulture);
            }
        }
        
        public static string Sepet_UrunFiyat_IskontoOran {
            get {
                return ResourceManager.GetString("Sepet_UrunFiyat_IskontoOran", resourceCulture);
            }
        }
        
        public static string Sepet_UrunFiyat_VergisizFiyat {
            get {
                return ResourceManager.GetString("Sepet_UrunFiyat_VergisizFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_Varyasyon_Adi {
            get {
                return ResourceManager.GetString("Sepet_Varyasyon_Adi", resourceCulture);
            }
        }
        
        public static string Sepet_Varyasyon_Fiyat {
            get {
                return ResourceManager.GetString("Sepet_Varyasyon_Fiyat", resourceCulture);
            }
        }
        
        public static string Sepet_Varyasyon_UrunAdi {
            get {
                return ResourceManager.GetString("Sepet_Varyasyon_UrunAdi", resourceCulture);
            }
        }
        
        public static string Sepet_VergiOran {
            get {
                return ResourceManager.GetString("Sepet_VergiOran", resourceCulture);
            }
        }
        
        public static string Sepet_VergiTutar {
            get {
                return ResourceManager.GetString("Sepet_VergiTutar", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_AcikAdisyonlar {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_AcikAdisyonlar", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_BakiyeToplam {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_BakiyeToplam", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_BankaBakiye {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_BankaBakiye", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_BankaTahsilat {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_BankaTahsilat", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_BedelsizIslemTutar {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_BedelsizIslemTutar", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_BrutCiro {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_BrutCiro", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_CekTahsilat {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_CekTahsilat", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_IadeCiro {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_IadeCiro", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_IadeSayisi {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_IadeSayisi", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_KisiOrtalamaCiro {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_KisiOrtalamaCiro", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_Kredi1 {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_Kredi1", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_Kredi2 {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_Kredi2", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_Kredi3 {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_Kredi3", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_Kredi4 {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_Kredi4", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_Kredi5 {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_Kredi5", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_KrediBakiye {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_KrediBakiye", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_KrediCiro {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_KrediCiro", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_KrediTahsilat {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_KrediTahsilat", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_Kuver {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_Kuver", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_NakitBakiye {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_NakitBakiye", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_NakitCiro {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_NakitCiro", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_NakitTahsilat {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_NakitTahsilat", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_NetKar {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_NetKar", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_OdemeBanka {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_OdemeBanka", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_OdemeKredi {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_OdemeKredi", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_OdemeNakit {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_OdemeNakit", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_Personel {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_Personel", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_SatisOrtalamaFiyat {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_SatisOrtalamaFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_SatisSayisi {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_SatisSayisi", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_SenetTahsilat {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_SenetTahsilat", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_Sube {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_Sube", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_TahsilatToplam {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_TahsilatToplam", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_ToplamIskonto {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_ToplamIskonto", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_ToplamMiktar {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_ToplamMiktar", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_VeresiyeCiro {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_VeresiyeCiro", resourceCulture);
            }
        }
        
        public static string Sepet_ViewEndDays_ZararEvrakSayisi {
            get {
                return ResourceManager.GetString("Sepet_ViewEndDays_ZararEvrakSayisi", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_AcikHesap {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_AcikHesap", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_Agirlik {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_Agirlik", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_Alim {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_Alim", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_AlimBakiyeOran {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_AlimBakiyeOran", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_AlimDeger {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_AlimDeger", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_AlimIade {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_AlimIade", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_AlimIadeDeger {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_AlimIadeDeger", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_AlternatifAciklama {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_AlternatifAciklama", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_AltGrup {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_AltGrup", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_AnaGrup {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_AnaGrup", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_Bakiye {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_Bakiye", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_BakiyeCiroOran {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_BakiyeCiroOran", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_BakiyeKarOran {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_BakiyeKarOran", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_Barkod {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_Barkod", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_BedelsizSatisMiktar {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_BedelsizSatisMiktar", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_Beden {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_Beden", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_CariKodu {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_CariKodu", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_CariUnvan {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_CariUnvan", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_CekSenetTahsilat {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_CekSenetTahsilat", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_Ciro {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_Ciro", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_CiroMaliyeti {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_CiroMaliyeti", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_CiroToplamCiroOran {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_CiroToplamCiroOran", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_CiroVergisi {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_CiroVergisi", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_DepoTransfer {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_DepoTransfer", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_DevirStok {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_DevirStok", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_FiyatDegisiklikTarih {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_FiyatDegisiklikTarih", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_Gider {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_Gider", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_GiderDeger {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_GiderDeger", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_GirenCikanFark {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_GirenCikanFark", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_HesaplananSayimFarki {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_HesaplananSayimFarki", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_Iade {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_Iade", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_IadeDeger {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_IadeDeger", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_IptalAlisveris {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_IptalAlisveris", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_IptalAlisverisToplam {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_IptalAlisverisToplam", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_KalanSiparis {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_KalanSiparis", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_KalanUretim {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_KalanUretim", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_Kar {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_Kar", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_KartAlisFiyat {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_KartAlisFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_KartAlisFiyatKDVDahil {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_KartAlisFiyatKDVDahil", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_KartKDV {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_KartKDV", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_KartNetAlisFiyat {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_KartNetAlisFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_KartNetAlisFiyatKDVDahil {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_KartNetAlisFiyatKDVDahil", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_KartSatisFiyat {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_KartSatisFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_KarYuzde {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_KarYuzde", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_KesinlesenSayimFarki {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_KesinlesenSayimFarki", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_KrediKartiTahsilat {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_KrediKartiTahsilat", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_Marka {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_Marka", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_MevcutStokDeger {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_MevcutStokDeger", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_NakitTahsilat {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_NakitTahsilat", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_NetCiro {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_NetCiro", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_NetKar {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_NetKar", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_NetSatisMiktar {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_NetSatisMiktar", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_OrtAlisFiyat {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_OrtAlisFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_OrtFiyat {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_OrtFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_RaporStok {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_RaporStok", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_Satis {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_Satis", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_SatisDevirHizi {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_SatisDevirHizi", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_SatisEvrakAdet {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_SatisEvrakAdet", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_Sayim {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_Sayim", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_SayimFark {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_SayimFark", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_SayimFarkiSatisOrtalama {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_SayimFarkiSatisOrtalama", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_Siparis {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_Siparis", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_SonEvrakTarih {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_SonEvrakTarih", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_Stok {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_Stok", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_StokKodu {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_StokKodu", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_TahsilatToplam {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_TahsilatToplam", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_ToplamCikan {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_ToplamCikan", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_ToplamGiren {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_ToplamGiren", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_TransferCikis {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_TransferCikis", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_Uretici {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_Uretici", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_Uretim {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_Uretim", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_UretimDeger {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_UretimDeger", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_UretimdeKullanilanDeger {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_UretimdeKullanilanDeger", resourceCulture);
            }
        }
        
        public static string Sepet_ZRapor_UrunAdi {
            get {
                return ResourceManager.GetString("Sepet_ZRapor_UrunAdi", resourceCulture);
            }
        }
        
        public static string SIRKET {
            get {
                return ResourceManager.GetString("SIRKET", resourceCulture);
            }
        }
        
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        public static string Sube {
            get {
                return ResourceManager.GetString("Sube", resourceCulture);
            }
        }
        
        public static string SuccessfulProduct {
            get {
                return ResourceManager.GetString("SuccessfulProduct", resourceCulture);
            }
        }
        
        public static string T_TEDARIKCI {
            get {
                return ResourceManager.GetString("T_TEDARIKCI", resourceCulture);
            }
        }
        
        public static string Table_DbVersiyon {
            get {
                return ResourceManager.GetString("Table_DbVersiyon", resourceCulture);
            }
        }
        
        public static string Table_Kullanicilar {
            get {
                return ResourceManager.GetString("Table_Kullanicilar", resourceCulture);
            }
        }
        
        public static string Table_Urunler {
            get {
                return ResourceManager.GetString("Table_Urunler", resourceCulture);
            }
        }
        
        public static string Tahsilat {
            get {
                return ResourceManager.GetString("Tahsilat", resourceCulture);
            }
        }
        
        public static string Tax0 {
            get {
                return ResourceManager.GetString("Tax0", resourceCulture);
            }
        }
        
        public static string Tax1 {
            get {
                return ResourceManager.GetString("Tax1", resourceCulture);
            }
        }
        
        public static string Tax2 {
            get {
                return ResourceManager.GetString("Tax2", resourceCulture);
            }
        }
        
        public static string Tax3 {
            get {
                return ResourceManager.GetString("Tax3", resourceCulture);
            }
        }
        
        public static string Tax4 {
            get {
                return ResourceManager.GetString("Tax4", resourceCulture);
            }
        }
        
        public static string Tax5 {
            get {
                return ResourceManager.GetString("Tax5", resourceCulture);
            }
        }
        
        public static string Ticket_Kaldir {
            get {
                return ResourceManager.GetString("Ticket_Kaldir", resourceCulture);
            }
        }
        
        public static string Urun_KartTuru_Hizmet {
            get {
                return ResourceManager.GetString("Urun_KartTuru_Hizmet", resourceCulture);
            }
        }
        
        public static string Urun_KartTuru_Masraf {
            get {
                return ResourceManager.GetString("Urun_KartTuru_Masraf", resourceCulture);
            }
        }
        
        public static string Urun_KartTuru_Paket {
            get {
                return ResourceManager.GetString("Urun_KartTuru_Paket", resourceCulture);
            }
        }
        
        public static string Urun_KartTuru_Sayac {
            get {
                return ResourceManager.GetString("Urun_KartTuru_Sayac", resourceCulture);
            }
        }
        
        public static string Urun_KartTuru_Stok {
            get {
                return ResourceManager.GetString("Urun_KartTuru_Stok", resourceCulture);
            }
        }
        
        public static string Urun_KartTuru_TeknikServisCihaz {
            get {
                return ResourceManager.GetString("Urun_KartTuru_TeknikServisCihaz", resourceCulture);
            }
        }
        
        public static string Yazici_Sablonlar {
            get {
                return ResourceManager.GetString("Yazici_Sablonlar", resourceCulture);
            }
        }
        
        public static string Yazicilar {
            get {
                return ResourceManager.GetString("Yazicilar", resourceCulture);
            }
        }
    }
}
