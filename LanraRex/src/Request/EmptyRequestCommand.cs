/*
 * Adds nothing to RequestBase; only the type distinguishes this request.
 */
namespace LanraRex.Request
{
    public class EmptyRequestCommand : RequestBase
    {
    }
}
