/*
 * Tests reachability by opening a TCP connection and closing it at once, instead of sending ICMP.
 */
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Welroria.Services.ControlService
{
    public class Ping
    {
        /// <summary>
        /// Always tries port 80. Any exception is reported as false.
        /// </summary>
        public static bool Run(string URL)
        {
            try
            {
                TcpClient tcpc = new TcpClient(URL, 80);
                tcpc.Close();
                return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Only SocketException maps to false; other exceptions, such as a null host, propagate to
        /// the caller.
        /// </summary>
        public static bool PingHost(string nameOrAddress, int port)
        {
            bool pingable = true;
            TcpClient tcpClient = null;

            try
            {
                tcpClient = new TcpClient(nameOrAddress, port);
            }
            catch (SocketException)
            {
                pingable = false;
            }
            finally
            {
                if (tcpClient != null)
                {
                    tcpClient.Close();
                }
            }

            return pingable;
        }
    }
}
