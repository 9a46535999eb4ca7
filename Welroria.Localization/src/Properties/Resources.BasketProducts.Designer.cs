namespace Welroria.Localization.Properties {
    public partial class Resources {
        
        public static string Sepet_ProductDetail_KdvTutar {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_KdvTutar", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Kullanici {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Kullanici", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Lot {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Lot", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_LotNumarasi {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_LotNumarasi", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Maliyet_EvrakId {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Maliyet_EvrakId", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Miktar {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Miktar", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_MuhasebeKodu {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_MuhasebeKodu", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_NetFiyat {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_NetFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_NetFiyatAna {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_NetFiyatAna", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_NetTutar {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_NetTutar", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_NetTutarAna {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_NetTutarAna", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Plaka {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Plaka", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Plasiyer {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Plasiyer", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Price2 {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Price2", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_ProductCode {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_ProductCode", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_ProductCurrencyName {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_ProductCurrencyName", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_ProductCurrencyRate {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_ProductCurrencyRate", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_ProductGroupName {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_ProductGroupName", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_ProductName {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_ProductName", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_ProductPrice {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_ProductPrice", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_ProductPriceTax {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_ProductPriceTax", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_ProductQuantity {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_ProductQuantity", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_ProductQuantity2 {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_ProductQuantity2", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_ProductUnit {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_ProductUnit", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_ProductUnit2 {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_ProductUnit2", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Renk {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Renk", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_SatirAciklamasi {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_SatirAciklamasi", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_SatisFiyatDeger {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_SatisFiyatDeger", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_SayimStok {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_SayimStok", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_SorumlulukMerkezi {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_SorumlulukMerkezi", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Stokkod {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Stokkod", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Sube {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Sube", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Tarih {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Tarih", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_TevkifatOran {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_TevkifatOran", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Total {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Total", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_Tutar {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_Tutar", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_VergiliFiyat {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_VergiliFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_VergiliTutar {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_VergiliTutar", resourceCulture);
            }
        }
        
        public static string Sepet_ProductDetail_WithoutDiscountTotal {
            get {
                return ResourceManager.GetString("Sepet_ProductDetail_WithoutDiscountTotal", resourceCulture);
            }
        }
        
        public static string Sepet_ProductSerials_Id {
            get {
                return ResourceManager.GetString("Sepet_ProductSerials_Id", resourceCulture);
            }
        }
        
        public static string Sepet_ProductSerials_Serial {
            get {
                return ResourceManager.GetString("Sepet_ProductSerials_Serial", resourceCulture);
            }
        }
        
        public static string Sepet_Promosyon_BirimFiyat {
            get {
                return ResourceManager.GetString("Sepet_Promosyon_BirimFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_Promosyon_IskontoOran {
            get {
                return ResourceManager.GetString("Sepet_Promosyon_IskontoOran", resourceCulture);
            }
        }
        
        public static string Sepet_Promosyon_KartSatisFiyat {
            get {
                return ResourceManager.GetString("Sepet_Promosyon_KartSatisFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_Promosyon_Maliyet {
            get {
                return ResourceManager.GetString("Sepet_Promosyon_Maliyet", resourceCulture);
            }
        }
        
        public static string Sepet_Promosyon_Miktar {
            get {
                return ResourceManager.GetString("Sepet_Promosyon_Miktar", resourceCulture);
            }
        }
        
        public static string Sepet_Promosyon_PromosyonTutar {
            get {
                return ResourceManager.GetString("Sepet_Promosyon_PromosyonTutar", resourceCulture);
            }
        }
        
        public static string Sepet_Promosyon_StokKodu {
            get {
                return ResourceManager.GetString("Sepet_Promosyon_StokKodu", resourceCulture);
            }
        }
        
        public static string Sepet_Promosyon_Uretici {
            get {
                return ResourceManager.GetString("Sepet_Promosyon_Uretici", resourceCulture);
            }
        }
        
        public static string Sepet_Promosyon_UrunAdi {
            get {
                return ResourceManager.GetString("Sepet_Promosyon_UrunAdi", resourceCulture);
            }
        }
        
        public static string Sepet_Recete_AltUrunAdi {
            get {
                return ResourceManager.GetString("Sepet_Recete_AltUrunAdi", resourceCulture);
            }
        }
        
        public static string Sepet_Recete_AltUrunKodu {
            get {
                return ResourceManager.GetString("Sepet_Recete_AltUrunKodu", resourceCulture);
            }
        }
        
        public static string Sepet_Recete_AnaUrunAdi {
            get {
                return ResourceManager.GetString("Sepet_Recete_AnaUrunAdi", resourceCulture);
            }
        }
        
        public static string Sepet_Recete_AnaUrunKodu {
            get {
                return ResourceManager.GetString("Sepet_Recete_AnaUrunKodu", resourceCulture);
            }
        }
        
        public static string Sepet_Recete_BirimAdi {
            get {
                return ResourceManager.GetString("Sepet_Recete_BirimAdi", resourceCulture);
            }
        }
        
        public static string Sepet_Recete_BirimMaliyet {
            get {
                return ResourceManager.GetString("Sepet_Recete_BirimMaliyet", resourceCulture);
            }
        }
        
        public static string Sepet_Recete_DepoAdi {
            get {
                return ResourceManager.GetString("Sepet_Recete_DepoAdi", resourceCulture);
            }
        }
        
        public static string Sepet_Recete_EvrakMiktar {
            get {
                return ResourceManager.GetString("Sepet_Recete_EvrakMiktar", resourceCulture);
            }
        }
        
        public static string Sepet_Recete_FireOran {
            get {
                return ResourceManager.GetString("Sepet_Recete_FireOran", resourceCulture);
            }
        }
        
        public static string Sepet_Recete_KDVORan {
            get {
                return ResourceManager.GetString("Sepet_Recete_KDVORan", resourceCulture);
            }
        }
        
        public static string Sepet_Recete_Maliyet {
            get {
                return ResourceManager.GetString("Sepet_Recete_Maliyet", resourceCulture);
            }
        }
        
        public static string Sepet_Recete_Miktar {
            get {
                return ResourceManager.GetString("Sepet_Recete_Miktar", resourceCulture);
            }
        }
        
        public static string Sepet_Recete_NetKartMaliyet {
            get {
                return ResourceManager.GetString("Sepet_Recete_NetKartMaliyet", resourceCulture);
            }
        }
        
        public static string Sepet_Recete_SatirAciklama {
            get {
                return ResourceManager.GetString("Sepet_Recete_SatirAciklama", resourceCulture);
            }
        }
        
        public static string Sepet_Renk {
            get {
                return ResourceManager.GetString("Sepet_Renk", resourceCulture);
            }
        }
        
        public static string Sepet_SatirAciklama {
            get {
                return ResourceManager.GetString("Sepet_SatirAciklama", resourceCulture);
            }
        }
        
        public static string Sepet_SayimFark {
            get {
                return ResourceManager.GetString("Sepet_SayimFark", resourceCulture);
            }
        }
        
        public static string Sepet_SerialTrackingView_Id {
            get {
                return ResourceManager.GetString("Sepet_SerialTrackingView_Id", resourceCulture);
            }
        }
        
        public static string Sepet_SerialTrackingView_ProductCode {
            get {
                return ResourceManager.GetString("Sepet_SerialTrackingView_ProductCode", resourceCulture);
            }
        }
        
        public static string Sepet_SerialTrackingView_SerialNumber {
            get {
                return ResourceManager.GetString("Sepet_SerialTrackingView_SerialNumber", resourceCulture);
            }
        }
        
        public static string Sepet_ServisNavigasyon_Aciklama {
            get {
                return ResourceManager.GetString("Sepet_ServisNavigasyon_Aciklama", resourceCulture);
            }
        }
        
        public static string Sepet_ServisNavigasyon_Aksesuar {
            get {
                return ResourceManager.GetString("Sepet_ServisNavigasyon_Aksesuar", resourceCulture);
            }
        }
        
        public static string Sepet_ServisNavigasyon_Ariza {
            get {
                return ResourceManager.GetString("Sepet_ServisNavigasyon_Ariza", resourceCulture);
            }
        }
        
        public static string Sepet_ServisNavigasyon_Cari {
            get {
                return ResourceManager.GetString("Sepet_ServisNavigasyon_Cari", resourceCulture);
            }
        }
        
        public static string Sepet_ServisNavigasyon_Garanti {
            get {
                return ResourceManager.GetString("Sepet_ServisNavigasyon_Garanti", resourceCulture);
            }
        }
        
        public static string Sepet_ServisNavigasyon_KayitTarihi {
            get {
                return ResourceManager.GetString("Sepet_ServisNavigasyon_KayitTarihi", resourceCulture);
            }
        }
        
        public static string Sepet_ServisNavigasyon_OnarimAciklama {
            get {
                return ResourceManager.GetString("Sepet_ServisNavigasyon_OnarimAciklama", resourceCulture);
            }
        }
        
        public static string Sepet_ServisNavigasyon_SeriNo {
            get {
                return ResourceManager.GetString("Sepet_ServisNavigasyon_SeriNo", resourceCulture);
            }
        }
        
        public static string Sepet_ServisNavigasyon_SonDurum {
            get {
                return ResourceManager.GetString("Sepet_ServisNavigasyon_SonDurum", resourceCulture);
            }
        }
        
        public static string Sepet_ServisNavigasyon_TakipNo {
            get {
                return ResourceManager.GetString("Sepet_ServisNavigasyon_TakipNo", resourceCulture);
            }
        }
        
        public static string Sepet_ServisNavigasyon_Teknisyen {
            get {
                return ResourceManager.GetString("Sepet_ServisNavigasyon_Teknisyen", resourceCulture);
            }
        }
        
        public static string Sepet_ServisNavigasyon_TeslimAlan {
            get {
                return ResourceManager.GetString("Sepet_ServisNavigasyon_TeslimAlan", resourceCulture);
            }
        }
        
        public static string Sepet_ServisNavigasyon_TeslimTarih {
            get {
                return ResourceManager.GetString("Sepet_ServisNavigasyon_TeslimTarih", resourceCulture);
            }
        }
        
        public static string Sepet_ServisNavigasyon_Tutar {
            get {
                return ResourceManager.GetString("Sepet_ServisNavigasyon_Tutar", resourceCulture);
            }
        }
        
        public static string Sepet_ServisNavigasyon_Urun {
            get {
                return ResourceManager.GetString("Sepet_ServisNavigasyon_Urun", resourceCulture);
            }
        }
        
        public static string Sepet_Sira {
            get {
                return ResourceManager.GetString("Sepet_Sira", resourceCulture);
            }
        }
        
        public static string Sepet_SorumlulukMerkezi {
            get {
                return ResourceManager.GetString("Sepet_SorumlulukMerkezi", resourceCulture);
            }
        }
        
        public static string Sepet_SorumlulukMerkezi_Ad {
            get {
                return ResourceManager.GetString("Sepet_SorumlulukMerkezi_Ad", resourceCulture);
            }
        }
        
        public static string Sepet_SorumlulukMerkezi_CariAdi {
            get {
                return ResourceManager.GetString("Sepet_SorumlulukMerkezi_CariAdi", resourceCulture);
            }
        }
        
        public static string Sepet_SorumlulukMerkezi_FiyatTipi {
            get {
                return ResourceManager.GetString("Sepet_SorumlulukMerkezi_FiyatTipi", resourceCulture);
            }
        }
        
        public static string Sepet_Stok {
            get {
                return ResourceManager.GetString("Sepet_Stok", resourceCulture);
            }
        }
        
        public static string Sepet_StokKod {
            get {
                return ResourceManager.GetString("Sepet_StokKod", resourceCulture);
            }
        }
        
        public static string Sepet_Taksit_TaksitAdi {
            get {
                return ResourceManager.GetString("Sepet_Taksit_TaksitAdi", resourceCulture);
            }
        }
        
        public static string Sepet_Taksit_TaksitKomisyonGideri {
            get {
                return ResourceManager.GetString("Sepet_Taksit_TaksitKomisyonGideri", resourceCulture);
            }
        }
        
        public static string Sepet_Taksit_TaksitSayisi {
            get {
                return ResourceManager.GetString("Sepet_Taksit_TaksitSayisi", resourceCulture);
            }
        }
        
        public static string Sepet_TedarikciUrunListesi_TedarikciAdi {
            get {
                return ResourceManager.GetString("Sepet_TedarikciUrunListesi_TedarikciAdi", resourceCulture);
            }
        }
        
        public static string Sepet_TedarikciUrunListesi_TedarikciKodu {
            get {
                return ResourceManager.GetString("Sepet_TedarikciUrunListesi_TedarikciKodu", resourceCulture);
            }
        }
        
        public static string Sepet_TedarikciUrunListesi_UrunKodu {
            get {
                return ResourceManager.GetString("Sepet_TedarikciUrunListesi_UrunKodu", resourceCulture);
            }
        }
        
        public static string Sepet_TevkifatKodu {
            get {
                return ResourceManager.GetString("Sepet_TevkifatKodu", resourceCulture);
            }
        }
        
        public static string Sepet_TevkifatTutar {
            get {
                return ResourceManager.GetString("Sepet_TevkifatTutar", resourceCulture);
            }
        }
        
        public static string Sepet_TotalValues_GroupName {
            get {
                return ResourceManager.GetString("Sepet_TotalValues_GroupName", resourceCulture);
            }
        }
        
        public static string Sepet_TotalValues_TotalBuy {
            get {
                return ResourceManager.GetString("Sepet_TotalValues_TotalBuy", resourceCulture);
            }
        }
        
        public static string Sepet_TotalValues_TotalBuyTax {
            get {
                return ResourceManager.GetString("Sepet_TotalValues_TotalBuyTax", resourceCulture);
            }
        }
        
        public static string Sepet_TotalValues_TotalSale {
            get {
                return ResourceManager.GetString("Sepet_TotalValues_TotalSale", resourceCulture);
            }
        }
        
        public static string Sepet_TotalValues_TotalSaleTax {
            get {
                return ResourceManager.GetString("Sepet_TotalValues_TotalSaleTax", resourceCulture);
            }
        }
        
        public static string Sepet_TotalValues_TotalStock {
            get {
                return ResourceManager.GetString("Sepet_TotalValues_TotalStock", resourceCulture);
            }
        }
        
        public static string Sepet_TotalValues_VarietyNumber {
            get {
                return ResourceManager.GetString("Sepet_TotalValues_VarietyNumber", resourceCulture);
            }
        }
        
        public static string Sepet_TotalValues_VarietyStockNumber {
            get {
                return ResourceManager.GetString("Sepet_TotalValues_VarietyStockNumber", resourceCulture);
            }
        }
        
        public static string Sepet_Tutar {
            get {
                return ResourceManager.GetString("Sepet_Tutar", resourceCulture);
            }
        }
        
        public static string Sepet_TutarKdvli {
            get {
                return ResourceManager.GetString("Sepet_TutarKdvli", resourceCulture);
            }
        }
        
        public static string Sepet_TutarKdvliAnaParaBirim {
            get {
                return ResourceManager.GetString("Sepet_TutarKdvliAnaParaBirim", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Agirlik {
            get {
                return ResourceManager.GetString("Sepet_Urun_Agirlik", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Aktif {
            get {
                return ResourceManager.GetString("Sepet_Urun_Aktif", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Alan1 {
            get {
                return ResourceManager.GetString("Sepet_Urun_Alan1", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Alan2 {
            get {
                return ResourceManager.GetString("Sepet_Urun_Alan2", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Alan3 {
            get {
                return ResourceManager.GetString("Sepet_Urun_Alan3", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Alan4 {
            get {
                return ResourceManager.GetString("Sepet_Urun_Alan4", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_AlisFiyat {
            get {
                return ResourceManager.GetString("Sepet_Urun_AlisFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_AlisFiyatKdvli {
            get {
                return ResourceManager.GetString("Sepet_Urun_AlisFiyatKdvli", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_AlisIndirimOran {
            get {
                return ResourceManager.GetString("Sepet_Urun_AlisIndirimOran", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_AlisVergi {
            get {
                return ResourceManager.GetString("Sepet_Urun_AlisVergi", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_AlternatifUrunAdi {
            get {
                return ResourceManager.GetString("Sepet_Urun_AlternatifUrunAdi", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_AltGrup {
            get {
                return ResourceManager.GetString("Sepet_Urun_AltGrup", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Barkod {
            get {
                return ResourceManager.GetString("Sepet_Urun_Barkod", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_BarkodBirimi {
            get {
                return ResourceManager.GetString("Sepet_Urun_BarkodBirimi", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_BarkodGuncellemeKullanici {
            get {
                return ResourceManager.GetString("Sepet_Urun_BarkodGuncellemeKullanici", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_BarkodGuncellemeTarih {
            get {
                return ResourceManager.GetString("Sepet_Urun_BarkodGuncellemeTarih", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Barkodlar {
            get {
                return ResourceManager.GetString("Sepet_Urun_Barkodlar", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Beden {
            get {
                return ResourceManager.GetString("Sepet_Urun_Beden", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_BirimAdi {
            get {
                return ResourceManager.GetString("Sepet_Urun_BirimAdi", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Boy {
            get {
                return ResourceManager.GetString("Sepet_Urun_Boy", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_En {
            get {
                return ResourceManager.GetString("Sepet_Urun_En", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_EskiFiyat {
            get {
                return ResourceManager.GetString("Sepet_Urun_EskiFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_EskiFiyatTarih {
            get {
                return ResourceManager.GetString("Sepet_Urun_EskiFiyatTarih", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_EskiKod {
            get {
                return ResourceManager.GetString("Sepet_Urun_EskiKod", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_FaturalastirilmisBakiye {
            get {
                return ResourceManager.GetString("Sepet_Urun_FaturalastirilmisBakiye", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Fiyat_Guncelleme_Tarih {
            get {
                return ResourceManager.GetString("Sepet_Urun_Fiyat_Guncelleme_Tarih", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_FiyatGuncellemeKullanici {
            get {
                return ResourceManager.GetString("Sepet_Urun_FiyatGuncellemeKullanici", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Grup {
            get {
                return ResourceManager.GetString("Sepet_Urun_Grup", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_GrupSorumlusu {
            get {
                return ResourceManager.GetString("Sepet_Urun_GrupSorumlusu", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_GuncellemeTarih {
            get {
                return ResourceManager.GetString("Sepet_Urun_GuncellemeTarih", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_GuncelleyenKullanici {
            get {
                return ResourceManager.GetString("Sepet_Urun_GuncelleyenKullanici", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Hacim {
            get {
                return ResourceManager.GetString("Sepet_Urun_Hacim", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_IndirimliFiyat {
            get {
                return ResourceManager.GetString("Sepet_Urun_IndirimliFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_IndirimOran {
            get {
                return ResourceManager.GetString("Sepet_Urun_IndirimOran", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_KarOrani {
            get {
                return ResourceManager.GetString("Sepet_Urun_KarOrani", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_KartTipi {
            get {
                return ResourceManager.GetString("Sepet_Urun_KartTipi", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_KayitKullaníci {
            get {
                return ResourceManager.GetString("Sepet_Urun_KayitKullaníci", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_KayitTarih {
            get {
                return ResourceManager.GetString("Sepet_Urun_KayitTarih", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_KDVMuafiyetKodu {
            get {
                return ResourceManager.GetString("Sepet_Urun_KDVMuafiyetKodu", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_KontrolAktif {
            get {
                return ResourceManager.GetString("Sepet_Urun_KontrolAktif", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_LotAciklama {
            get {
                return ResourceManager.GetString("Sepet_Urun_LotAciklama", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_LotNumarasi {
            get {
                return ResourceManager.GetString("Sepet_Urun_LotNumarasi", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_LotTakip {
            get {
                return ResourceManager.GetString("Sepet_Urun_LotTakip", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_MaksimumSatirMiktar {
            get {
                return ResourceManager.GetString("Sepet_Urun_MaksimumSatirMiktar", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_MaliyetGuncellemeKullanici {
            get {
                return ResourceManager.GetString("Sepet_Urun_MaliyetGuncellemeKullanici", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_MaliyetGuncellemeTarih {
            get {
                return ResourceManager.GetString("Sepet_Urun_MaliyetGuncellemeTarih", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Marka {
            get {
                return ResourceManager.GetString("Sepet_Urun_Marka", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_MaximumStok {
            get {
                return ResourceManager.GetString("Sepet_Urun_MaximumStok", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Mensei {
            get {
                return ResourceManager.GetString("Sepet_Urun_Mensei", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_MinimumStok {
            get {
                return ResourceManager.GetString("Sepet_Urun_MinimumStok", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Model {
            get {
                return ResourceManager.GetString("Sepet_Urun_Model", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_ModelKodu {
            get {
                return ResourceManager.GetString("Sepet_Urun_ModelKodu", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_MuhasebeKodu {
            get {
                return ResourceManager.GetString("Sepet_Urun_MuhasebeKodu", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_NetFiyat {
            get {
                return ResourceManager.GetString("Sepet_Urun_NetFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_NetFiyatVergilerDahil {
            get {
                return ResourceManager.GetString("Sepet_Urun_NetFiyatVergilerDahil", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_OnayBekleyenFiyat {
            get {
                return ResourceManager.GetString("Sepet_Urun_OnayBekleyenFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_OtomatikIndirim {
            get {
                return ResourceManager.GetString("Sepet_Urun_OtomatikIndirim", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_ParaBirimi {
            get {
                return ResourceManager.GetString("Sepet_Urun_ParaBirimi", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_PluNo {
            get {
                return ResourceManager.GetString("Sepet_Urun_PluNo", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_PromosyonAktif {
            get {
                return ResourceManager.GetString("Sepet_Urun_PromosyonAktif", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_PromosyonGrubu {
            get {
                return ResourceManager.GetString("Sepet_Urun_PromosyonGrubu", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_PuanOran {
            get {
                return ResourceManager.GetString("Sepet_Urun_PuanOran", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_RafNo {
            get {
                return ResourceManager.GetString("Sepet_Urun_RafNo", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_RafOmru {
            get {
                return ResourceManager.GetString("Sepet_Urun_RafOmru", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_ReceteKatsayi {
            get {
                return ResourceManager.GetString("Sepet_Urun_ReceteKatsayi", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_Renk {
            get {
                return ResourceManager.GetString("Sepet_Urun_Renk", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_ResimYolu {
            get {
                return ResourceManager.GetString("Sepet_Urun_ResimYolu", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_SatisFiyat {
            get {
                return ResourceManager.GetString("Sepet_Urun_SatisFiyat", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_SatisFiyatKdvLi {
            get {
                return ResourceManager.GetString("Sepet_Urun_SatisFiyatKdvLi", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_SatisFiyatTL {
            get {
                return ResourceManager.GetString("Sepet_Urun_SatisFiyatTL", resourceCulture);
            }
        }
        
        public static string Sepet_Urun_SeriNoTakip {
            get {
                return ResourceManager.GetString("Sepet_Urun_SeriNoTakip", resourceCulture);
            }
        }
    }
}
