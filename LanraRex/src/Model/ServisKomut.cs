/*
 * Numbers the command set with explicit values 1 through 55, contiguous and without gaps, plus
 * None at 0, which is therefore the default. Because each value is pinned, the numbers stay stable
 * if members are reordered, and a new command appended at 56 leaves the others untouched.
 */
namespace LanraRex.Model
{
    /// <summary>
    /// Values are plain integers, not flags. Casting an int outside 0 to 55 gives an unnamed value
    /// rather than an error.
    /// </summary>
    public enum ServisKomut
    {
        None = 0,
        EchoStatus = 1,
        EslesmeStatus = 2,
        Eslesme = 3,
        PingIp = 4,
        Ping = 5,
        GetInfo = 6,
        ProgramOku = 7,
        BelgeBaslat = 8,
        AcikBelgeSorgu = 9,
        ServisBilgi = 10,
        ServisBaglantiTest = 11,
        BelgeIptal = 12,
        BelgeTemizle = 13,
        UrunSatis = 14,
        UrunSatisListe = 15,
        AraToplamIndirim = 16,
        AraToplam = 17,
        Odeme = 18,
        BelgeKapat = 19,
        BelgeKapatAll = 20,
        Rapor_Program = 21,
        Rapor_X = 22,
        Rapor_Z = 23,
        Rapor_X_opt = 24,
        Mb_Rapor_FisOzeti = 25,
        Mb_Rapor_ZNo = 26,
        Mb_Rapor_Tarih = 27,
        Programla = 28,
        YemekCekiFirmaAtama = 29,
        KasiyerLogin = 30,
        KasiyerLogout = 31,
        KasiyerAtama = 32,
        Eku_Rapor_SonBelge = 33,
        Eku_Rapor_ZDetay = 34,
        Eku_Rapor_ZDokum = 35,
        Eku_Rapor_Detay = 36,
        Eku_Rapor_TarihSaat = 37,
        Eku_Rapor_TarihFisNo = 38,
        Eku_Rapor_ZNoFisNo = 39,
        Eku_Rapor_ZNo = 40,
        Eku_Rapor_FisBarkod = 41,
        Eku_Rapor_IkiTarihSaat = 42,
        Eku_Rapor_IkiZNo = 43,
        Eku_Rapor_IkiZNoFisNo = 44,
        Eku_Rapor_TekTarih = 45,
        Eku_Rapor_IkiTarihFisNo = 46,
        KasaMevcudu = 47,
        YoneticiLogin = 48,
        YoneticiLogout = 49,
        CekmeceAc = 50,
        BelgeDurumSorgula = 51,
        KasaGirisCikis = 52,
        DuzeltKomut = 53,
        UrunIptal = 54,
        UrunIndirim = 55
    }
}
