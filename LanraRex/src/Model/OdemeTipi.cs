/*
 * Three codes pinned explicitly to 0, 1 and 2, with NAKIT the default.
 */
namespace LanraRex.Model
{
    public enum OdemeTipi
    {
        NAKIT = 0,
        KREDI = 1,
        DOVIZ = 2,
    }
}
