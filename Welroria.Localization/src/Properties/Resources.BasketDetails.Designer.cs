namespace Welroria.Localization.Properties {
    public partial class Resources {
        
        public static string Sepet_DocumentDetail_Taksit {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_Taksit", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_Tarih {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_Tarih", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_Tax0 {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_Tax0", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_Tax0Total {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_Tax0Total", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_Tax1 {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_Tax1", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_Tax10 {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_Tax10", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_Tax10Total {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_Tax10Total", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_Tax18 {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_Tax18", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_Tax18Total {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_Tax18Total", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_Tax1Total {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_Tax1Total", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_Tax20 {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_Tax20", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_Tax20Total {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_Tax20Total", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_Tax8 {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_Tax8", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_Tax8Total {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_Tax8Total", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_TaxTotal {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_TaxTotal", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_TerminalAdi {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_TerminalAdi", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_TeslimCariAdi {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_TeslimCariAdi", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_TeslimKullanici {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_TeslimKullanici", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_TeslimTarih {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_TeslimTarih", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_TevkifatTutar {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_TevkifatTutar", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_ToplamCari {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_ToplamCari", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_Total {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_Total", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_TotalDiscount {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_TotalDiscount", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_Tutar {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_Tutar", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_TutarKDVSIZ {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_TutarKDVSIZ", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_UpdateDate {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_UpdateDate", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_UpdateUserName {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_UpdateUserName", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_Vade {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_Vade", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_VadeGun {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_VadeGun", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_VadeTarih {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_VadeTarih", resourceCulture);
            }
        }
        
        public static string Sepet_DocumentDetail_VergiKontrol {
            get {
                return ResourceManager.GetString("Sepet_DocumentDetail_VergiKontrol", resourceCulture);
            }
        }
        
        public static string Sepet_DovizCinsi {
            get {
                return ResourceManager.GetString("Sepet_DovizCinsi", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_AnaBirim {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_AnaBirim", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_AnaBirimMiktar {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_AnaBirimMiktar", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_Arttirim {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_Arttirim", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_Birim {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_Birim", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_Depo {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_Depo", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_Doviz {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_Doviz", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_EslesmisUrunAdi {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_EslesmisUrunAdi", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_FaturaDovizKuru {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_FaturaDovizKuru", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_FiyatFarki {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_FiyatFarki", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_IskontoTutar {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_IskontoTutar", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_KartDoviz {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_KartDoviz", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_KartDovizKur {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_KartDovizKur", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_KDV {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_KDV", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_Kur {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_Kur", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_Miktar {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_Miktar", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_TedarikciUrunKodu {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_TedarikciUrunKodu", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_TevkifatKodu {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_TevkifatKodu", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_TevkifatOran {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_TevkifatOran", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_TevkifatTutar {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_TevkifatTutar", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_ToplamMiktar {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_ToplamMiktar", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_UrunAdi {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_UrunAdi", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_UrunKodu {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_UrunKodu", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_VergiliFiyat {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_VergiliFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_VergisizFiyat {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_VergisizFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_VergisizFiyatDoviz {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_VergisizFiyatDoviz", resourceCulture);
            }
        }
        
        public static string Sepet_EFaturaUrun_VergisizKartMaliyetiDoviz {
            get {
                return ResourceManager.GetString("Sepet_EFaturaUrun_VergisizKartMaliyetiDoviz", resourceCulture);
            }
        }
        
        public static string Sepet_EvrakBirim {
            get {
                return ResourceManager.GetString("Sepet_EvrakBirim", resourceCulture);
            }
        }
        
        public static string Sepet_EvrakBirimMiktar {
            get {
                return ResourceManager.GetString("Sepet_EvrakBirimMiktar", resourceCulture);
            }
        }
        
        public static string Sepet_FireOran {
            get {
                return ResourceManager.GetString("Sepet_FireOran", resourceCulture);
            }
        }
        
        public static string Sepet_Fiyat {
            get {
                return ResourceManager.GetString("Sepet_Fiyat", resourceCulture);
            }
        }
        
        public static string Sepet_FiyatAdi {
            get {
                return ResourceManager.GetString("Sepet_FiyatAdi", resourceCulture);
            }
        }
        
        public static string Sepet_FiyatArsiv_DegerFark {
            get {
                return ResourceManager.GetString("Sepet_FiyatArsiv_DegerFark", resourceCulture);
            }
        }
        
        public static string Sepet_FiyatArsiv_DegisiklikTarih {
            get {
                return ResourceManager.GetString("Sepet_FiyatArsiv_DegisiklikTarih", resourceCulture);
            }
        }
        
        public static string Sepet_FiyatArsiv_EskiFiyat {
            get {
                return ResourceManager.GetString("Sepet_FiyatArsiv_EskiFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_FiyatArsiv_EskiStokDeger {
            get {
                return ResourceManager.GetString("Sepet_FiyatArsiv_EskiStokDeger", resourceCulture);
            }
        }
        
        public static string Sepet_FiyatArsiv_FiyatListeAdi {
            get {
                return ResourceManager.GetString("Sepet_FiyatArsiv_FiyatListeAdi", resourceCulture);
            }
        }
        
        public static string Sepet_FiyatArsiv_Kullanici {
            get {
                return ResourceManager.GetString("Sepet_FiyatArsiv_Kullanici", resourceCulture);
            }
        }
        
        public static string Sepet_FiyatArsiv_Stok {
            get {
                return ResourceManager.GetString("Sepet_FiyatArsiv_Stok", resourceCulture);
            }
        }
        
        public static string Sepet_FiyatArsiv_StokKod {
            get {
                return ResourceManager.GetString("Sepet_FiyatArsiv_StokKod", resourceCulture);
            }
        }
        
        public static string Sepet_FiyatArsiv_UrunAdi {
            get {
                return ResourceManager.GetString("Sepet_FiyatArsiv_UrunAdi", resourceCulture);
            }
        }
        
        public static string Sepet_FiyatArsiv_YeniFiyat {
            get {
                return ResourceManager.GetString("Sepet_FiyatArsiv_YeniFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_FiyatArsiv_YeniStokDeger {
            get {
                return ResourceManager.GetString("Sepet_FiyatArsiv_YeniStokDeger", resourceCulture);
            }
        }
        
        public static string Sepet_FiyatListe_DiscountRate {
            get {
                return ResourceManager.GetString("Sepet_FiyatListe_DiscountRate", resourceCulture);
            }
        }
        
        public static string Sepet_FiyatListe_PriceFormula {
            get {
                return ResourceManager.GetString("Sepet_FiyatListe_PriceFormula", resourceCulture);
            }
        }
        
        public static string Sepet_FiyatListe_PriceName {
            get {
                return ResourceManager.GetString("Sepet_FiyatListe_PriceName", resourceCulture);
            }
        }
        
        public static string Sepet_Grup {
            get {
                return ResourceManager.GetString("Sepet_Grup", resourceCulture);
            }
        }
        
        public static string Sepet_Grup_Grup_Isim {
            get {
                return ResourceManager.GetString("Sepet_Grup_Grup_Isim", resourceCulture);
            }
        }
        
        public static string Sepet_Grup_HizliTuslarSabit {
            get {
                return ResourceManager.GetString("Sepet_Grup_HizliTuslarSabit", resourceCulture);
            }
        }
        
        public static string Sepet_Grup_HizliTuslarSira {
            get {
                return ResourceManager.GetString("Sepet_Grup_HizliTuslarSira", resourceCulture);
            }
        }
        
        public static string Sepet_Grup_PuanOran {
            get {
                return ResourceManager.GetString("Sepet_Grup_PuanOran", resourceCulture);
            }
        }
        
        public static string Sepet_Grup_YazarkasaDepartmanKodu {
            get {
                return ResourceManager.GetString("Sepet_Grup_YazarkasaDepartmanKodu", resourceCulture);
            }
        }
        
        public static string Sepet_Indirim {
            get {
                return ResourceManager.GetString("Sepet_Indirim", resourceCulture);
            }
        }
        
        public static string Sepet_IndirimOrani {
            get {
                return ResourceManager.GetString("Sepet_IndirimOrani", resourceCulture);
            }
        }
        
        public static string Sepet_IndirimOraniNot {
            get {
                return ResourceManager.GetString("Sepet_IndirimOraniNot", resourceCulture);
            }
        }
        
        public static string Sepet_IstisnaKodu {
            get {
                return ResourceManager.GetString("Sepet_IstisnaKodu", resourceCulture);
            }
        }
        
        public static string Sepet_KarOran {
            get {
                return ResourceManager.GetString("Sepet_KarOran", resourceCulture);
            }
        }
        
        public static string Sepet_KartFiyati {
            get {
                return ResourceManager.GetString("Sepet_KartFiyati", resourceCulture);
            }
        }
        
        public static string Sepet_Kasa_Bakiye {
            get {
                return ResourceManager.GetString("Sepet_Kasa_Bakiye", resourceCulture);
            }
        }
        
        public static string Sepet_Kasa_Cikis {
            get {
                return ResourceManager.GetString("Sepet_Kasa_Cikis", resourceCulture);
            }
        }
        
        public static string Sepet_Kasa_Cinsi {
            get {
                return ResourceManager.GetString("Sepet_Kasa_Cinsi", resourceCulture);
            }
        }
        
        public static string Sepet_Kasa_DevredenBakiye {
            get {
                return ResourceManager.GetString("Sepet_Kasa_DevredenBakiye", resourceCulture);
            }
        }
        
        public static string Sepet_Kasa_Giris {
            get {
                return ResourceManager.GetString("Sepet_Kasa_Giris", resourceCulture);
            }
        }
        
        public static string Sepet_Kasa_KasaAdi {
            get {
                return ResourceManager.GetString("Sepet_Kasa_KasaAdi", resourceCulture);
            }
        }
        
        public static string Sepet_Kasa_ParaBirimi {
            get {
                return ResourceManager.GetString("Sepet_Kasa_ParaBirimi", resourceCulture);
            }
        }
        
        public static string Sepet_Kasa_Sube {
            get {
                return ResourceManager.GetString("Sepet_Kasa_Sube", resourceCulture);
            }
        }
        
        public static string Sepet_KdvliFiyat {
            get {
                return ResourceManager.GetString("Sepet_KdvliFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_Kullanici_Ad {
            get {
                return ResourceManager.GetString("Sepet_Kullanici_Ad", resourceCulture);
            }
        }
        
        public static string Sepet_Kullanici_Adres {
            get {
                return ResourceManager.GetString("Sepet_Kullanici_Adres", resourceCulture);
            }
        }
        
        public static string Sepet_Kullanici_Depo {
            get {
                return ResourceManager.GetString("Sepet_Kullanici_Depo", resourceCulture);
            }
        }
        
        public static string Sepet_Kullanici_EntegrasyonKodu {
            get {
                return ResourceManager.GetString("Sepet_Kullanici_EntegrasyonKodu", resourceCulture);
            }
        }
        
        public static string Sepet_Kullanici_Kasa {
            get {
                return ResourceManager.GetString("Sepet_Kullanici_Kasa", resourceCulture);
            }
        }
        
        public static string Sepet_Kullanici_KullanıcıAdı {
            get {
                return ResourceManager.GetString("Sepet_Kullanici_KullanıcıAdı", resourceCulture);
            }
        }
        
        public static string Sepet_Kullanici_Plasiyer {
            get {
                return ResourceManager.GetString("Sepet_Kullanici_Plasiyer", resourceCulture);
            }
        }
        
        public static string Sepet_Kullanici_Şifre {
            get {
                return ResourceManager.GetString("Sepet_Kullanici_Şifre", resourceCulture);
            }
        }
        
        public static string Sepet_Kullanici_SorumlulukKodu {
            get {
                return ResourceManager.GetString("Sepet_Kullanici_SorumlulukKodu", resourceCulture);
            }
        }
        
        public static string Sepet_Kullanici_Soyisim {
            get {
                return ResourceManager.GetString("Sepet_Kullanici_Soyisim", resourceCulture);
            }
        }
        
        public static string Sepet_Kullanici_Telefon {
            get {
                return ResourceManager.GetString("Sepet_Kullanici_Telefon", resourceCulture);
            }
        }
        
        public static string Sepet_KullanimMiktar {
            get {
                return ResourceManager.GetString("Sepet_KullanimMiktar", resourceCulture);
            }
        }
        
        public static string Sepet_LotNumarasi {
            get {
                return ResourceManager.GetString("Sepet_LotNumarasi", resourceCulture);
            }
        }
        
        public static string Sepet_Miktar {
            get {
                return ResourceManager.GetString("Sepet_Miktar", resourceCulture);
            }
        }
        
        public static string Sepet_MinimumStock_Alan1 {
            get {
                return ResourceManager.GetString("Sepet_MinimumStock_Alan1", resourceCulture);
            }
        }
        
        public static string Sepet_MinimumStock_Alan2 {
            get {
                return ResourceManager.GetString("Sepet_MinimumStock_Alan2", resourceCulture);
            }
        }
        
        public static string Sepet_MinimumStock_AlternatifUrunAdi {
            get {
                return ResourceManager.GetString("Sepet_MinimumStock_AlternatifUrunAdi", resourceCulture);
            }
        }
        
        public static string Sepet_MinimumStock_Birim2 {
            get {
                return ResourceManager.GetString("Sepet_MinimumStock_Birim2", resourceCulture);
            }
        }
        
        public static string Sepet_MinimumStock_BuyingAmount {
            get {
                return ResourceManager.GetString("Sepet_MinimumStock_BuyingAmount", resourceCulture);
            }
        }
        
        public static string Sepet_MinimumStock_BuyingCustomer {
            get {
                return ResourceManager.GetString("Sepet_MinimumStock_BuyingCustomer", resourceCulture);
            }
        }
        
        public static string Sepet_MinimumStock_BuyingCustomerCode {
            get {
                return ResourceManager.GetString("Sepet_MinimumStock_BuyingCustomerCode", resourceCulture);
            }
        }
        
        public static string Sepet_MinimumStock_BuyingPrice {
            get {
                return ResourceManager.GetString("Sepet_MinimumStock_BuyingPrice", resourceCulture);
            }
        }
        
        public static string Sepet_MinimumStock_Miktar2 {
            get {
                return ResourceManager.GetString("Sepet_MinimumStock_Miktar2", resourceCulture);
            }
        }
        
        public static string Sepet_MinimumStock_MinimumStock {
            get {
                return ResourceManager.GetString("Sepet_MinimumStock_MinimumStock", resourceCulture);
            }
        }
        
        public static string Sepet_MinimumStock_Payda {
            get {
                return ResourceManager.GetString("Sepet_MinimumStock_Payda", resourceCulture);
            }
        }
        
        public static string Sepet_MinimumStock_ProductCode {
            get {
                return ResourceManager.GetString("Sepet_MinimumStock_ProductCode", resourceCulture);
            }
        }
        
        public static string Sepet_MinimumStock_ProductName {
            get {
                return ResourceManager.GetString("Sepet_MinimumStock_ProductName", resourceCulture);
            }
        }
        
        public static string Sepet_MinimumStock_SatisMiktar {
            get {
                return ResourceManager.GetString("Sepet_MinimumStock_SatisMiktar", resourceCulture);
            }
        }
        
        public static string Sepet_MinimumStock_Stock {
            get {
                return ResourceManager.GetString("Sepet_MinimumStock_Stock", resourceCulture);
            }
        }
        
        public static string Sepet_MinimumStock_Store {
            get {
                return ResourceManager.GetString("Sepet_MinimumStock_Store", resourceCulture);
            }
        }
        
        public static string Sepet_NetFiyat {
            get {
                return ResourceManager.GetString("Sepet_NetFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_NetTutar {
            get {
                return ResourceManager.GetString("Sepet_NetTutar", resourceCulture);
            }
        }
        
        public static string Sepet_OdemeTablo_Adi {
            get {
                return ResourceManager.GetString("Sepet_OdemeTablo_Adi", resourceCulture);
            }
        }
        
        public static string Sepet_OdemeTablo_CariTuru {
            get {
                return ResourceManager.GetString("Sepet_OdemeTablo_CariTuru", resourceCulture);
            }
        }
        
        public static string Sepet_OdemeTablo_DovizTipi {
            get {
                return ResourceManager.GetString("Sepet_OdemeTablo_DovizTipi", resourceCulture);
            }
        }
        
        public static string Sepet_OdemeTablo_EvrakTarih {
            get {
                return ResourceManager.GetString("Sepet_OdemeTablo_EvrakTarih", resourceCulture);
            }
        }
        
        public static string Sepet_OdemeTablo_Tutar {
            get {
                return ResourceManager.GetString("Sepet_OdemeTablo_Tutar", resourceCulture);
            }
        }
        
        public static string Sepet_OdemeTablo_Vade {
            get {
                return ResourceManager.GetString("Sepet_OdemeTablo_Vade", resourceCulture);
            }
        }
        
        public static string Sepet_OdemeTablo_VadeGecenGunSayisi {
            get {
                return ResourceManager.GetString("Sepet_OdemeTablo_VadeGecenGunSayisi", resourceCulture);
            }
        }
        
        public static string Sepet_PDKS_AdiSoyadi {
            get {
                return ResourceManager.GetString("Sepet_PDKS_AdiSoyadi", resourceCulture);
            }
        }
        
        public static string Sepet_PDKS_CikisTarih {
            get {
                return ResourceManager.GetString("Sepet_PDKS_CikisTarih", resourceCulture);
            }
        }
        
        public static string Sepet_PDKS_GirisTarih {
            get {
                return ResourceManager.GetString("Sepet_PDKS_GirisTarih", resourceCulture);
            }
        }
        
        public static string Sepet_PDKS_SubeAdi {
            get {
                return ResourceManager.GetString("Sepet_PDKS_SubeAdi", resourceCulture);
            }
        }
        
        public static string Sepet_PDKS_Sure {
            get {
                return ResourceManager.GetString("Sepet_PDKS_Sure", resourceCulture);
            }
        }
        
        public static string Sepet_PDKS_TerminalAdi {
            get {
                return ResourceManager.GetString("Sepet_PDKS_TerminalAdi", resourceCulture);
            }
        }
        
        public static string Sepet_PlasiyerAdi {
            get {
                return ResourceManager.GetString("Sepet_PlasiyerAdi", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Aciklama {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Aciklama", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Alan1 {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Alan1", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Alan2 {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Alan2", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_AlisFiyatDeger {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_AlisFiyatDeger", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Bakiye {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Bakiye", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Barcode {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Barcode", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Barkod {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Barkod", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Beden {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Beden", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Birim {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Birim", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Cikis {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Cikis", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_CustomerArea {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_CustomerArea", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_CustomerName {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_CustomerName", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Date {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Date", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Depo {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Depo", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Description {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Description", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Discount {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Discount", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_DiscountRate {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_DiscountRate", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_DocumentId {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_DocumentId", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_DocumentType {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_DocumentType", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_DovizKur {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_DovizKur", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_EvrakBirim {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_EvrakBirim", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_EvrakMiktar {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_EvrakMiktar", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_EvrakNumarasi {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_EvrakNumarasi", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_FiloKodu {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_FiloKodu", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_FiloUnvan {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_FiloUnvan", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Fiyat {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Fiyat", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Gain {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Gain", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Giris {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Giris", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_IndirimOran {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_IndirimOran", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_IndirimOranNot {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_IndirimOranNot", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_IndirimTutar {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_IndirimTutar", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_IskontoDahilFiyat {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_IskontoDahilFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_KarsilanacakMiktar {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_KarsilanacakMiktar", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_KarsilananMiktar {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_KarsilananMiktar", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_KdvOran {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_KdvOran", resourceCulture);
            }
        }
    }
}
