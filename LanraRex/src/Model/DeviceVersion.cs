/*
 * Three public string fields rather than properties; MainBoardInfo and BaseDeviceInfo reference
 * this type as Versiyon.
 */
namespace LanraRex.Model
{
    public class DeviceVersion
    {
        public string HardWare;
        public string SoftWare;
        public string MeshVersiyon;
    }
}
