/*
 * Pins BASARILI to 0 and BASARISIZ to -1, so default(ResultCode) is BASARILI.
 */
namespace LanraRex.Model
{
    public enum ResultCode
    {
        BASARILI = 0,
        BASARISIZ = -1
    }
}
