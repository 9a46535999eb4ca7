/*
 * Exposes four device-info parts as public fields, unlike the other responses here, which use
 * properties.
 */
using LanraRex.Model;

namespace LanraRex.Response
{
    public class DeviceStatusResponse : ResponseBase
    {
        public MainBoardInfo Anakart;
        public EkuInfo EKU;
        public MaliBellekInfo MaliBellek;
        public BelgeStatusInfo Flag;
    }
}
