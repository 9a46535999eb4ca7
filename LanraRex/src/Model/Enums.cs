/*
 * Defines the model's enumerations, most of them small sets of named numeric codes with no
 * behaviour of their own. Several pin an underlying type (byte or ushort) and explicit values, so
 * a cast either way gives exactly the listed number. The rest number implicitly, counting from
 * zero or from the last explicit member. Renumbering or inserting members changes the integers
 * behind any value that is stored or exchanged as a number.
 */
using System;

namespace LanraRex.Model
{
    /// <summary>
    /// Each member's value equals its rate, so (int)eBaudRate.B57600 gives 57600 directly.
    /// </summary>
    public enum eBaudRate
    {
        B9600 = 9600,
        B19200 = 19200,
        B38400 = 38400,
        B57600 = 57600,
        B115200 = 115200,
    }

    /// <summary>
    /// Stored as a byte; Olusturulmamis takes 255, the largest byte value, apart from the low
    /// states 0 to 2.
    /// </summary>
    public enum eBelgeIDStatus : byte
    {
        BelgeBasladi = 0,
        Temizlendi = 1,
        Kapatıldı = 2,
        Olusturulmamis = 255
    }

    /// <summary>
    /// Implicit numbering gives Fis 0 through CariHesapTahsilati 17. None is pinned at 100, so it
    /// keeps its value when members are added before it, while an insertion in the middle shifts
    /// every later member.
    /// </summary>
    public enum eBelgeTip
    {
        Fis,
        Fatura,
        GiderPusulasi,
        Irsaliye,
        TahsilatMakbuzu,
        TediyeMakbuzu,
        HediyeDegisimKuponu,
        MaliOlmayanBelge,
        UrunIadeFormu,
        Ymk,
        ManuelFatura,
        Efatura,
        EArsiv,
        Avans,
        OtoParkGiris,
        FaturaTahsilati,
        TadilatFisi,
        CariHesapTahsilati,
        None = 100
    }

    /// <summary>
    /// None is 0 and so the default value; the other members follow as 1 to 4.
    /// </summary>
    public enum eCekmeceDurum
    {
        None = 0,
        CekmeceTakiliDegil,
        CekmeceAcik,
        CekmeceKapali,
        IslemHatali
    }

    /// <summary>
    /// Stored as a byte whose value is the bit count itself, 8 or 7.
    /// </summary>
    public enum eDatabit : byte
    {
        Sekiz = 8,
        Yedi = 7
    }

    /// <summary>
    /// None is 0 and the default; Pasif, Uretildi and Aktif follow as 1, 2 and 3.
    /// </summary>
    public enum eDeviceStatus
    {
        None = 0,
        Pasif,
        Uretildi,
        Aktif
    }

    /// <summary>
    /// Members up to AskiFisi are pinned at 0 to 15; the later ones are numbered implicitly, so
    /// None is 16, BilgiFisi 17, EFatura 18, EArsivFatura 19 and UrunIadeFormu 20.
    /// </summary>
    public enum eFisTip : byte
    {
        SatisFisi = 0,
        IptalFisi = 1,
        ProgramFisi = 2,
        ProgramDokumu = 3,
        XRaporu = 4,
        ZRaporu = 5,
        MBRaporu = 6,
        KasaGirisFisi = 7,
        KasaCikisfisi = 8,
        TarihSaatFisi = 9,
        EKUDetayRaporu = 10,
        EKUZDetayRaporu = 11,
        EKURaporu = 12,
        HediyeDegisimKuponu = 13,
        MaliOlmayanBelge = 14,
        AskiFisi = 15,
        None,
        BilgiFisi,
        EFatura,
        EArsivFatura,
        UrunIadeFormu
    }

    /// <summary>
    /// Plain sequential values 0 to 3, not bit flags: TCPIPandRS232 is 2, not a combination of
    /// TCPIP (0) and RS232 (1).
    /// </summary>
    public enum eGmpInterfaceType
    {
        TCPIP,
        RS232,
        TCPIPandRS232,
        USB
    }

    [Serializable]
    public enum eIndArtTipi
    {
        Yuzde = 0,
        Tutar = 1
    }

    public enum eIndrimArtirim
    {
        Indirim = 0,
        Artırım = 1
    }

    public enum eIptalTip
    {
        None = 0,
        Iptal = 1,
        Aski = 2,
    }

    public enum eKasaIslemtip
    {
        None,
        Giris,
        Cikis,
    }

    /// <summary>
    /// Only Terminal is pinned, at 0x10; the others follow as 0x11, 0x12 and 0x13, so the byte 0
    /// has no name here.
    /// </summary>
    public enum eOlayKaynagi : byte
    {
        Terminal = 0x10,
        Kullanici,
        YetkiliServis,
        SistemDisiMudahale,
    }

