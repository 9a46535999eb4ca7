/*
 * Four status values numbered implicitly, from Bulunamadi at 0 to Iptal at 3.
 */
namespace LanraRex.Model
{
    public enum BelgeStatusEnum
    {
        Bulunamadi = 0,
        Acik,
        Kapatildi,
        Iptal
    }
}
