// Stand-in for the ZKTeco COM SDK (zkemkeeper.CZKEMClass, not served). Each call is one text line
// to the terminal over TCP ("USER 5 0012345 1", "LOGS", "UNLOCK 3" ...), answered "OK", "ERR code"
// or data lines ending with "END". Lines "CARD n" that the terminal sends on its own raise OnHIDNum.
namespace zkemkeeper
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.IO;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;

    public delegate void _IZKEMEvents_OnHIDNumEventHandler(int CardNumber);

    public class CZKEMClass
    {
        private TcpClient client;
        private StreamWriter writer;
        private readonly BlockingCollection<string> answers = new BlockingCollection<string>();
        private int lastError;
        private readonly Queue<string[]> logs = new Queue<string[]>();
        private string cardBuffer = "";
        private SynchronizationContext events;

        public event _IZKEMEvents_OnHIDNumEventHandler OnHIDNum;

        public bool Connect_Net(string IPAdd, int Portl)
        {
            try
            {
                // Events come on the thread that connected (a form's UI thread), as COM events do.
                events = SynchronizationContext.Current;
                client = new TcpClient();
                client.Connect(IPAdd, Portl);
                var stream = client.GetStream();
                writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                var reader = new StreamReader(stream, Encoding.UTF8);
                new Thread(() => Listen(reader)) { IsBackground = true }.Start();
                lastError = 0;
                return true;
            }
            catch (Exception)
            {
                lastError = -1;
                client = null;
                return false;
            }
        }

        private void Listen(StreamReader reader)
        {
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int card;
                    if (line.StartsWith("CARD ") && int.TryParse(line.Substring(5), out card))
                    {
                        var handler = OnHIDNum;
                        if (handler != null && events != null)
                            events.Post(x => handler(card), null);
                        else if (handler != null)
                            handler(card);
                    }
                    else
                        answers.Add(line);
                }
            }
            catch (Exception)
            {
            }
            answers.Add("ERR -1");
        }

        /// <summary>Sends one command and reads its answer lines up to OK/ERR/END.</summary>
        private bool Send(string command, List<string> data = null)
        {
            if (client == null || !client.Connected)
            {
                lastError = -1;
                return false;
            }
            writer.WriteLine(command);
            string line;
            while (answers.TryTake(out line, 10000))
            {
                if (line == "OK" || line == "END")
                {
                    lastError = 0;
                    return true;
                }
                if (line.StartsWith("ERR"))
                {
                    int.TryParse(line.Substring(3).Trim(), out lastError);
                    return false;
                }
                if (data != null)
                    data.Add(line);
            }
            lastError = -7;
            return false;
        }

        public void Disconnect()
        {
            if (client != null)
                client.Close();
            client = null;
        }

        public bool GetLastError(ref int dwErrorCode)
        {
            dwErrorCode = lastError;
            return true;
        }

        public bool RegEvent(int dwMachineNumber, int EventMask)
        {
            return Send("REGEVENT " + EventMask);
        }

        public bool EnableDevice(int dwMachineNumber, bool bFlag)
        {
            return Send("DEVICE " + (bFlag ? 1 : 0));
        }

        public bool SetStrCardNumber(string ACardNumber)
        {
            cardBuffer = ACardNumber ?? "";
            return true;
        }

        public bool SetUserInfo(int dwMachineNumber, int dwEnrollNumber, string Name, string Password, int Privilege, bool Enabled)
        {
            // In this stub Name, Password and Privilege are never sent; only the enroll number,
            // the card number held from SetStrCardNumber ("-" when empty) and the enabled flag are
            // sent. The SDK's SetUserInfo stores name, password and privilege with the user.
            return Send(string.Format("USER {0} {1} {2}", dwEnrollNumber, cardBuffer == "" ? "-" : cardBuffer, Enabled ? 1 : 0));
        }

        public bool EnableUser(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber, bool bFlag)
        {
            return Send(string.Format("ENABLE {0} {1}", dwEnrollNumber, bFlag ? 1 : 0));
        }

        public bool RefreshData(int dwMachineNumber)
        {
            return Send("REFRESH");
        }

        public bool ACUnlock(int dwMachineNumber, int Delay)
        {
            return Send("UNLOCK " + Delay);
        }

        public bool PlayVoiceByIndex(int Index)
        {
            return Send("VOICE " + Index);
        }

        public bool WriteLCD(int Row, int Col, string Text)
        {
            return Send(string.Format("LCD {0} {1} {2}", Row, Col, Text));
        }

        /// <summary>Reads the attendance records into the buffer that SSR_GetGeneralLogData walks.</summary>
        public bool ReadGeneralLogData(int dwMachineNumber)
        {
            var data = new List<string>();
            logs.Clear();
            if (!Send("LOGS", data))
                return false;
            foreach (string line in data)
                logs.Enqueue(line.Split(' '));
            return true;
        }

        /// <summary>Next record of the buffer: "enrollNo yyyy-MM-dd HH:mm:ss verifyMode inOutMode".</summary>
        public bool SSR_GetGeneralLogData(int dwMachineNumber, out string dwEnrollNumber, out int dwVerifyMode, out int dwInOutMode, out int dwYear, out int dwMonth, out int dwDay, out int dwHour, out int dwMinute, out int dwSecond, ref int dwWorkCode)
        {
            dwEnrollNumber = null;
            dwVerifyMode = dwInOutMode = dwYear = dwMonth = dwDay = dwHour = dwMinute = dwSecond = 0;
            if (logs.Count == 0)
                return false;
            string[] p = logs.Dequeue();
            DateTime t = DateTime.ParseExact(p[1] + " " + p[2], "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            dwEnrollNumber = p[0];
            dwVerifyMode = int.Parse(p[3]);
            dwInOutMode = int.Parse(p[4]);
            dwYear = t.Year; dwMonth = t.Month; dwDay = t.Day; dwHour = t.Hour; dwMinute = t.Minute; dwSecond = t.Second;
            // dwWorkCode is left as the caller passed it in this stub, while the SDK returns the
            // record's work code through it.
            return true;
        }
    }
}
