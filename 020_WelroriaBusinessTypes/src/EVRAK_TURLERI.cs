namespace Welroria.Business.Types {
    /// <summary>
    /// Document kind for every voucher type; each number is explicitly assigned and stored, so
    /// never reorder or reuse a value. New kinds must take the next unused number, currently 32,
    /// and existing names must keep their values.
    /// </summary>
    public enum EVRAK_TURLERI {
        SatışFaturası = 0,
        AlışFaturası = 1,
        SatışIrsaliyesi = 2,
        TahsilatMakbuzu = 3,
        ÖdemeMakbuzu = 4,
        Sipariş = 5,
        DepoTransfer = 6,
        AlışIrsaliyesi = 7,
        Üretim = 8,
        Sayım = 9,
        Devir = 10,
        ZRapor = 11,
        IptalAlisveris = 12,
        SatışFişi = 13,
        Gider = 14,
        Kontrol = 15,
        KasaTransfer = 16,
        YazarkasaIptal = 17,
        Virman = 18,
        MustahsilMakbuzu = 19,
        GiderPusulasi = 20,
        VerilenSiparis = 21,
        AlinanTeklif = 22,
        Teklif = 23,
        KrediKartiIleOdeme = 24,
        KrediKartiIleTahsilat = 25,
        BankaGelenTahsilat = 26,
        BankaGidenOdeme = 27,
        CekSenetOdeme = 28,
        CekSenetTahsilat = 29,
        KrediKartinaOdeme = 30, 
        Abonelik=31,
    }



}
