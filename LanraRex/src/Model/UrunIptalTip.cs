/*
 * Five codes pinned to 0 through 4, with NONE the zero default.
 */
namespace LanraRex.Model
{
   public enum UrunIptalTip
    {

        NONE = 0,
        DEPARTMAN = 1,
        PLU = 2,
        BARKOD = 3,
        REFERANS = 4

    }
}
