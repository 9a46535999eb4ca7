/*
 * Extends BaseDeviceInfo with one int, EKUNo; every other field is inherited.
 */
namespace LanraRex.Model
{
    public class EkuInfo : BaseDeviceInfo
    {
        public int EKUNo { get; set; }
    }
}
