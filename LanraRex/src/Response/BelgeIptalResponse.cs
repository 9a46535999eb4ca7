/*
 * Adds nothing to ExtendedResponse; its inherited fields carry the result.
 */
namespace LanraRex.Response
{
    public class BelgeIptalResponse : ExtendedResponse
    {
    }
}