    /// <summary>
    /// Byte codes 0x20 to 0x23, rising from Bilgi to Acil.
    /// </summary>
    public enum eOlayKritiklikSeviyesi : byte
    {
        Bilgi = 0x20,
        Uyari = 0x21,
        Yuksek = 0x22,
        Acil = 0x23,
    }

    /// <summary>
    /// ushort constants spaced 10000 apart; the eOlayTipi codes fall into bands just above them.
    /// </summary>
    public enum eOlayKritiklikSeviyesiSabiti : ushort
    {
        Bilgi = 0,
        Uyari = 10000,
        Yuksek = 20000,
        Acil = 30000,
    }

    /// <summary>
    /// ushort codes in bands: 0x0001 to 0x0012, 0x0064 to 0x0072 (100 to 114) and 0x00C8 (200) lie
    /// below 10000. 0x2711 to 0x271B are 10001 to 10011, 0x4E21 to 0x4E35 are 20001 to 20021, and
    /// 0x7531 to 0x7541 are 30001 to 30017.
    /// </summary>
    public enum eOlayTipi : ushort
    {
        Cihaz_Çalıştırıldı = 0X0001,
        Mali_uygulama_Yazılımı_Bütünlük_Kontrolü_sağlandı = 0X0002,
        Cihaz_Malileştirildi = 0X0003,
        Yönetici_konumuna_Girildi = 0X0004,
        Z_Raporu_Yazdırıldı = 0X0005,
        Fiş_Başlığı_Değiştirildi = 0X0006,
        Vergi_Oranları_Değişti = 0X0007,
        Kısım_Bilgileri_Degişti = 0X0008,
        Döviz_Kuru_Güncellendi = 0X0009,
        Kasiyer_Şifresi_Değiştirildi = 0X000A,
        Yönetici_Şifresi_Değiştirildi = 0X000B,
        EKÜ_Sonlandırıldı = 0X000C,
        Yeni_EKÜ_Başlatıldı = 0X000D,
        Cihaz_Kullanıcı_Konumuna_Alındı = 0X000E,
        Saat_Ayarlandı = 0X000F,
        Tarih_Ayarlandı = 0X0010,
        Cihaz_Kapatıldı = 0X0011,
        Mali_Uygulama_Parametreleri_Güncellendi = 0X0012,
        Cihaz_Güvenlik_İslemcisi_İletişim_Hatasi = 0X0064,
        Pil_Çıkartıldı = 0X0065,
        EKÜ_Takıldı = 0X0066,
        EKÜ_Eski = 0X0067,
        Cihaz_Kapatıldı_FMC = 0X0068,
        Manuel_Servis_Konumuna_Alındı = 0X0069,
        Yetkili_servis_Girişi_Yapıldı = 0X006A,
        Geçici_Durum_Oluştu = 0X006B,
        Geçici_Durumdan_Çıkamadı = 0X006C,
        Mali_Mesh_Açıldı = 0X006D,
        Main_Mesh_Açıldı = 0X006E,
        Switch_Açıldı = 0x006F,
        Mali_Geçici_Durum_Oluştu = 0x0070,
        Cihaz_Çalıştırıldı_FMC = 0x0071,
        Mali_Teknik_Hata = 0x0072,
        GİB_İle_Bağlantısız_Çalışma_Süresi_Aşıldı = 0X00C8,
        Z_Raporu_Yazdırılmadı_24_Saat_Geçti = 0x2711,
        EKÜ_Takılı_değil = 0x2712,
        Z_Raporu_Gönderme_işlemi_Başarısız = 0x2713,
        Olay_Kayıt_Bilgisi_Gönderme_İşlemi_Başarısız = 0x2714,
        Fiş_Gönderme_İşlemi_Başarısız = 0x2715,
        Parametre_Yükleme_İşlemi_Başarısız = 0x2716,
        Başka_Kasaya_Ait_EKÜ = 0x2717,
        TSM_Haberleşme_Bilgileri_değişti = 0x2718,
        EKÜ_Doldu = 0x2719,
        Yönetici_Şifresi_Yanlış_Girildi = 0x271A,
        Kasiyer_Şifresi_Yanlış_Girildi = 0x271B,
        Mali_Hafıza_Doldu = 0x4E21,
        Mali_Yazılım_Güncellendi = 0x4E22,
        EKÜ_İletişim_Hatası = 0x4E23,
        GİB_Sertifikası_Doğrulama_Hatası = 0x4E24,
        Mali_Hafıza_İletişim_Hatası = 0x4E25,
        Cihaz_Tanımlanan_IP_Adresleri_Dışındaki_Adreslere_Erişmeye_Çalıştı = 0X4E26,
        Cihaz_Sertifikası_Yüklenemedi = 0X4E27,
        Mali_Uygulama_Yazılımı_Güncellenemedi = 0X4E28,
        Ethernet_İletişim_Modülü_Çalışmıyor = 0X4E29,
        GPRS_Modülü_Çalışmıyor = 0X4E2A,
        GPRS_Modülü_İle_SIM_Kart_Haberleşemiyor = 0X4E2B,
        GPRS_APN_Hatası = 0X4E2C,
        GPRS_SIM_PIN_Hatası = 0X4E2D,
        GPRS_SIM_PIN_Bloke_Oldu = 0X4E2E,
        Mali_Uygulama_Parametreleri_Bütünlük_Hatası = 0X4E2F,
        Servis_Şifresi_Yanlış_Girildi = 0X4E30,
        Servis_Konumunda_24_saatten_Uzun_Süre_Kalındı = 0X4E31,
        Cihaz_Kapakları_Yetkili_Servis_Tarafından_Kontrollü_açıldı = 0X4E32,
        Cihaz_Tamir_Süresi_Aşıldı_120_Saat = 0X4E33,
        TSM_Sertifika_Doğrulama_Hatası = 0x4E34,
        Cihaz_Servis_Konumuna_Alındı = 0X4E35,
        Mali_Hafıza_Değiştirildi = 0x7531,
        Başka_Kasaya_Ait_Mali_Hafıza = 0x7532,
        Mali_Hafıza_Bütünlük_Kontrol_Hatası = 0x7533,
        Günlük_Hafıza_Bütünlük_Kontrolü_Sağlanamadı = 0x7534,
        EKÜ_Bütünlük_Kontrol_Hatası = 0x7535,
        Olay_Kayıt_Dosyası_Bütünlük_Kontrol_Hatası = 0x7536,
        Mali_Uygulama_Yazılımı_Bütünlük_Kontrolü_Sağlanamadı = 0x7537,
        Cihaz_Kapakları_Kontrolsüz_Açıldı = 0X7538,
        Günlük_Hafıza_Silindi = 0X7539,
        Cihaz_Sertifikası_Doğrulama_Hatası = 0X753A,
        KöK_Sertifikalar_Geçersiz = 0X753B,
        KöK_Sertifikalar_Silinmiş = 0X753C,
        Cihaz_Sertifikası_bulunamadı = 0X753D,
        Satış_Veri_Tabanı_Silinmiş = 0X753E,
        Olay_Kayıt_Dosyası_Silinmiş = 0X753F,
        Mali_Hafıza_Takılı_Değil = 0x7540,
        Günlük_Hafıza_Doldu = 0x7541
    }

