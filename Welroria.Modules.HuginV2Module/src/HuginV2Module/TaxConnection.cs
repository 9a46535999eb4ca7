/*
 * Keeps one shared connection and printer object for the whole process and runs receipt void,
 * receipt close and paper-out recovery on them. OpenConnection must succeed first: it picks a
 * serial or TCP transport, opens it, then MatchExDevice creates the CompactPrinter, sets its
 * fiscal number, matches the buffer size and connects. CancelReceipt and CloseReceipt then talk to
 * Printer. When the printer answers with the no-paper code, they hand over to PaperError, which
 * keeps showing dialogs until paper is back. PaperError can call CloseReceipt or CancelReceipt
 * again. The fields conn, printer and fiscalId are static, so every caller shares them.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Text;
using Welroria.Domain.Model;
using Welroria.Modules.HuginV3Module;
using Welroria.Modules.HuginV3Module.Forms;
using Hugin.Common;
using Hugin.POS.CompactPrinter.FP300;
using Hugin.POS.CompactPrinter.FP300.Models;
using System.Threading;
using System.Management;
using System.Net;
using System.Security.Cryptography;
using Welroria.Services.LoggingService;
using Welroria.Localization.Properties;

namespace Welroria.Modules.HuginV2Module
{
    public static class TaxConnection
    {
        public static Ticket SelectedTicket;
        #region Public Methods
        /// <summary>
        /// Backing field for Conn; OpenConnection and MatchExDevice also write and read it
        /// directly.
        /// </summary>
        static IConnection conn;
       
        /// <summary>
        /// Voids the open receipt only when a connection is open; otherwise it reports the
        /// closed-connection message. Exceptions are caught and their message is returned instead
        /// of thrown.
        /// </summary>
        static public ProcessResponse CancelReceipt()   
        {
            ProcessResponse resp = new ProcessResponse();
            try
            {
                if (TaxConnection.Conn != null && TaxConnection.Conn.IsOpen)
                {
                    // Blocks the calling thread for one second before the void command is sent.
                    Thread.Sleep(1000);
                    CPResponse printerResponse = new CPResponse(Printer.VoidReceipt());
                    if (printerResponse.ErrorCode != Error.NO_ERROR)
                    {
                        if (printerResponse.ErrorCode == Error.ERR_NO_PAPER)
                            resp = PaperError();
                        else if (printerResponse.StatusCode == Status.Ödeme)
                            CloseReceipt();//Ödeme durumundaki iptal kapatılır.
                        else
                        {
                            resp.Successful = false;

                            string log = Error.Log();
                            // Writes the printer's own log when there is one; otherwise it logs
                            // both raw codes.
                            if (log == null || log == "")
                                Logger.WriteLog(null, "CancelReceipt", "BILINMEYEN HATA ErrorCode : " + printerResponse.ErrorCode.ToString() + " Status Code : " + printerResponse.StatusCode.ToString());
                            else
                                Logger.WriteLog(null, "CancelReceipt", log);

                        }
                    }
                    else
                        resp.Successful = true;
                }
                else
                {
                    resp.Successful = false;
                    resp.ErrorMesssage = Localization.Properties.Resources.ErrorMessage_YazarkasaBaglantisiKapali;
                }
            }
            catch (Exception ex)
            {
                resp.Successful = false;
                resp.ErrorMesssage = ex.Message;
            }
            return resp;
        }

        /// <summary>
        /// Closes the receipt; Copy is passed to the printer unchanged. No connection check is made
        /// here, and Printer must already be set by a successful OpenConnection. Errors other than
        /// no-paper return the formatted log text, which can be "".
        /// </summary>
        static public ProcessResponse CloseReceipt(bool Copy = false)
        {
            ProcessResponse resp = new ProcessResponse();

            CPResponse response = new CPResponse(Printer.CloseReceipt(Copy));
            if (response.ErrorCode == Error.NO_ERROR)
            {
                resp.Successful = true;
            }
            else
                if (response.ErrorCode == Error.ERR_NO_PAPER)
                {
                    resp = PaperError();
                }
                else
                {
                    resp.ErrorMesssage = Error.Log();//Hata Loglaması yapılıyor.

                    resp.Successful = false;
                }

            return resp;
        }
        /// <summary>
        /// Loops until the printer stops reporting no-paper. Each pass shows a modal alert and then
        /// checks the status. Once the paper error clears, it clears the printer error, waits for
        /// the user to confirm, reads the status again and decides the outcome from the status and
        /// from online or offline mode. An exception before the status is read leaves kagitHatasi
        /// true, so the alert shows again.
        /// </summary>
        static public ProcessResponse PaperError()
        {
            bool kagitHatasi = true;
            ProcessResponse resp = new ProcessResponse();
            do
            {
                Alert frmAlert = new Alert();
                frmAlert.ShowDialog();
                try
                {
                    CPResponse printerResponse = new CPResponse(Printer.CheckPrinterStatus());
                    var statusKodu = printerResponse.StatusCode;
                    kagitHatasi = printerResponse.ErrorCode == Error.ERR_NO_PAPER;
                    if (!kagitHatasi)
                    {
                        // Two-second pause before ClearError is sent.
                        System.Threading.Thread.Sleep(2000);
                        CPResponse errorClearResponse = new CPResponse(Printer.ClearError());
                        if (errorClearResponse.ErrorCode == Error.NO_ERROR)
                        {
                            Alert frmbittiAlert = new Alert();
                            frmbittiAlert.Message = "YAZARKASA İŞLEMİ BİTİRDİĞİNDE TAMAM TUŞUNA BASINIZ.\r\n(YAZARKASA'NIN ÜZERİNDE İŞLEM YAPMAYINIZ.)";
                            frmbittiAlert.ShowDialog(); 
                            statusKodu = new CPResponse(Printer.CheckPrinterStatus()).StatusCode;

                            // Offline: an open sale is closed with a copy, while a sale still in
                            // items or payment is voided and reported as failed.
                            if (!Welroria.Infrastructure.LocalSettings.CashRegisterPOS.Online)//Offline Mod giden işlemler yapılıyor.
                            {
                                if (statusKodu == Status.SatisAcik)//KAğıt Hatasıyla Satış tamamlandığına göre Receipt kaydı yapılıyor.
                                {
                                    // CloseReceipt can come back into PaperError if the paper runs
                                    // out again.
                                    if (CloseReceipt(true).Successful)
                                        resp.Successful = true;
                                }
                                if (statusKodu == Status.Urunler || statusKodu == Status.Ödeme)//Satış yarım kaldığı için, Tiket kapatma işlemi başarısız.
                                {
                                    resp.ErrorMesssage = "Fişiniz iptal edilmiştir. Lütfen ödeme işlemini tekrarlayın.";
                                    resp.Successful = false;
                                    CancelReceipt();

                                }
                            }
                            else//Normal Durumlar (Online Mod)
                            {
                                if (statusKodu == Status.SatisAcik)//KAğıt Hatasıyla Satış tamamlandı, satış kapandı.
                                {
                                    resp.Successful = true;
                                    System.Threading.Thread.Sleep(1000);
                                }
                            }
                            // Ready status counts as success in both modes.
                            if (statusKodu == Status.Hazir)
                            {
                                resp.Successful = true;
                            }
                        }
                        else
                        {
                            // ClearError failed: the log text is returned and the loop ends
                            // because the paper error is gone.
                            resp.ErrorMesssage = Error.Log();
                        }

                    }
                }
                catch (Exception ex)
                {
                    resp.ErrorMesssage = ex.Message;
                    resp.Successful = false;
                }

            } while (kagitHatasi);
            return resp;
        }

        public static IConnection Conn
        {
            get
            {
                return conn;
            }
            set
            {
                conn = value;
            }
        }

        /// <summary>
        /// Closes the port if it is open and always drops the reference, so Conn is null
        /// afterwards.
        /// </summary>
        public static void CloseConnection()
        {
            if (Conn == null)
                return;
            if (Conn.IsOpen)
                Conn.Close();
            Conn = null;
        }


        /// <summary>
        /// Returns true only when the transport opened and the printer connected; any exception is
        /// logged and gives false.
        /// </summary>
        static public bool OpenConnection()
        {
            try
            {
                if (Conn != null && Conn.IsOpen)
                    Conn.Close();
                // The prefix test is case-sensitive. "COM3" gives a serial link at 115200 baud;
                // any other value is used as a TCP host on port 4444.
                if (Welroria.Infrastructure.LocalSettings.CashRegisterPOS.IpAdress.StartsWith("COM"))
                {
                    Conn = new SerialConnection(Welroria.Infrastructure.LocalSettings.CashRegisterPOS.IpAdress, 115200);
                }
                else
                {
                    int tcpPort = Convert.ToInt32(4444);
                    Conn = new TCPConnection(Welroria.Infrastructure.LocalSettings.CashRegisterPOS.IpAdress, tcpPort);
                }
                Conn.Open();
                if (MatchExDevice())
                {
                    // Stores the fiscal number again, now that printer exists, so FiscalRegisterNo
                    // is set on it.
                    SetFiscalId(Welroria.Infrastructure.LocalSettings.CashRegisterPOS.FiscalId);
                    return true;
                }
                else
                {
                    Conn.Close();
                    // Clears the field, so Conn is null after a failed match.
                    conn = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "OpenConnection", "Yazarkasa bağlantı hatası. Lütfen tekrar deneyiniz. Hata devam ediyorsa cihazı kapatıp açınız.");
                return false;
            }
        }
        /// <summary>
        /// Parses everything after the first two characters as the number. "AB00000001" gives 1 and
        /// is accepted. A result of 0 or above 99999999 throws, int.Parse throws on non-digits, and
        /// Substring throws on strings shorter than 2. The number is pushed to the printer only if
        /// one exists.
        /// </summary>
        static private void SetFiscalId(string strId)
        {
            int intFiscalId = int.Parse(strId.Substring(2));
            if (intFiscalId == 0 || intFiscalId > 99999999)
                throw new Exception("Geçersiz mali numara.");
            fiscalId = strId;
            if (printer != null)
            {
                printer.FiscalRegisterNo = fiscalId;
            }
        }
        static string fiscalId = "FX12345678";
        static private string FiscalId
        {
            get { return TaxConnection.fiscalId; }
        }

        /// <summary>
        /// Returns the last IPv4 address of this host, or "?" when it has none.
        /// </summary>
        static private string GetIPAddress()
        {
            string result = "?";
            foreach (var element in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
            {
                if (element.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    result = element.ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// Hashes the ASCII bytes and returns 32 uppercase hex characters.
        /// </summary>
        static private string CreateMD5(string input)
        {
            // Use input string to calculate MD5 hash
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
            byte[] hashBytes = md5.ComputeHash(inputBytes);

            // Convert the byte array to hexadecimal string
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hashBytes.Length; i++)
            {
                sb.Append(hashBytes[i].ToString("X2"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Queries WMI for base boards; the last one's SerialNumber wins, and "" is returned when
        /// none is found.
        /// </summary>
        static private string GetMBId()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
            ManagementObjectCollection moc = searcher.Get();
            String MotherBoardID = "";
            foreach (ManagementObject mo in moc)
            {
                MotherBoardID = (String)mo["SerialNumber"];
            }
            return MotherBoardID;

        }

        /// <summary>
        /// Builds the description of this terminal, creates a new printer and connects it over
        /// conn. It returns false if the port is closed or Connect fails. Exceptions, including
        /// from SetFiscalId and IPAddress.Parse, reach OpenConnection's catch.
        /// </summary>
        static private bool MatchExDevice()
        {
            SetFiscalId(Welroria.Infrastructure.LocalSettings.CashRegisterPOS.FiscalId);
            DeviceInfo dvInfo = new DeviceInfo();
            dvInfo.Brand = System.Environment.MachineName;
            dvInfo.IP = IPAddress.Parse(GetIPAddress());
            
            dvInfo.IPProtocol = IPProtocol.IPv4;
            dvInfo.Model = "FP300";
            dvInfo.Port = 4444;
            // Pads to eight characters with leading zeros; longer values stay as they are.
            dvInfo.TerminalNo = Welroria.Infrastructure.LocalSettings.CashRegisterPOS.FiscalId.PadLeft(8,'0');
            dvInfo.Version = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).LastWriteTime.ToShortDateString();
             // A fiscal number starting with "FR", in any case, selects the first serial string.
             if (Welroria.Infrastructure.LocalSettings.CashRegisterPOS.FiscalId.ToUpper().StartsWith("FR"))
                 dvInfo.SerialNum = "FP300";
             else
                 dvInfo.SerialNum = "DORDAREN";
            if (conn.IsOpen)
            {
                try
                {
                    printer = new CompactPrinter();
                    printer.FiscalRegisterNo = fiscalId;
                    // For a serial link this setter closes and reopens the port as a new object.
                    // It must run before conn.ToObject below, so Connect gets the live port.
                    if (printer.PrinterBufferSize != conn.BufferSize)
                    {
                        conn.BufferSize = printer.PrinterBufferSize;
                   
                    }
                    if (!printer.Connect(conn.ToObject(), dvInfo))
                        return false;
                    else
                        return true;
                }
                catch (Exception)
                {
                    throw;
                }
            }
            else
                return false;
            
        }
        #endregion

        public static string sonjson = "";
        static ICompactPrinter printer = null; //Holds the CP FP300 Printer Object

        /// <summary>
        /// Always returns 3, REPORT plus FILE; the zero fallback is not reached with these values.
        /// </summary>
        public static int GetPrintTarget()
        {
            int res = 0;

            res += ((int)ContentType.REPORT);
            res += ((int)ContentType.FILE);
            if (res == 0)
                res = (int)ContentType.REPORT;
            return res;
        }
        /// <summary>
        /// Shared printer object, set by MatchExDevice and read by every receipt operation and by
        /// Error.Log.
        /// </summary>
        public static ICompactPrinter Printer 
        {
            get { return TaxConnection.printer; }
            set { TaxConnection.printer = value; }
        }
    }  

    /// <summary>
    /// Declares access to a connection, a printer and logging.
    /// </summary>
    interface IBridge
    {
        IConnection Connection
        {
            get;
            set;
        }
        void Log(String log);
        void Log();
        ICompactPrinter Printer
        {
            get;
        }

    }
}
