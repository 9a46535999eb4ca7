/*
 * An IP string, a ushort PORT limited to 0 through 65535, and a uint BufferSize.
 */
namespace LanraRex.Model
{
    public class TCPIPSettings
    {
        public string IP { get; set; }
        public ushort PORT { get; set; }
        public uint BufferSize { get; set; }
    }
}
