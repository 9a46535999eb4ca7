/*
 * Reports one eCekmeceDurum value on top of ResponseBase.
 */
namespace LanraRex.Response
{
    using LanraRex.Model;

    public class CekmeceSorguResponse : ResponseBase
    {
        public eCekmeceDurum CekmeceDurum { get; set; }
    }
}
