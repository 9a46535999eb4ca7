/*
 * Names six payment methods numbered 0 to 5, plus alias names that each reuse one of those
 * numbers, so parsing or comparing an alias gives the same value as its base member.
 */
namespace Welroria.Business.Types {
    public enum PaymentType {
        Nakit = 0,
        Cari = 1,
        Kredi = 2,
        Çek = 3,
        Senet = 4,
        Banka = 5,

        // Other names the callers use for the methods above; each shares its method's number.
        NAKIT = Nakit, NAKİT = Nakit, CASH = Nakit, Cash = Nakit, Pesin = Nakit, Tümü = Nakit,
        /// <summary>
        /// Because these names share the value 1, ToString on that value may return any one of
        /// them.
        /// </summary>
        CARI = Cari, CUSTOMER_BALANCE = Cari, ACIK_HESAP = Cari, Open = Cari, Veresiye = Cari,
        Credit = Cari, Term = Cari, CreditCard = Cari,
        KREDILI_KART = Kredi, KART = Kredi, KrediKarti = Kredi, CREDIT_CARD = Kredi, CreditCart = Kredi, Card = Kredi,
        KK_BANKA = Kredi, BankCreditCard = Kredi,
        CEK = Çek, ÇEK = Çek, Cek = Çek, Check = Çek,
        SENET = Senet,
        BANKA = Banka, Havale = Banka,
    }
}
