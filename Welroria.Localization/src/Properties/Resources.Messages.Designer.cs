namespace Welroria.Localization.Properties {
    public partial class Resources {
        
        public static string ErrorMessage_PriceTypeIsDataNotOk {
            get {
                return ResourceManager.GetString("ErrorMessage_PriceTypeIsDataNotOk", resourceCulture);
            }
        }
        
        public static string ErrorMessage_ProductAdd {
            get {
                return ResourceManager.GetString("ErrorMessage_ProductAdd", resourceCulture);
            }
        }
        
        public static string ErrorMessage_ProductCodeNotFound {
            get {
                return ResourceManager.GetString("ErrorMessage_ProductCodeNotFound", resourceCulture);
            }
        }
        
        public static string ErrorMessage_ProductQuantityChangedTaxOnlineCall {
            get {
                return ResourceManager.GetString("ErrorMessage_ProductQuantityChangedTaxOnlineCall", resourceCulture);
            }
        }
        
        public static string ErrorMessage_ProductSYNCERR {
            get {
                return ResourceManager.GetString("ErrorMessage_ProductSYNCERR", resourceCulture);
            }
        }
        
        public static string ErrorMessage_ProductSYNCError {
            get {
                return ResourceManager.GetString("ErrorMessage_ProductSYNCError", resourceCulture);
            }
        }
        
        public static string ErrorMessage_ProductUpdate {
            get {
                return ResourceManager.GetString("ErrorMessage_ProductUpdate", resourceCulture);
            }
        }
        
        public static string ErrorMessage_ProgramKapat {
            get {
                return ResourceManager.GetString("ErrorMessage_ProgramKapat", resourceCulture);
            }
        }
        
        public static string ErrorMessage_ReceteSaveUndefined {
            get {
                return ResourceManager.GetString("ErrorMessage_ReceteSaveUndefined", resourceCulture);
            }
        }
        
        public static string ErrorMessage_ReceteTanimsiz {
            get {
                return ResourceManager.GetString("ErrorMessage_ReceteTanimsiz", resourceCulture);
            }
        }
        
        public static string ErrorMessage_ReturnDocumentPermission {
            get {
                return ResourceManager.GetString("ErrorMessage_ReturnDocumentPermission", resourceCulture);
            }
        }
        
        public static string ErrorMessage_RolTanimsiz {
            get {
                return ResourceManager.GetString("ErrorMessage_RolTanimsiz", resourceCulture);
            }
        }
        
        public static string ErrorMessage_SatirSeciniz {
            get {
                return ResourceManager.GetString("ErrorMessage_SatirSeciniz", resourceCulture);
            }
        }
        
        public static string ErrorMessage_Satis_UrunBirimTespitEdilemedi {
            get {
                return ResourceManager.GetString("ErrorMessage_Satis_UrunBirimTespitEdilemedi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_SatisYapilamadi {
            get {
                return ResourceManager.GetString("ErrorMessage_SatisYapilamadi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_SelectedDocumentTypeCanceled {
            get {
                return ResourceManager.GetString("ErrorMessage_SelectedDocumentTypeCanceled", resourceCulture);
            }
        }
        
        public static string ErrorMessage_SepetUrunBulunamadi {
            get {
                return ResourceManager.GetString("ErrorMessage_SepetUrunBulunamadi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_SerialAmountNotFo {
            get {
                return ResourceManager.GetString("ErrorMessage_SerialAmountNotFo", resourceCulture);
            }
        }
        
        public static string ErrorMessage_SerialNotFoundId {
            get {
                return ResourceManager.GetString("ErrorMessage_SerialNotFoundId", resourceCulture);
            }
        }
        
        public static string ErrorMessage_SerinoCikilmis {
            get {
                return ResourceManager.GetString("ErrorMessage_SerinoCikilmis", resourceCulture);
            }
        }
        
        public static string ErrorMessage_SerinoGirisYapilmis {
            get {
                return ResourceManager.GetString("ErrorMessage_SerinoGirisYapilmis", resourceCulture);
            }
        }
        
        public static string ErrorMessage_SerinoHareketYok {
            get {
                return ResourceManager.GetString("ErrorMessage_SerinoHareketYok", resourceCulture);
            }
        }
        
        public static string ErrorMessage_SeriNumarasiListedeVar {
            get {
                return ResourceManager.GetString("ErrorMessage_SeriNumarasiListedeVar", resourceCulture);
            }
        }
        
        public static string ErrorMessage_ServerBaglantisiYok {
            get {
                return ResourceManager.GetString("ErrorMessage_ServerBaglantisiYok", resourceCulture);
            }
        }
        
        public static string ErrorMessage_Sifre {
            get {
                return ResourceManager.GetString("ErrorMessage_Sifre", resourceCulture);
            }
        }
        
        public static string ErrorMessage_SirketBulunamadi {
            get {
                return ResourceManager.GetString("ErrorMessage_SirketBulunamadi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_SirketSecilmemis {
            get {
                return ResourceManager.GetString("ErrorMessage_SirketSecilmemis", resourceCulture);
            }
        }
        
        public static string ErrorMessage_SizeCodeNotFound {
            get {
                return ResourceManager.GetString("ErrorMessage_SizeCodeNotFound", resourceCulture);
            }
        }
        
        public static string ErrorMessage_SorumlulukMerkeziTespitEdilemedi {
            get {
                return ResourceManager.GetString("ErrorMessage_SorumlulukMerkeziTespitEdilemedi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_SoyisimBosOlamaz {
            get {
                return ResourceManager.GetString("ErrorMessage_SoyisimBosOlamaz", resourceCulture);
            }
        }
        
        public static string ErrorMessage_StokKoduYok {
            get {
                return ResourceManager.GetString("ErrorMessage_StokKoduYok", resourceCulture);
            }
        }
        
        public static string ErrorMessage_StokMiktarFazla {
            get {
                return ResourceManager.GetString("ErrorMessage_StokMiktarFazla", resourceCulture);
            }
        }
        
        public static string ErrorMessage_SubeSecilmedi {
            get {
                return ResourceManager.GetString("ErrorMessage_SubeSecilmedi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_SYNCCreatePaymentDisabled {
            get {
                return ResourceManager.GetString("ErrorMessage_SYNCCreatePaymentDisabled", resourceCulture);
            }
        }
        
        public static string ErrorMessage_SYNCNotSendDocumentType {
            get {
                return ResourceManager.GetString("ErrorMessage_SYNCNotSendDocumentType", resourceCulture);
            }
        }
        
        public static string ErrorMessage_TahsilatYapilamadi {
            get {
                return ResourceManager.GetString("ErrorMessage_TahsilatYapilamadi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_TaksitOranHatali {
            get {
                return ResourceManager.GetString("ErrorMessage_TaksitOranHatali", resourceCulture);
            }
        }
        
        public static string ErrorMessage_TaksitTespitEdilemedi {
            get {
                return ResourceManager.GetString("ErrorMessage_TaksitTespitEdilemedi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_TaxConnectionInfoNull {
            get {
                return ResourceManager.GetString("ErrorMessage_TaxConnectionInfoNull", resourceCulture);
            }
        }
        
        public static string ErrorMessage_TaxOnlineActive {
            get {
                return ResourceManager.GetString("ErrorMessage_TaxOnlineActive", resourceCulture);
            }
        }
        
        public static string ErrorMessage_TaxOnlineCallBasketAdd {
            get {
                return ResourceManager.GetString("ErrorMessage_TaxOnlineCallBasketAdd", resourceCulture);
            }
        }
        
        public static string ErrorMessage_TaxOnlineCallDocumentTypeEdit {
            get {
                return ResourceManager.GetString("ErrorMessage_TaxOnlineCallDocumentTypeEdit", resourceCulture);
            }
        }
        
        public static string ErrorMessage_TaxOnlineModuleNotOpened {
            get {
                return ResourceManager.GetString("ErrorMessage_TaxOnlineModuleNotOpened", resourceCulture);
            }
        }
        
        public static string ErrorMessage_TekrarKontrolEdiniz {
            get {
                return ResourceManager.GetString("ErrorMessage_TekrarKontrolEdiniz", resourceCulture);
            }
        }
        
        public static string ErrorMessage_UIEndDaysUndefined {
            get {
                return ResourceManager.GetString("ErrorMessage_UIEndDaysUndefined", resourceCulture);
            }
        }
        
        public static string ErrorMessage_UnitNameDuplicate {
            get {
                return ResourceManager.GetString("ErrorMessage_UnitNameDuplicate", resourceCulture);
            }
        }
        
        public static string ErrorMessage_UnitNotWorking {
            get {
                return ResourceManager.GetString("ErrorMessage_UnitNotWorking", resourceCulture);
            }
        }
        
        public static string ErrorMessage_UnvanGirilmedi {
            get {
                return ResourceManager.GetString("ErrorMessage_UnvanGirilmedi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_Uretim {
            get {
                return ResourceManager.GetString("ErrorMessage_Uretim", resourceCulture);
            }
        }
        
        public static string ErrorMessage_Urun {
            get {
                return ResourceManager.GetString("ErrorMessage_Urun", resourceCulture);
            }
        }
        
        public static string ErrorMessage_UrunAdi {
            get {
                return ResourceManager.GetString("ErrorMessage_UrunAdi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_UrunAdiKisa {
            get {
                return ResourceManager.GetString("ErrorMessage_UrunAdiKisa", resourceCulture);
            }
        }
        
        public static string ErrorMessage_UrunBulunamadi {
            get {
                return ResourceManager.GetString("ErrorMessage_UrunBulunamadi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_UrunEksik {
            get {
                return ResourceManager.GetString("ErrorMessage_UrunEksik", resourceCulture);
            }
        }
        
        public static string ErrorMessage_UrunEksikSatis {
            get {
                return ResourceManager.GetString("ErrorMessage_UrunEksikSatis", resourceCulture);
            }
        }
        
        public static string ErrorMessage_UrunFazla {
            get {
                return ResourceManager.GetString("ErrorMessage_UrunFazla", resourceCulture);
            }
        }
        
        public static string ErrorMessage_UrunSifirFiyatliSatilamaz {
            get {
                return ResourceManager.GetString("ErrorMessage_UrunSifirFiyatliSatilamaz", resourceCulture);
            }
        }
        
        public static string ErrorMessage_UrunYok {
            get {
                return ResourceManager.GetString("ErrorMessage_UrunYok", resourceCulture);
            }
        }
        
        public static string ErrorMessage_UsersSaveUndefined {
            get {
                return ResourceManager.GetString("ErrorMessage_UsersSaveUndefined", resourceCulture);
            }
        }
        
        public static string ErrorMessage_UygunKasaTespitEdilemedi {
            get {
                return ResourceManager.GetString("ErrorMessage_UygunKasaTespitEdilemedi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_VadesiGecenCikisKapali {
            get {
                return ResourceManager.GetString("ErrorMessage_VadesiGecenCikisKapali", resourceCulture);
            }
        }
        
        public static string ErrorMessage_VardiyaBitirilmeli {
            get {
                return ResourceManager.GetString("ErrorMessage_VardiyaBitirilmeli", resourceCulture);
            }
        }
        
        public static string ErrorMessage_VardiyaTespitEdilemedi {
            get {
                return ResourceManager.GetString("ErrorMessage_VardiyaTespitEdilemedi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_VergiNumarasindaCariVar {
            get {
                return ResourceManager.GetString("ErrorMessage_VergiNumarasindaCariVar", resourceCulture);
            }
        }
        
        public static string ErrorMessage_YabanciParaBirimi_Ad {
            get {
                return ResourceManager.GetString("ErrorMessage_YabanciParaBirimi_Ad", resourceCulture);
            }
        }
        
        public static string ErrorMessage_YabanciParaBirimi_Kur {
            get {
                return ResourceManager.GetString("ErrorMessage_YabanciParaBirimi_Kur", resourceCulture);
            }
        }
        
        public static string ErrorMessage_YabanciParaBirimi_Sembol {
            get {
                return ResourceManager.GetString("ErrorMessage_YabanciParaBirimi_Sembol", resourceCulture);
            }
        }
        
        public static string ErrorMessage_YazarkasaBaglantiHata {
            get {
                return ResourceManager.GetString("ErrorMessage_YazarkasaBaglantiHata", resourceCulture);
            }
        }
        
        public static string ErrorMessage_YazarkasaBaglantiHatasi {
            get {
                return ResourceManager.GetString("ErrorMessage_YazarkasaBaglantiHatasi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_YazarkasaBaglantisiKapali {
            get {
                return ResourceManager.GetString("ErrorMessage_YazarkasaBaglantisiKapali", resourceCulture);
            }
        }
        
        public static string ErrorMessage_YazarkasaBeklemedeKalmisIslem {
            get {
                return ResourceManager.GetString("ErrorMessage_YazarkasaBeklemedeKalmisIslem", resourceCulture);
            }
        }
        
        public static string ErrorMessage_YazarkasaFisAcmaHatasi {
            get {
                return ResourceManager.GetString("ErrorMessage_YazarkasaFisAcmaHatasi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_YazarkasaFisIptalEdiliyor {
            get {
                return ResourceManager.GetString("ErrorMessage_YazarkasaFisIptalEdiliyor", resourceCulture);
            }
        }
        
        public static string ErrorMessage_YazarkasaFişKapatılamadı {
            get {
                return ResourceManager.GetString("ErrorMessage_YazarkasaFişKapatılamadı", resourceCulture);
            }
        }
        
        public static string ErrorMessage_YazarkasaKrediKartiBasarisiz {
            get {
                return ResourceManager.GetString("ErrorMessage_YazarkasaKrediKartiBasarisiz", resourceCulture);
            }
        }
        
        public static string ErrorMessage_YazarkasaKullaniciGirisHatasi {
            get {
                return ResourceManager.GetString("ErrorMessage_YazarkasaKullaniciGirisHatasi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_YazarkasaOdemeBekliyor {
            get {
                return ResourceManager.GetString("ErrorMessage_YazarkasaOdemeBekliyor", resourceCulture);
            }
        }
        
        public static string ErrorMessage_YazarkasaSatirEklerkenHata {
            get {
                return ResourceManager.GetString("ErrorMessage_YazarkasaSatirEklerkenHata", resourceCulture);
            }
        }
        
        public static string ErrorMessage_YazarkasaZRaporuAlinamadi {
            get {
                return ResourceManager.GetString("ErrorMessage_YazarkasaZRaporuAlinamadi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_YazdirilacakYaziciYok {
            get {
                return ResourceManager.GetString("ErrorMessage_YazdirilacakYaziciYok", resourceCulture);
            }
        }
        
        public static string ErrorMessage_ZaiyatGonderilmedenHesap {
            get {
                return ResourceManager.GetString("ErrorMessage_ZaiyatGonderilmedenHesap", resourceCulture);
            }
        }
        
        public static string ErrorProduct {
            get {
                return ResourceManager.GetString("ErrorProduct", resourceCulture);
            }
        }
        
        public static string Eşitle {
            get {
                return ResourceManager.GetString("Eşitle", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_Abonelik {
            get {
                return ResourceManager.GetString("EvrakTurleri_Abonelik", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_AlimIrsaliye {
            get {
                return ResourceManager.GetString("EvrakTurleri_AlimIrsaliye", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_AlinanTeklif {
            get {
                return ResourceManager.GetString("EvrakTurleri_AlinanTeklif", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_AlisFaturasi {
            get {
                return ResourceManager.GetString("EvrakTurleri_AlisFaturasi", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_BankaGelenTahsilat {
            get {
                return ResourceManager.GetString("EvrakTurleri_BankaGelenTahsilat", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_BankaGidenOdeme {
            get {
                return ResourceManager.GetString("EvrakTurleri_BankaGidenOdeme", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_CekSenetOdeme {
            get {
                return ResourceManager.GetString("EvrakTurleri_CekSenetOdeme", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_CekSenetTahsilat {
            get {
                return ResourceManager.GetString("EvrakTurleri_CekSenetTahsilat", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_DepoTransfer {
            get {
                return ResourceManager.GetString("EvrakTurleri_DepoTransfer", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_Devir {
            get {
                return ResourceManager.GetString("EvrakTurleri_Devir", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_Gider {
            get {
                return ResourceManager.GetString("EvrakTurleri_Gider", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_GiderPusulasi {
            get {
                return ResourceManager.GetString("EvrakTurleri_GiderPusulasi", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_IptalAlisveris {
            get {
                return ResourceManager.GetString("EvrakTurleri_IptalAlisveris", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_KasaTransfer {
            get {
                return ResourceManager.GetString("EvrakTurleri_KasaTransfer", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_KesinlesmemisSayim {
            get {
                return ResourceManager.GetString("EvrakTurleri_KesinlesmemisSayim", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_Kontrol {
            get {
                return ResourceManager.GetString("EvrakTurleri_Kontrol", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_KrediKartiIleOdeme {
            get {
                return ResourceManager.GetString("EvrakTurleri_KrediKartiIleOdeme", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_KrediKartiileTahsilat {
            get {
                return ResourceManager.GetString("EvrakTurleri_KrediKartiileTahsilat", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_KrediKartinaOdeme {
            get {
                return ResourceManager.GetString("EvrakTurleri_KrediKartinaOdeme", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_MustahsilMakbuzu {
            get {
                return ResourceManager.GetString("EvrakTurleri_MustahsilMakbuzu", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_OdemeMakbuzu {
            get {
                return ResourceManager.GetString("EvrakTurleri_OdemeMakbuzu", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_SatisFaturasi {
            get {
                return ResourceManager.GetString("EvrakTurleri_SatisFaturasi", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_SatisFisi {
            get {
                return ResourceManager.GetString("EvrakTurleri_SatisFisi", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_SatisIrsaliyesi {
            get {
                return ResourceManager.GetString("EvrakTurleri_SatisIrsaliyesi", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_Sayim {
            get {
                return ResourceManager.GetString("EvrakTurleri_Sayim", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_Siparis {
            get {
                return ResourceManager.GetString("EvrakTurleri_Siparis", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_TahsilatMakbuzu {
            get {
                return ResourceManager.GetString("EvrakTurleri_TahsilatMakbuzu", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_Teklif {
            get {
                return ResourceManager.GetString("EvrakTurleri_Teklif", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_Uretim {
            get {
                return ResourceManager.GetString("EvrakTurleri_Uretim", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_VerilenSiparis {
            get {
                return ResourceManager.GetString("EvrakTurleri_VerilenSiparis", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_Virman {
            get {
                return ResourceManager.GetString("EvrakTurleri_Virman", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_YazarkasaIptal {
            get {
                return ResourceManager.GetString("EvrakTurleri_YazarkasaIptal", resourceCulture);
            }
        }
        
        public static string EvrakTurleri_ZRapor {
            get {
                return ResourceManager.GetString("EvrakTurleri_ZRapor", resourceCulture);
            }
        }
        
        public static string FaturaTipi_A4 {
            get {
                return ResourceManager.GetString("FaturaTipi_A4", resourceCulture);
            }
        }
        
        public static string FaturaTipi_EArsiv {
            get {
                return ResourceManager.GetString("FaturaTipi_EArsiv", resourceCulture);
            }
        }
        
        public static string FaturaTipi_EFatura {
            get {
                return ResourceManager.GetString("FaturaTipi_EFatura", resourceCulture);
            }
        }
        
        public static string Fiyatlar_Manuel {
            get {
                return ResourceManager.GetString("Fiyatlar_Manuel", resourceCulture);
            }
        }
        
        public static string Fiyatlar_Otomatik {
            get {
                return ResourceManager.GetString("Fiyatlar_Otomatik", resourceCulture);
            }
        }
        
        public static string Format_BirimImportBarkod {
            get {
                return ResourceManager.GetString("Format_BirimImportBarkod", resourceCulture);
            }
        }
        
        public static string Format_BirimImportMiktar {
            get {
                return ResourceManager.GetString("Format_BirimImportMiktar", resourceCulture);
            }
        }
        
        public static string Format_FiyatImport {
            get {
                return ResourceManager.GetString("Format_FiyatImport", resourceCulture);
            }
        }
        
        public static string GrupSorumlusu {
            get {
                return ResourceManager.GetString("GrupSorumlusu", resourceCulture);
            }
        }
        
        public static string Iade {
            get {
                return ResourceManager.GetString("Iade", resourceCulture);
            }
        }
        
        public static string Info {
            get {
                return ResourceManager.GetString("Info", resourceCulture);
            }
        }
        
        public static string Kaydet {
            get {
                return ResourceManager.GetString("Kaydet", resourceCulture);
            }
        }
        
        public static string Kredi {
            get {
                return ResourceManager.GetString("Kredi", resourceCulture);
            }
        }
        
        public static string KrediKartiParaUstuOlamaz {
            get {
                return ResourceManager.GetString("KrediKartiParaUstuOlamaz", resourceCulture);
            }
        }
        
        public static string LicenseKey {
            get {
                return ResourceManager.GetString("LicenseKey", resourceCulture);
            }
        }
        
        public static string LicenseMachineCode {
            get {
                return ResourceManager.GetString("LicenseMachineCode", resourceCulture);
            }
        }
        
        public static string LicenseOK {
            get {
                return ResourceManager.GetString("LicenseOK", resourceCulture);
            }
        }
        
        public static string ListeUzerindeCalisiliyor {
            get {
                return ResourceManager.GetString("ListeUzerindeCalisiliyor", resourceCulture);
            }
        }
        
        public static string LoadingMessage_BaglantiKontrol {
            get {
                return ResourceManager.GetString("LoadingMessage_BaglantiKontrol", resourceCulture);
            }
        }
        
        public static string LoadingMessage_ConnectionError {
            get {
                return ResourceManager.GetString("LoadingMessage_ConnectionError", resourceCulture);
            }
        }
        
        public static string LoadingMessage_ConnectionSuccessful {
            get {
                return ResourceManager.GetString("LoadingMessage_ConnectionSuccessful", resourceCulture);
            }
        }
        
        public static string LoadingMessage_VeritabaniYaratiliyor {
            get {
                return ResourceManager.GetString("LoadingMessage_VeritabaniYaratiliyor", resourceCulture);
            }
        }
        
        public static string Login_BaslikKullaniciAdi {
            get {
                return ResourceManager.GetString("Login_BaslikKullaniciAdi", resourceCulture);
            }
        }
        
        public static string Login_BaslikSifre {
            get {
                return ResourceManager.GetString("Login_BaslikSifre", resourceCulture);
            }
        }
        
        public static string Login_BaslikSirket {
            get {
                return ResourceManager.GetString("Login_BaslikSirket", resourceCulture);
            }
        }
        
        public static string Login_BaslikSube {
            get {
                return ResourceManager.GetString("Login_BaslikSube", resourceCulture);
            }
        }
        
        public static string Login_ESC {
            get {
                return ResourceManager.GetString("Login_ESC", resourceCulture);
            }
        }
        
        public static string Login_Giris {
            get {
                return ResourceManager.GetString("Login_Giris", resourceCulture);
            }
        }
        
        public static string LutfenBekleyiniz {
            get {
                return ResourceManager.GetString("LutfenBekleyiniz", resourceCulture);
            }
        }
        
        public static string M_MUSTERI {
            get {
                return ResourceManager.GetString("M_MUSTERI", resourceCulture);
            }
        }
        
        public static string Message_Basarili {
            get {
                return ResourceManager.GetString("Message_Basarili", resourceCulture);
            }
        }
        
        public static string Message_Basarisiz {
            get {
                return ResourceManager.GetString("Message_Basarisiz", resourceCulture);
            }
        }
        
        public static string Message_CheckingDocument {
            get {
                return ResourceManager.GetString("Message_CheckingDocument", resourceCulture);
            }
        }
        
        public static string Message_CheckingOK {
            get {
                return ResourceManager.GetString("Message_CheckingOK", resourceCulture);
            }
        }
        
        public static string Message_CustomerBalanceNonQuantity {
            get {
                return ResourceManager.GetString("Message_CustomerBalanceNonQuantity", resourceCulture);
            }
        }
        
        public static string Message_CustomerBalanceSuccessfulQuantity {
            get {
                return ResourceManager.GetString("Message_CustomerBalanceSuccessfulQuantity", resourceCulture);
            }
        }
        
        public static string Message_CustomerPriceSYNC {
            get {
                return ResourceManager.GetString("Message_CustomerPriceSYNC", resourceCulture);
            }
        }
        
        public static string Message_FiyatGriiniz {
            get {
                return ResourceManager.GetString("Message_FiyatGriiniz", resourceCulture);
            }
        }
        
        public static string Message_IslemBasarili {
            get {
                return ResourceManager.GetString("Message_IslemBasarili", resourceCulture);
            }
        }
        
        public static string Message_IslemBasarisiz {
            get {
                return ResourceManager.GetString("Message_IslemBasarisiz", resourceCulture);
            }
        }
        
        public static string Message_Kontrol {
            get {
                return ResourceManager.GetString("Message_Kontrol", resourceCulture);
            }
        }
        
        public static string Message_MiktarGiriniz {
            get {
                return ResourceManager.GetString("Message_MiktarGiriniz", resourceCulture);
            }
        }
        
        public static string Message_ModuleWait {
            get {
                return ResourceManager.GetString("Message_ModuleWait", resourceCulture);
            }
        }
        
        public static string Message_SafesTransfer {
            get {
                return ResourceManager.GetString("Message_SafesTransfer", resourceCulture);
            }
        }
        
        public static string Message_SayimEndCountingNumber {
            get {
                return ResourceManager.GetString("Message_SayimEndCountingNumber", resourceCulture);
            }
        }
        
        public static string Message_StokKoduDegistirme {
            get {
                return ResourceManager.GetString("Message_StokKoduDegistirme", resourceCulture);
            }
        }
        
        public static string Message_TahsilatveyaOdemeYapilacak {
            get {
                return ResourceManager.GetString("Message_TahsilatveyaOdemeYapilacak", resourceCulture);
            }
        }
        
        public static string Message_TutarGiriniz {
            get {
                return ResourceManager.GetString("Message_TutarGiriniz", resourceCulture);
            }
        }
        
        public static string Message_TutarGiripTahsilatTusunaBasin {
            get {
                return ResourceManager.GetString("Message_TutarGiripTahsilatTusunaBasin", resourceCulture);
            }
        }
        
        public static string Message_VardiyaBaslatiliyor {
            get {
                return ResourceManager.GetString("Message_VardiyaBaslatiliyor", resourceCulture);
            }
        }
        
        public static string Message_VardiyaKapatiliyor {
            get {
                return ResourceManager.GetString("Message_VardiyaKapatiliyor", resourceCulture);
            }
        }
        
        public static string Module_DepoStokRaporu {
            get {
                return ResourceManager.GetString("Module_DepoStokRaporu", resourceCulture);
            }
        }
        
        public static string Module_GiderRaporu {
            get {
                return ResourceManager.GetString("Module_GiderRaporu", resourceCulture);
            }
        }
        
        public static string Module_IsletmeDurumRaporu {
            get {
                return ResourceManager.GetString("Module_IsletmeDurumRaporu", resourceCulture);
            }
        }
        
        public static string Module_KDVRaporu {
            get {
                return ResourceManager.GetString("Module_KDVRaporu", resourceCulture);
            }
        }
        
        public static string Module_KumulatifUrunAnaliz {
            get {
                return ResourceManager.GetString("Module_KumulatifUrunAnaliz", resourceCulture);
            }
        }
        
        public static string Module_KumulatifUrunSatisRaporu {
            get {
                return ResourceManager.GetString("Module_KumulatifUrunSatisRaporu", resourceCulture);
            }
        }
        
        public static string Module_UrunFiyatListesi {
            get {
                return ResourceManager.GetString("Module_UrunFiyatListesi", resourceCulture);
            }
        }
        
        public static string Nakit {
            get {
                return ResourceManager.GetString("Nakit", resourceCulture);
            }
        }
        
        public static string NetsisSYNCLogin {
            get {
                return ResourceManager.GetString("NetsisSYNCLogin", resourceCulture);
            }
        }
        
        public static string Ödeme {
            get {
                return ResourceManager.GetString("Ödeme", resourceCulture);
            }
        }
        
        public static string Option_IskontoOran {
            get {
                return ResourceManager.GetString("Option_IskontoOran", resourceCulture);
            }
        }
        
        public static string Option_IskontoTutar {
            get {
                return ResourceManager.GetString("Option_IskontoTutar", resourceCulture);
            }
        }
        
        public static string P_PERSONEL {
            get {
                return ResourceManager.GetString("P_PERSONEL", resourceCulture);
            }
        }
        
        public static string PaketServis {
            get {
                return ResourceManager.GetString("PaketServis", resourceCulture);
            }
        }
        
        public static string Paraustu {
            get {
                return ResourceManager.GetString("Paraustu", resourceCulture);
            }
        }
        
        public static string PasifEt {
            get {
                return ResourceManager.GetString("PasifEt", resourceCulture);
            }
        }
        
        public static string PaymentType_Banka {
            get {
                return ResourceManager.GetString("PaymentType_Banka", resourceCulture);
            }
        }
        
        public static string PaymentType_Cash {
            get {
                return ResourceManager.GetString("PaymentType_Cash", resourceCulture);
            }
        }
        
        public static string PaymentType_Cek {
            get {
                return ResourceManager.GetString("PaymentType_Cek", resourceCulture);
            }
        }
        
        public static string PaymentType_Credit {
            get {
                return ResourceManager.GetString("PaymentType_Credit", resourceCulture);
            }
        }
        
        public static string PaymentType_Customer {
            get {
                return ResourceManager.GetString("PaymentType_Customer", resourceCulture);
            }
        }
        
        public static string PaymentType_Senet {
            get {
                return ResourceManager.GetString("PaymentType_Senet", resourceCulture);
            }
        }
        
        public static string PopupBilgi {
            get {
                return ResourceManager.GetString("PopupBilgi", resourceCulture);
            }
        }
        
        public static string Print_Table_Odemeler {
            get {
                return ResourceManager.GetString("Print_Table_Odemeler", resourceCulture);
            }
        }
        
        public static string Print_Table_SabitDegerler {
            get {
                return ResourceManager.GetString("Print_Table_SabitDegerler", resourceCulture);
            }
        }
    }
}
