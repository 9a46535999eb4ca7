namespace Welroria.Reports.CustomerZReport
{
    /// <summary>
    /// The stored document-type numbers (TBL_EVRAK.Evrak_Tipi) that the customer Z report picks
    /// documents by; the same numbers the product Z report (111) uses for sales, purchases,
    /// orders and cancelled shopping.
    /// </summary>
    internal enum Gelis_EvrakTip
    {
        FATURA = 0,
        ALIŞ_FATURA = 1,
        STOK_KIRALAMA = 2,
        KASATAHSILAT = 3,
        SIPARIS = 5,
        ALIS_IRSALIYE = 7,
        PERAKENDE_SATIS_FATURA = 11,
        ALISVERIS_SIPARIS_KAPAT = 12,
        IRSALIYE_SATIS = 13,
        POSTahsilat = 25,
        BankaTahsilat = 26,
        CEKSENEDIS = 29
    }
}
