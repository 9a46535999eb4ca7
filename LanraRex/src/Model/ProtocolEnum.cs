/*
 * Two implicitly numbered members: V_1_0 is 0 and V_1_1 is 1.
 */
namespace LanraRex.Model
{
    public enum ProtocolEnum
    {
        V_1_0,
        V_1_1
    }
}
