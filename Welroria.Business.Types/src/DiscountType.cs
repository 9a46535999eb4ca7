/*
 * Two discount modes, 0 and 1; TOPLAM and DAĞITMA are aliases that share those numbers, so they
 * compare equal to their base members.
 */
namespace Welroria.Business.Types {
    public enum DiscountType {
        FaturaAlti = 0,
        UrunTutaraDagitma = 1,

        TOPLAM = FaturaAlti,
        DAĞITMA = UrunTutaraDagitma,
    }
}
