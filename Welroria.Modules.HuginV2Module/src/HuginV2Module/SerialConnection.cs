/*
 * Puts the fiscal printer on a serial port and holds the printer's error codes, message lookup and
 * last-log formatting. Open builds a new SerialPort from the stored port name, baud rate and read
 * buffer size on every call. FPUTimeout and the BufferSize getter use that port, so they need Open
 * to have run first. Before that, ToObject returns null and IsOpen is false. Error.Log reads the
 * printer that TaxConnection holds, so it yields text only after a printer has been set there.
 */
using System;
using System.Linq;
using System.Text;

namespace Welroria.Modules.HuginV2Module
{
    public class SerialConnection : IConnection
    {
        System.IO.Ports.SerialPort sp;
        string portName = string.Empty;
        int baudRate = 115200;
        /// <summary>
        /// Read buffer size used by the next Open; the BufferSize setter changes it.
        /// </summary>
        int readBufferSize = 4096;
        public SerialConnection(string portName, int baudrate)
        {
            this.portName = portName;
            this.baudRate = baudrate;
        }
        #region IConnection Members

        public void Open()
        {
            // A new port object is created on each call, so a holder of an earlier ToObject result
            // still has the old port.
            sp = new System.IO.Ports.SerialPort(portName, baudRate);
            sp.WriteTimeout = 4500;
            sp.ReadTimeout = 4500;
            sp.ReadBufferSize = readBufferSize;
            // Text sent and read on the port uses Windows code page 1254.
            sp.Encoding = Encoding.GetEncoding(1254);


            sp.Open();
        }

        /// <summary>
        /// is the port open?
        /// </summary>
        public bool IsOpen
        {
            get
            {
                if (sp != null && sp.IsOpen)
                    return true;
                else
                    return false;
            }
        }

        public void Close()
        {
            if (sp != null && sp.IsOpen)
                sp.Close();
        }

        public int FPUTimeout
        {
            get
            {
                // Reads the port directly, so using this before Open throws
                // NullReferenceException.
                return sp.ReadTimeout;
            }
            set
            {
                sp.ReadTimeout = value;
            }
        }

        public int BufferSize
        {
            get
            {
                return sp.ReadBufferSize;
            }
            // Closes the port and recreates it through Open with the new read buffer size, so both
            // timeouts go back to the values set there.
            set
            {
                readBufferSize = value;
                Close();
                Open();
            }
        }

        /// <summary>
        /// Returns the raw SerialPort, which is handed to the printer library.
        /// </summary>
        public object ToObject()
        {
            return sp;
        }
        #endregion
    }
	/// <summary>
	/// Holds printer error codes and turns codes and the printer's last log into text.
	/// </summary>
	public class Error {

		public static int NO_ERROR = 0;

		public static int ERR_NO_PAPER = 8;


		/// <summary>
		/// Gives fixed text only for codes 8 and 51; any other code returns null.
		/// </summary>
		public static string GetText(int errorCode) {
			String strError = null;
			
			switch (errorCode) {
				case 8 : strError = "Kağıt haznesini kontrol ediniz.";  break;
                case 51: strError = "Toplam satış limiti aşıldı"; break;
				default: strError = null; break;
			}        
				
			
			
			return strError;
		}
		
		/// <summary>
		/// FP log
		/// </summary>
		public static String Log() {
            Hugin.POS.CompactPrinter.FP300.ICompactPrinter Printer = TaxConnection.Printer;
			if (TaxConnection.Printer != null) {
				String strError = Printer.GetLastLog();

				if (string.IsNullOrEmpty(strError) == false) {

					if (strError.Contains("|")) {
						String[] parts = strError.Split('|');

						if (parts.Length == 5) {
							String names = parts[0];
							String version = parts[1];
							String versionDate = parts[2];
							String function = parts[3];
							String errorMessage = parts[4];
							return string.Format("{0}\r\n{1}",errorMessage, function);
						}
					} else
						return strError;

				}

			}

			return "";
		}
	}
}
