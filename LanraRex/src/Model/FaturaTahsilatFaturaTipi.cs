/*
 * Two-member enumeration pinned explicitly to 0 and 1.
 */
namespace LanraRex.Model
{
    public enum FaturaTahsilatFaturaTipi
    {
        KOMISYONLU = 0,
        KOMISYONSUZ = 1, 
    }
}
