#pragma warning disable 1591

namespace Welroria.Localization.Properties {
    
    
    /// <summary>
    ///   Localized strings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Welroria.Localization.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AdminUserName {
            get {
                return ResourceManager.GetString("AdminUserName", resourceCulture);
            }
        }
        
        public static string AnaEkran_KullanilabilirBakiye {
            get {
                return ResourceManager.GetString("AnaEkran_KullanilabilirBakiye", resourceCulture);
            }
        }
        
        public static string AnaEkran_ToplamBakiye {
            get {
                return ResourceManager.GetString("AnaEkran_ToplamBakiye", resourceCulture);
            }
        }
        
        public static string Ayar {
            get {
                return ResourceManager.GetString("Ayar", resourceCulture);
            }
        }
        
        public static string Ayar_ProgramAyar_FiyatOndalik {
            get {
                return ResourceManager.GetString("Ayar_ProgramAyar_FiyatOndalik", resourceCulture);
            }
        }
        
        public static string Ayar_ProgramAyar_GenelToplamOndalik {
            get {
                return ResourceManager.GetString("Ayar_ProgramAyar_GenelToplamOndalik", resourceCulture);
            }
        }
        
        public static string Ayar_ProgramAyar_GramajBarkodMiktarUzunlugu {
            get {
                return ResourceManager.GetString("Ayar_ProgramAyar_GramajBarkodMiktarUzunlugu", resourceCulture);
            }
        }
        
        public static string Ayar_ProgramAyar_GramajBarkodUrunBarkodUzunlugu {
            get {
                return ResourceManager.GetString("Ayar_ProgramAyar_GramajBarkodUrunBarkodUzunlugu", resourceCulture);
            }
        }
        
        public static string Ayar_ProgramAyar_GramajliBarkodEk {
            get {
                return ResourceManager.GetString("Ayar_ProgramAyar_GramajliBarkodEk", resourceCulture);
            }
        }
        
        public static string Ayar_ProgramAyar_GramajlıUrunOndalık {
            get {
                return ResourceManager.GetString("Ayar_ProgramAyar_GramajlıUrunOndalık", resourceCulture);
            }
        }
        
        public static string Ayar_ProgramAyar_TutarOndalik {
            get {
                return ResourceManager.GetString("Ayar_ProgramAyar_TutarOndalik", resourceCulture);
            }
        }
        
        public static string Ayar_ProgramAyarlar {
            get {
                return ResourceManager.GetString("Ayar_ProgramAyarlar", resourceCulture);
            }
        }
        
        public static string Ayar_ProgramAyarlar_Barkod {
            get {
                return ResourceManager.GetString("Ayar_ProgramAyarlar_Barkod", resourceCulture);
            }
        }
        
        public static string Ayar_ProgramAyarlar_IsletmeAyar {
            get {
                return ResourceManager.GetString("Ayar_ProgramAyarlar_IsletmeAyar", resourceCulture);
            }
        }
        
        public static string Ayar_ProgramAyarlar_Ondalik {
            get {
                return ResourceManager.GetString("Ayar_ProgramAyarlar_Ondalik", resourceCulture);
            }
        }
        
        public static string Ayar_YaziciAyarlar {
            get {
                return ResourceManager.GetString("Ayar_YaziciAyarlar", resourceCulture);
            }
        }
        
        public static string Ayar_YerelAyarlar {
            get {
                return ResourceManager.GetString("Ayar_YerelAyarlar", resourceCulture);
            }
        }
        
        public static string Ayar_YerelAyarlar_BaglantiYolu {
            get {
                return ResourceManager.GetString("Ayar_YerelAyarlar_BaglantiYolu", resourceCulture);
            }
        }
        
        public static string Ayar_YerelAyarlar_Dil {
            get {
                return ResourceManager.GetString("Ayar_YerelAyarlar_Dil", resourceCulture);
            }
        }
        
        public static string Ayar_YerelAyarlar_EntegrasyonAyarlar {
            get {
                return ResourceManager.GetString("Ayar_YerelAyarlar_EntegrasyonAyarlar", resourceCulture);
            }
        }
        
        public static string Ayar_YerelAyarlar_KayitliSirketler {
            get {
                return ResourceManager.GetString("Ayar_YerelAyarlar_KayitliSirketler", resourceCulture);
            }
        }
        
        public static string Ayar_YerelAyarlar_LisansAyarlar {
            get {
                return ResourceManager.GetString("Ayar_YerelAyarlar_LisansAyarlar", resourceCulture);
            }
        }
        
        public static string Ayar_YerelAyarlar_Onay {
            get {
                return ResourceManager.GetString("Ayar_YerelAyarlar_Onay", resourceCulture);
            }
        }
        
        public static string Ayar_YerelAyarlar_SQL {
            get {
                return ResourceManager.GetString("Ayar_YerelAyarlar_SQL", resourceCulture);
            }
        }
        
        public static string Ayar_YerelAyarlar_VeritabaniAyarlari {
            get {
                return ResourceManager.GetString("Ayar_YerelAyarlar_VeritabaniAyarlari", resourceCulture);
            }
        }
        
        public static string Ayar_YerelAyarlar_YazarkasaAyarlar {
            get {
                return ResourceManager.GetString("Ayar_YerelAyarlar_YazarkasaAyarlar", resourceCulture);
            }
        }
        
        public static string Banka {
            get {
                return ResourceManager.GetString("Banka", resourceCulture);
            }
        }
        
        public static string Çek {
            get {
                return ResourceManager.GetString("Çek", resourceCulture);
            }
        }
        
        public static string Cek_Ciro {
            get {
                return ResourceManager.GetString("Cek_Ciro", resourceCulture);
            }
        }
        
        public static string Cek_KendiCeki {
            get {
                return ResourceManager.GetString("Cek_KendiCeki", resourceCulture);
            }
        }
        
        public static string Cek_Odendi {
            get {
                return ResourceManager.GetString("Cek_Odendi", resourceCulture);
            }
        }
        
        public static string Cek_Portfoy {
            get {
                return ResourceManager.GetString("Cek_Portfoy", resourceCulture);
            }
        }
        
        public static string Cek_TahsilEdildi {
            get {
                return ResourceManager.GetString("Cek_TahsilEdildi", resourceCulture);
            }
        }
        
        public static string CesitSayisi {
            get {
                return ResourceManager.GetString("CesitSayisi", resourceCulture);
            }
        }
        
        public static string CokluOdemeKasatespit {
            get {
                return ResourceManager.GetString("CokluOdemeKasatespit", resourceCulture);
            }
        }
        
        public static string CokluOdemeYabanciParaBirimi {
            get {
                return ResourceManager.GetString("CokluOdemeYabanciParaBirimi", resourceCulture);
            }
        }
        
        public static string CountingDocumentCountZero {
            get {
                return ResourceManager.GetString("CountingDocumentCountZero", resourceCulture);
            }
        }
        
        public static string CountingEnd {
            get {
                return ResourceManager.GetString("CountingEnd", resourceCulture);
            }
        }
        
        public static string CustomerBalanceSYNCSuccessful {
            get {
                return ResourceManager.GetString("CustomerBalanceSYNCSuccessful", resourceCulture);
            }
        }
        
        public static string CustomerSYNCSuccessful {
            get {
                return ResourceManager.GetString("CustomerSYNCSuccessful", resourceCulture);
            }
        }
        
        public static string DemoHasExpired {
            get {
                return ResourceManager.GetString("DemoHasExpired", resourceCulture);
            }
        }
        
        public static string Directory_Terazi {
            get {
                return ResourceManager.GetString("Directory_Terazi", resourceCulture);
            }
        }
        
        public static string DocumentDetail_Icerik {
            get {
                return ResourceManager.GetString("DocumentDetail_Icerik", resourceCulture);
            }
        }
        
        public static string DocumentDetail_Satır {
            get {
                return ResourceManager.GetString("DocumentDetail_Satır", resourceCulture);
            }
        }
        
        public static string EKLE {
            get {
                return ResourceManager.GetString("EKLE", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Alim {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Alim", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_AlimIrsaliye {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_AlimIrsaliye", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_AlisverisEkle {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_AlisverisEkle", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_BarkodBasma {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_BarkodBasma", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_BarkodYazdirma {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_BarkodYazdirma", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_BilgiDegisti {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_BilgiDegisti", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Bitir {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Bitir", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Cari {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Cari", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_CariHesap {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_CariHesap", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_CEKLER {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_CEKLER", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_DARAAL {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_DARAAL", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_DARASIL {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_DARASIL", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_DefaultTotal {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_DefaultTotal", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Departman {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Departman", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Depo {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Depo", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_DepoTransfer {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_DepoTransfer", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_ESC {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_ESC", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_EvrakBilgiKapat {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_EvrakBilgiKapat", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_F1Onay {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_F1Onay", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_F9ISLEMLER {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_F9ISLEMLER", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Finans {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Finans", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_FiyatListeleri {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_FiyatListeleri", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_FiyatListesi {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_FiyatListesi", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_GunSonuRaporu {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_GunSonuRaporu", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_HizliTuslar {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_HizliTuslar", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Iade {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Iade", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_IndirimTutariYaz {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_IndirimTutariYaz", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Irsaliye {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Irsaliye", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Iskonto {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Iskonto", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_IslemIade {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_IslemIade", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_IslemlerRaporu {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_IslemlerRaporu", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_IslemTuru {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_IslemTuru", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Kasa {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Kasa", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_KrediKartı {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_KrediKartı", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Kullanici {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Kullanici", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Kullanıcı {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Kullanıcı", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_MaksimumIndirim {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_MaksimumIndirim", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_MaxIndirimTutar {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_MaxIndirimTutar", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_MaxIsk {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_MaxIsk", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Menu {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Menu", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_MenuDepo {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_MenuDepo", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Minimize {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Minimize", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_MinimumStokRaporu {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_MinimumStokRaporu", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Odeme {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Odeme", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_PersonelGunSonuRaporu {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_PersonelGunSonuRaporu", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Peşin {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Peşin", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Plasiyer {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Plasiyer", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Rapor {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Rapor", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Raporlar {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Raporlar", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_RaporlarMenu {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_RaporlarMenu", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Satis {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Satis", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_SayacRaporu {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_SayacRaporu", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_SENETLER {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_SENETLER", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_SorumlulukMerkezi {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_SorumlulukMerkezi", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_SRMMerkezi {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_SRMMerkezi", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_StatusKrediKarti {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_StatusKrediKarti", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_StatusPesin {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_StatusPesin", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_StatusVeresiye {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_StatusVeresiye", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Stok {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Stok", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_TabAlisveris {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_TabAlisveris", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_TahsilatOdeme {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_TahsilatOdeme", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Temizle {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Temizle", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_TeraziyeGonder {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_TeraziyeGonder", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_TusKapat {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_TusKapat", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_UrunGirisCikisRaporu {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_UrunGirisCikisRaporu", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_UrunZRaporu {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_UrunZRaporu", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_VardiyaBaslat {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_VardiyaBaslat", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_VardiyaBitir {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_VardiyaBitir", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_YAZARKASA {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_YAZARKASA", resourceCulture);
            }
        }
        
        public static string Ekran_AnaEkran_Yazdir {
            get {
                return ResourceManager.GetString("Ekran_AnaEkran_Yazdir", resourceCulture);
            }
        }
        
        public static string Ekran_Ayar_BaglantiAyarlari {
            get {
                return ResourceManager.GetString("Ekran_Ayar_BaglantiAyarlari", resourceCulture);
            }
        }
        
        public static string Ekran_ChooseDate {
            get {
                return ResourceManager.GetString("Ekran_ChooseDate", resourceCulture);
            }
        }
        
        public static string Ekran_ChooseDate_BaslangicTarih {
            get {
                return ResourceManager.GetString("Ekran_ChooseDate_BaslangicTarih", resourceCulture);
            }
        }
        
        public static string Ekran_ChooseDate_BitisTarih {
            get {
                return ResourceManager.GetString("Ekran_ChooseDate_BitisTarih", resourceCulture);
            }
        }
        
        public static string Ekran_ChooseDate_Iptal {
            get {
                return ResourceManager.GetString("Ekran_ChooseDate_Iptal", resourceCulture);
            }
        }
        
        public static string Ekran_ChooseDate_Tamam {
            get {
                return ResourceManager.GetString("Ekran_ChooseDate_Tamam", resourceCulture);
            }
        }
        
        public static string Ekran_CustomerEdit_EntegrasyonCariKod {
            get {
                return ResourceManager.GetString("Ekran_CustomerEdit_EntegrasyonCariKod", resourceCulture);
            }
        }
        
        public static string Ekran_CustomerPrice {
            get {
                return ResourceManager.GetString("Ekran_CustomerPrice", resourceCulture);
            }
        }
        
        public static string Ekran_CustomerPrice_Delete {
            get {
                return ResourceManager.GetString("Ekran_CustomerPrice_Delete", resourceCulture);
            }
        }
        
        public static string Ekran_CustomerPrice_Save {
            get {
                return ResourceManager.GetString("Ekran_CustomerPrice_Save", resourceCulture);
            }
        }
        
        public static string Ekran_CustomerSearch1_CariArama {
            get {
                return ResourceManager.GetString("Ekran_CustomerSearch1_CariArama", resourceCulture);
            }
        }
        
        public static string Ekran_CustomerSearch1_Duzenle {
            get {
                return ResourceManager.GetString("Ekran_CustomerSearch1_Duzenle", resourceCulture);
            }
        }
        
        public static string Ekran_CustomerSearch1_Ekle {
            get {
                return ResourceManager.GetString("Ekran_CustomerSearch1_Ekle", resourceCulture);
            }
        }
        
        public static string Ekran_CustomerSearch1_Sec {
            get {
                return ResourceManager.GetString("Ekran_CustomerSearch1_Sec", resourceCulture);
            }
        }
        
        public static string Ekran_CustomerSearch1_Sil {
            get {
                return ResourceManager.GetString("Ekran_CustomerSearch1_Sil", resourceCulture);
            }
        }
        
        public static string Ekran_Description {
            get {
                return ResourceManager.GetString("Ekran_Description", resourceCulture);
            }
        }
        
        public static string Ekran_Description_OK {
            get {
                return ResourceManager.GetString("Ekran_Description_OK", resourceCulture);
            }
        }
        
        public static string Ekran_DocumentDetail_FirmaAdi {
            get {
                return ResourceManager.GetString("Ekran_DocumentDetail_FirmaAdi", resourceCulture);
            }
        }
        
        public static string Ekran_DocumentDetail_IsletmeAdi {
            get {
                return ResourceManager.GetString("Ekran_DocumentDetail_IsletmeAdi", resourceCulture);
            }
        }
        
        public static string Ekran_DocumentDetail_Tarih {
            get {
                return ResourceManager.GetString("Ekran_DocumentDetail_Tarih", resourceCulture);
            }
        }
        
        public static string Ekran_EFatura_Arttirim {
            get {
                return ResourceManager.GetString("Ekran_EFatura_Arttirim", resourceCulture);
            }
        }
        
        public static string Ekran_EFatura_CevapDurumu {
            get {
                return ResourceManager.GetString("Ekran_EFatura_CevapDurumu", resourceCulture);
            }
        }
        
        public static string Ekran_EFatura_FaturaDovizToplam {
            get {
                return ResourceManager.GetString("Ekran_EFatura_FaturaDovizToplam", resourceCulture);
            }
        }
        
        public static string Ekran_EFatura_FaturaKur {
            get {
                return ResourceManager.GetString("Ekran_EFatura_FaturaKur", resourceCulture);
            }
        }
        
        public static string Ekran_EFatura_FaturaNo {
            get {
                return ResourceManager.GetString("Ekran_EFatura_FaturaNo", resourceCulture);
            }
        }
        
        public static string Ekran_EFatura_FaturaSenaryo {
            get {
                return ResourceManager.GetString("Ekran_EFatura_FaturaSenaryo", resourceCulture);
            }
        }
        
        public static string Ekran_EFatura_FaturaTarih {
            get {
                return ResourceManager.GetString("Ekran_EFatura_FaturaTarih", resourceCulture);
            }
        }
        
        public static string Ekran_EFatura_FaturaTipi {
            get {
                return ResourceManager.GetString("Ekran_EFatura_FaturaTipi", resourceCulture);
            }
        }
        
        public static string Ekran_EFatura_FaturaToplam {
            get {
                return ResourceManager.GetString("Ekran_EFatura_FaturaToplam", resourceCulture);
            }
        }
        
        public static string Ekran_EFatura_GelirIdaresiFaturaNo {
            get {
                return ResourceManager.GetString("Ekran_EFatura_GelirIdaresiFaturaNo", resourceCulture);
            }
        }
        
        public static string Ekran_EFatura_Gonderen {
            get {
                return ResourceManager.GetString("Ekran_EFatura_Gonderen", resourceCulture);
            }
        }
        
        public static string Ekran_EFatura_GonderenVD {
            get {
                return ResourceManager.GetString("Ekran_EFatura_GonderenVD", resourceCulture);
            }
        }
        
        public static string Ekran_EFatura_GonderenVKN {
            get {
                return ResourceManager.GetString("Ekran_EFatura_GonderenVKN", resourceCulture);
            }
        }
        
        public static string Ekran_EFatura_Iade {
            get {
                return ResourceManager.GetString("Ekran_EFatura_Iade", resourceCulture);
            }
        }
        
        public static string Ekran_EFatura_IskontoTutar {
            get {
                return ResourceManager.GetString("Ekran_EFatura_IskontoTutar", resourceCulture);
            }
        }
        
        public static string Ekran_EFatura_UniqueId {
            get {
                return ResourceManager.GetString("Ekran_EFatura_UniqueId", resourceCulture);
            }
        }
        
        public static string Ekran_EFatura_Yuvarlama {
            get {
                return ResourceManager.GetString("Ekran_EFatura_Yuvarlama", resourceCulture);
            }
        }
        
        public static string Ekran_EndDaysReport {
            get {
                return ResourceManager.GetString("Ekran_EndDaysReport", resourceCulture);
            }
        }
        
        public static string Ekran_EndDaysReport_Cikis {
            get {
                return ResourceManager.GetString("Ekran_EndDaysReport_Cikis", resourceCulture);
            }
        }
        
        public static string Ekran_EndDaysReport_TarihSec {
            get {
                return ResourceManager.GetString("Ekran_EndDaysReport_TarihSec", resourceCulture);
            }
        }
        
        public static string Ekran_GrubaBazliKarOraniTanimlama_Baslik {
            get {
                return ResourceManager.GetString("Ekran_GrubaBazliKarOraniTanimlama_Baslik", resourceCulture);
            }
        }
        
        public static string Ekran_HizliSatisEkran {
            get {
                return ResourceManager.GetString("Ekran_HizliSatisEkran", resourceCulture);
            }
        }
        
        public static string Ekran_Locked {
            get {
                return ResourceManager.GetString("Ekran_Locked", resourceCulture);
            }
        }
        
        public static string Ekran_Login {
            get {
                return ResourceManager.GetString("Ekran_Login", resourceCulture);
            }
        }
        
        public static string Ekran_MultiplePay_Cari {
            get {
                return ResourceManager.GetString("Ekran_MultiplePay_Cari", resourceCulture);
            }
        }
        
        public static string Ekran_MultiplePay_Cash {
            get {
                return ResourceManager.GetString("Ekran_MultiplePay_Cash", resourceCulture);
            }
        }
        
        public static string Ekran_MultiplePay_Clear {
            get {
                return ResourceManager.GetString("Ekran_MultiplePay_Clear", resourceCulture);
            }
        }
        
        public static string Ekran_MultiplePay_Credit {
            get {
                return ResourceManager.GetString("Ekran_MultiplePay_Credit", resourceCulture);
            }
        }
        
        public static string Ekran_MultiplePay_ESC {
            get {
                return ResourceManager.GetString("Ekran_MultiplePay_ESC", resourceCulture);
            }
        }
        
        public static string Ekran_MultiplePay_KomisyonDahil {
            get {
                return ResourceManager.GetString("Ekran_MultiplePay_KomisyonDahil", resourceCulture);
            }
        }
        
        public static string Ekran_MultiplePay_KomisyonHariç {
            get {
                return ResourceManager.GetString("Ekran_MultiplePay_KomisyonHariç", resourceCulture);
            }
        }
        
        public static string Ekran_MultiplePay_KomisyonSoru {
            get {
                return ResourceManager.GetString("Ekran_MultiplePay_KomisyonSoru", resourceCulture);
            }
        }
        
        public static string Ekran_MultiplePay_TaksitFormat {
            get {
                return ResourceManager.GetString("Ekran_MultiplePay_TaksitFormat", resourceCulture);
            }
        }
        
        public static string Ekran_MultiplePay_Tutar {
            get {
                return ResourceManager.GetString("Ekran_MultiplePay_Tutar", resourceCulture);
            }
        }
        
        public static string Ekran_MultiplePay_Virman {
            get {
                return ResourceManager.GetString("Ekran_MultiplePay_Virman", resourceCulture);
            }
        }
        
        public static string Ekran_Musteri_Adres {
            get {
                return ResourceManager.GetString("Ekran_Musteri_Adres", resourceCulture);
            }
        }
        
        public static string Ekran_Musteri_AdresDetaylar {
            get {
                return ResourceManager.GetString("Ekran_Musteri_AdresDetaylar", resourceCulture);
            }
        }
        
        public static string Ekran_Musteri_AdresDetaylari {
            get {
                return ResourceManager.GetString("Ekran_Musteri_AdresDetaylari", resourceCulture);
            }
        }
        
        public static string Ekran_Musteri_Alan1 {
            get {
                return ResourceManager.GetString("Ekran_Musteri_Alan1", resourceCulture);
            }
        }
        
        public static string Ekran_Musteri_Alan2 {
            get {
                return ResourceManager.GetString("Ekran_Musteri_Alan2", resourceCulture);
            }
        }
        
        public static string Ekran_Musteri_Bakiye {
            get {
                return ResourceManager.GetString("Ekran_Musteri_Bakiye", resourceCulture);
            }
        }
        
        public static string Ekran_Musteri_Barkod {
            get {
                return ResourceManager.GetString("Ekran_Musteri_Barkod", resourceCulture);
            }
        }
        
        public static string Ekran_Musteri_Barkot {
            get {
                return ResourceManager.GetString("Ekran_Musteri_Barkot", resourceCulture);
            }
        }
    }
}
