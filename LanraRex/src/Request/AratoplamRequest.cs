/*
 * Adds no members to RequestBase; the type alone identifies the request.
 */
namespace LanraRex.Request
{
    public class AratoplamRequest : RequestBase
    {
    }
}
