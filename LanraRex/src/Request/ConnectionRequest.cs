/*
 * Carries an address string, a port and a boolean; Port defaults to 0.
 */
namespace LanraRex.Request
{
    public class ConnectionRequest : RequestBase
    {
        public string IpAddress { get; set; }
        public int Port { get; set; }
        public bool XmlDenOku { get; set; }
    }
}
