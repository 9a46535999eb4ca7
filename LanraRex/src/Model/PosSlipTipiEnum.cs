/*
 * Four codes pinned to 0 through 3, with NONE the zero default.
 */
namespace LanraRex.Model
{
    public enum PosSlipTipiEnum
    {
        NONE = 0,
        MUSTERI_NUSHASI = 1,
        ISYERI_NUSHASI = 2,
        DIGER = 3,
    }
}
