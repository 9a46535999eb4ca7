/*
 * Names twelve account kinds numbered 0 through 11 with no gaps; an unset value reads as Müşteri,
 * which is zero.
 */
namespace Welroria.Business.Types
{
    public enum Customer_Type
    {
        Müşteri = 0,
        Tedarikçi = 1,
        Personel = 2,
        Bayi = 3,
        AltBayi = 4,
        Dagitici = 5,
        Diger = 6,
        Banka = 7,
        KK = 8,
        Mustahsil = 9,
        Kurum = 10,
        Pompaci = 11,
    }
}
