using System.Net.Sockets;

namespace Welroria.Modules.HuginV2Module
{
    /// <summary>
    /// The TCP transport to the register (written for this build: the first commit uses the class
    /// but does not hold it), the counterpart of SerialConnection. ToObject hands the connected
    /// TcpClient to the printer's Connect.
    /// </summary>
    public class TCPConnection : IConnection
    {
        TcpClient client;
        string ipAddress = string.Empty;
        int port = 4444;
        int fpuTimeout = 4500;
        int bufferSize = 4096;

        public TCPConnection(string ipAddress, int port)
        {
            this.ipAddress = ipAddress;
            this.port = port;
        }

        public void Open()
        {
            client = new TcpClient();
            client.ReceiveTimeout = fpuTimeout;
            client.SendTimeout = fpuTimeout;
            client.ReceiveBufferSize = bufferSize;
            client.Connect(ipAddress, port);
        }

        public bool IsOpen
        {
            get { return client != null && client.Connected; }
        }

        public void Close()
        {
            if (client != null)
                client.Close();
        }

        public int FPUTimeout
        {
            get { return fpuTimeout; }
            set
            {
                fpuTimeout = value;
                if (client != null)
                    client.ReceiveTimeout = value;
            }
        }

        public int BufferSize
        {
            get { return bufferSize; }
            set
            {
                bufferSize = value;
                if (client != null)
                    client.ReceiveBufferSize = value;
            }
        }

        public object ToObject()
        {
            return client;
        }
    }
}
