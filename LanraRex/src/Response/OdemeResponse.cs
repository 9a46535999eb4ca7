/*
 * Adds nothing to ResponseBase; success is read from Hata_Kodu alone.
 */
namespace LanraRex.Response
{
    public class OdemeResponse : ResponseBase
    {
        }
}