    /// <summary>
    /// Byte values with gaps: no member has 10, 13 or 14, so those bytes cast to this type have no
    /// name.
    /// </summary>
    [Serializable]
    public enum eSatirTipi : byte
    {
        Normal = 0,
        Bold = 1,
        Double = 2,
        DoubleHeigth = 3,
        DoubleWidth = 4,
        Underline = 5,
        UpperLine = 6,
        BarcodeCode93 = 7,
        BarcodeEan13 = 8,
        BarcodeEan8 = 9,
        BarcodeCode128 = 11,
        BarcodeCode39 = 12,
        Tire = 15,
        FisLogoBitti = 16,
        FisBasiBitmap = 17,
        FisSonuBitmap = 18,
        SicilNo = 19,
        BelgeBitti = 20,
        SlipNormal = 21,
        SlipBold = 22,
    }

    /// <summary>
    /// Values 1 to 5; 0, the default, has no name.
    /// </summary>
    public enum eSertifikaGuncelleme
    {
        GIBEnc = 0x001,
        GIBSign = 0x002,
        Kok = 0x003,
        AltKok = 0x004,
        TSM = 0x005,
    }

    public enum eServisModu : byte
    {
        Mali = 0,
        Egitim = 1,
        Servis = 2
    }

    public enum eSonSatisAratoplam
    {
        SonSatis = 0,
        Aratoplam = 1,
        Departman = 2
    }

    [Serializable]
    public enum eUrunIslemTipi : int
    {
        None = 0,
        Indirim = 1,
        Artirim = 2,
        Iptal = 3
    }

    /// <summary>
    /// Starts at 1, so a default or zeroed byte yields 0, which has no named member.
    /// </summary>
    public enum eYazarkasaKonumu : byte
    {
        TerminalKapali = 1,
        SatisKonumu = 2,
        YoneticiMenusu = 3,
        ServisKonumu = 4,
    }
}
