/*
 * Empty RequestBase subclass with no data of its own.
 */
namespace LanraRex.Request
{
    public class YmkFirmaSorguRequest:RequestBase
    {
         
    }
}
