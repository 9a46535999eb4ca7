/*
 * Empty RequestBase subclass whose type alone tells requests apart.
 */
namespace LanraRex.Request
{
    public class TarihSaatSorguRequest:RequestBase
    {
        
    }
}
